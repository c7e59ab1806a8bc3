/*
 * Builds and exposes the column layout for a grid of goods-entry lines, as a subclass of
 * ABS_Listado. The constructor stores the general values model and then fills one dictionary of
 * column definitions. Each definition is keyed by field name and carries a data type, a width,
 * flags, and optionally colour rules, a related-table lookup or a fixed list of filter options.
 * The overrides hand that dictionary, the inherited Registros, option details and a configuration
 * name to the base listing. They also set a default sort on numeroLinea, and every auxiliary
 * button, secondary-tree, paging-filter and send-to-maintenance hook returns null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// The column dictionary is filled by Rellenar_Columnas, which the constructor calls, so it is
    /// complete as soon as an instance exists. Because it uses Dictionary.Add, a second column with
    /// an existing key throws ArgumentException during construction, and no listing object is
    /// produced.
    /// </summary>
    public class ABS_Listado_COM_EntradasMercanciaLineas_CentroInformacion : ABS_Listado
    {
        //INFORMACIÓN GENERAL
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;

        //DATOS DE COLUMNAS
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        //CONSTRUCTORES DE CLASES
        public ABS_Listado_COM_EntradasMercanciaLineas_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            //INFORMACIÓN GENERAL
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            //COLUMNAS
            Rellenar_Columnas();
        }



        //COLUMNAS LISTADO
        private void Rellenar_Columnas()
        {
            //DATOS COLUMNAS
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            //CAMPO: DE CLAVE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, true, 0, false, false, true, false, "", null));

            //CAMPO: CAMPOS AUXILIARES MANTENIMIENTO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idEntradaMercanciaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idEntradaMercanciaLinea_Padre", "idEntradaMercanciaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, true, 0, false, false, false, false, "", null));

            //CAMPO: EN PROMOCION
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EnPromocion = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The single colour rule for the promotion column copies Codigo and Descripcion of the
            // shared IGUALA search type into a new INTERNO_CodigoDescripcion_Modelo. It pairs that
            // with the literal "X" and the promotion text and background colours, so the rule is
            // tied to the value "X" rather than to true or false.
            INTERNO_ABS_Listado_CondicionesColores_Modelo l_mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo_EnPromocion = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            // The rule goes into a list, so more conditions for this column could be appended
            // before the column is registered.
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EnPromocion.Add(l_mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo_EnPromocion);
            // The 14-argument overload is used here. Only this column and EstadoTrazabilidad pass
            // their own key as the eleventh string, where the other columns pass "". These are
            // also the only two columns that pass a colour-rule list; the rest pass null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 80, true, false, false, false, "EnPromocion", l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EnPromocion, false, null));

            //CAMPO: NUMERO LINEA
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.NUMEROENTERO, false, 60, true, true, true, false, "", null, false, null));

            //CAMPO: TIPO COMPRA VENTA
            INTERNO_Filtro_Relacionadas_Modelo l_mdl_INTERNO_Filtro_Relacionadas_Modelo_TipoCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            // Each related-table filter takes a local key field, a table name and that table's id,
            // codigo, descripcion and fechaBorrado column names. Only the five columns built with
            // such a filter pass true as the tenth boolean, and every other column passes false
            // there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 120, true, false, false, true, "", null, false, null, l_mdl_INTERNO_Filtro_Relacionadas_Modelo_TipoCompraVenta));

            //CAMPO: ARTICULO CÓDIGO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.CODIGODESCRIPCION, false, 60, true, true, true, false, "", null, false, null));

            //CAMPO: ARTICULO DESCRIPCIÓN
            INTERNO_Filtro_Relacionadas_Modelo l_mdl_INTERNO_Filtro_Relacionadas_Modelo_ArticuloDescripcion = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            // The article description is the widest column at 350. It shares its true/true values
            // in the eighth and ninth booleans with numeroLinea and Articulo_Codigo. Unlike
            // Articulo_Codigo, which is typed CODIGODESCRIPCION and has no lookup, it is filtered
            // through MAE_Articulos by idArticulo.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 350, true, true, true, true, "", null, false, null, l_mdl_INTERNO_Filtro_Relacionadas_Modelo_ArticuloDescripcion));

            //CAMPO: EMBALAJE PRINCIPAL
            INTERNO_Filtro_Relacionadas_Modelo l_mdl_INTERNO_Filtro_Relacionadas_Modelo_EmbalajePrincipal = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Both packaging columns look up MAE_Embalajes, but this one goes through idEmbalaje
            // and EmbalajeRelacional goes through segundaUnidad_idEmbalaje. The two filters
            // therefore act on different fields of the same line.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 100, true, false, false, true, "", null, false, null, l_mdl_INTERNO_Filtro_Relacionadas_Modelo_EmbalajePrincipal));

            //CAMPO: ALMACEN
            INTERNO_Filtro_Relacionadas_Modelo l_mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            // Like the other related-table columns, the warehouse column is typed TEXT and relies
            // on the GEN_Almacenes filter object for its lookup.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 250, true, false, false, true, "", null, false, null, l_mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen));

            //CAMPO: CANTIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 80, true, false, false, false, "", null));

            //CAMPO: EMBALAJE RELACIONAL
            INTERNO_Filtro_Relacionadas_Modelo l_mdl_INTERNO_Filtro_Relacionadas_Modelo_EmbalajeRelacional = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // The second-unit packaging filter reads segundaUnidad_idEmbalaje. The
            // segundaUnidad_cantidad column registered just after it is the only column that
            // passes true as the thirteenth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.TEXT, false, 120, true, false, false, true, "", null, false, null, l_mdl_INTERNO_Filtro_Relacionadas_Modelo_EmbalajeRelacional));

            //CAMPO: SEGUNDA UNIDAD CANTIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 80, true, false, false, false, "", null, true));

            //CAMPO: PRECIO POR SEGUNDA UNIDAD
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.TEXTOSIMPLE, false, 120, true, false, false, false, "", null, false));

            //CAMPO: PRECIO
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, false));

            //CAMPO: DESCUENTO GENERAL
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, false));

            //CAMPO: IMPORTE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.NUMERODECIMAL, false, 100, true, false, false, false, "", null, false));

            //CAMPO: ANÁLISIS
            INTERNO_Filtro_Opciones_Modelo l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis = new INTERNO_Filtro_Opciones_Modelo();
            // MULTISELECCION is set to true, so the trace-state filter is not limited to one
            // choice.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.MULTISELECCION = true;
            // LISTADO receives a fresh list before the Add calls below, which append into it in
            // display order.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option passes the state's Descripcion as both of its arguments, so the value an
            // option carries is the same text it shows. The colour rules further down match on
            // that same Descripcion text.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion));
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion));
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion));
            // Options follow the insertion order NADA, CORRECTO, SINCOMPLETAR, SOBREPASADO, VACIO,
            // INCORRECTO, which gives six entries in all.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion));
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion));
            // INCORRECTO is the last of the six trace states offered as filter options.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion));
            // TIPO is set to 1, the same value the TipoTrazabilidad filter receives. Its meaning
            // is defined by INTERNO_Filtro_Opciones_Modelo and is not visible here.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis.TIPO = 1;
            // The trace-state colour list gets five rules, one each for CORRECTO, SINCOMPLETAR,
            // SOBREPASADO, VACIO and INCORRECTO. NADA appears in the filter options above but has
            // no colour rule in this list.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Every rule in this list uses the IGUALA comparison against one state's Descripcion,
            // paired with that state's own text and background colours. A row holding the CORRECTO
            // text therefore matches only this first rule.
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO));
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR));
            // The SOBREPASADO rule follows the same pattern, with its own colour pair taken from
            // Colores.
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO));
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO));
            // INCORRECTO is the fifth and last colour rule, added after VACIO.
            l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO));
            // The trace-state column is typed OPCIONES and is 50 wide. It passes its own key as
            // the eleventh string, the five-rule colour list, and the six-option filter as the
            // fourteenth argument, so this one column combines conditional colouring with a fixed
            // option filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EstadoTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EstadoTrazabilidad", "Estado trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 50, true, false, false, false, "EstadoTrazabilidad", l_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad, false, l_mdl_INTERNO_Filtro_Opciones_Modelo_Analisis));

            //CAMPO: TIPO TRAZABILIDAD
            INTERNO_Filtro_Opciones_Modelo l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto = new INTERNO_Filtro_Opciones_Modelo();
            // The trace-type filter is built like the trace-state one. Multiple selection is on,
            // and each option again uses Descripcion as both its value and its text.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.MULTISELECCION = true;
            // A fresh option list is assigned here too, before the three Add calls that follow.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // SINTRAZABILIDAD is added first, then OPCIONAL, then OBLIGATORIA, which gives three
            // options.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion));
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion));
            // OBLIGATORIA is the last trace type in the list.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion));
            // TIPO takes the same value 1 as the trace-state filter.
            l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto.TIPO = 1;
            // Unlike EstadoTrazabilidad, this OPCIONES column passes "" and null for the eleventh
            // string and the colour list. It therefore gets filtering by trace type but no
            // conditional colours.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoTrazabilidad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoTrazabilidad_Texto", "Tipo trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.OPCIONES, false, 50, true, false, false, false, "", null, false, l_mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad_Texto));
        }



        //DEVOLVER LISTADO
        public override List<object> LISTADO()
        {
            //DEVOLVER REGISTROS
            return Registros;
        }



        //DATOS DE LA OPCION
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            //DEVOLVER DATOS
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
        }



        //NOMBRE QUE RECIBE PARA ALMACENAR LA CONFIGURACIÓN
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            //DEVOLVER DATOS
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA + "_CentroInformacion";
        }



        //COLUMNAS
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            //DEVOLVER COLUMNAS
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }



        //COLUMNA ORDENACIÓN POR DEFECTO
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The default sort column is named by its dictionary key, so this string must stay
            // identical to the "numeroLinea" key registered in Rellenar_Columnas, including its
            // lower-case first letter.
            return "numeroLinea";
        }



        //TIPO ORDENACIÓN POR DEFECTO
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The default sort type is returned as the string "0", not as a number. What it
            // selects is decided by ABS_Listado, not by this class.
            return "0";
        }



        //BOTON AUXILIAR 1
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //BOTON AUXILIAR 2
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //BOTON AUXILIAR 3
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //BOTON AUXILIAR 4
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //BOTON AUXILIAR 5
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //BOTON AUXILIAR 6
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            //DEVOLVER VALOR 
            return null;
        }
        


        //BOTON AUXILIAR 7
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //LISTADO PARA ARBOL SECUNDARIO
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            //DEVOLVER VALOR 
            return null;
        }



        //FILTRAR EL LISTADO DE CAMPOS DEVUELTO
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            //DEVOLVER VALOR 
            return null;
        }

        //CAMPOS A ENVIAR A MANTENIMIENTO
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            //DEVOLVER DATOS
            return null;
        }
    }
}
