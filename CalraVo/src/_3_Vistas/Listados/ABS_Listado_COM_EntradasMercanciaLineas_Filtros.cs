/*
 * Defines the column layout for a filterable list of goods-receipt lines and plugs it into the
 * shared listing base class through overrides. The constructor builds, once, a dictionary from
 * column key to a column definition. Some definitions carry a related-table lookup, a fixed option
 * list or colour rules. The other overrides return that dictionary, the inherited records, the
 * option details, a name for saving the layout, and the default sort. The buttons, the secondary
 * tree, the paging filters and the fields sent to maintenance all return null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Aplicacion.Visualizacion;
using System.Data.Entity;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// A concrete ABS_Listado whose behaviour comes entirely from the column dictionary built in
    /// the constructor and from the values returned by its overrides.
    /// </summary>
    public class ABS_Listado_COM_EntradasMercanciaLineas_Filtros : ABS_Listado
    {
        /// <summary>
        /// Holds the general-values model passed to the constructor; the column setup below builds
        /// its definitions without reading it.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keyed by the same string given as each definition's second argument, for example
        /// "cantidad". LISTADO_COLUMNAS hands out this very instance, so any change a caller makes
        /// to it changes this object's columns.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo"></param>
        public ABS_Listado_COM_EntradasMercanciaLineas_Filtros(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Columns are built once per instance, so LISTADO_COLUMNAS already holds every entry
            // by the time any caller can reach the object.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Rellenado columnas
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Starts from a fresh dictionary because Dictionary.Add throws ArgumentException on a
            // repeated key. Every key added below must stay unique, and running this method again
            // does not fail on keys left from the first run.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            // The "id" definition is the only one here whose first argument is true; like the
            // parent-id column after it, it passes width 0 where visible columns pass 50 to 350.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, true, 0, false, false, true, false, "", null));

            //Identificador del padre:
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idEntradaMercanciaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idEntradaMercanciaLinea_Padre", "idEntradaMercanciaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO, true, 0, false, false, false, false, "", null));

            //Regla que nos indica si está en promoción. Necesario que esté en el listado porque lo necesitamos para comprobar si pintar la línea de otro color. (No lo enviamos para que no genere una consulta calculada del sql)
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_En_Promocion = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Pairs the equality search type (the IGUALA code and description) with the value "X"
            // and the promotion text and background colours. The EnPromocion column's values are
            // compared against "X" under that rule to choose the row colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo_En_Promocion = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_En_Promocion.Add(mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo_En_Promocion);
            // Passes the column name again as the eleventh argument and attaches the promotion
            // colour list. Only this column and EstadoTrazabilidad set that argument; every other
            // column passes an empty string.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 80, true, true, true, false, "EnPromocion", lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_En_Promocion, false, null));

            // This key is also returned by ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming it
            // here means changing that method too, or the default sort names a column that no
            // longer exists.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, false, 60, true, true, true, false, "", null, false, null));

            //No es la principal, porque la única que nos bloquea es el tipo de recepción, por eso no mostramos error18
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_TipoCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            // EXTERNO columns take a related-table model as their fifteenth argument. Here that is
            // the foreign key idTipoCompraVenta into GEN_TiposCompraVenta, with id, codigo and
            // descripcion as key, code and description fields, and fechaBorrado as the
            // deletion-date field.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.EXTERNO, false, 120, true, false, true, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_TipoCompraVenta));

            // The article code is a plain TEXTO column; the related-table model for articles is
            // attached to Articulo_Descripcion below, not to this code column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 60, true, true, true, false, "", null, false, null));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Articulo = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            // Links idArticulo to MAE_Articulos. At width 350 this is the widest column in the
            // list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.EXTERNO, false, 350, true, true, true, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Articulo));
            
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Resolves the main packaging through idEmbalaje into MAE_Embalajes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.EXTERNO, false, 100, true, false, true, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje));
            
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            // Resolves idAlmacen through GEN_Almacenes. Its ninth argument is false, unlike every
            // other visible column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.EXTERNO, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen));

            // Uses the twelve-argument form of the column constructor, ending at the colour list,
            // which is null here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 80, true, true, true, false, "", null));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje_Relacional = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Reads the same MAE_Embalajes table as EmbalajePrincipal, but through a different
            // foreign key, segundaUnidad_idEmbalaje. The two columns can therefore show different
            // packaging for one line.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.EXTERNO, false, 120, true, false, true, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje_Relacional));

            // The only definition whose thirteenth argument is true; the neighbouring amount
            // columns pass false there or stop at twelve arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 80, true, true, true, false, "", null, true));
            // Typed DECIMAL, while the other amount columns around it are typed IMPORTE.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 120, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, true, false, "", null, false));

            //Estado trazabilidad
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad = new INTERNO_Filtro_Opciones_Modelo();
            // Allows several trace states to be ticked at once in the filter.
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option uses the state's Descripcion as both its value and its text, so the
            // filter works on description strings rather than on codes.
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion));
            // TIPO is set to 1 here and for the trace-type filter below.
            mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad.TIPO = 1;

            // Five colour rules, all using the equality search type; the NADA state offered in the
            // filter has no rule, so rows in that state keep the list's normal colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO));
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR));
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO));
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO));
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO));
            // Joins the options filter with the colour rules. Because the eleventh argument is set
            // to the column name, the colour list is evaluated against this column's values.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EstadoTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EstadoTrazabilidad", "Estado trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.ENUMERADO, false, 50, true, false, true, false, "EstadoTrazabilidad", lst_INTERNO_ABS_Listado_CondicionesColores_Modelo_EstadoTrazabilidad, false, mdl_INTERNO_Filtro_Opciones_Modelo_EstadoTrazabilidad));

            //Tipo trazabilidad:
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad = new INTERNO_Filtro_Opciones_Modelo();
            // The second multi-select filter, listing three trace types in the same order as they
            // are added below.
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion));
            mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad.TIPO = 1;
            // Unlike EstadoTrazabilidad, this enumerated column passes an empty eleventh argument
            // and a null colour list, so it filters by trace type but adds no row colouring.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoTrazabilidad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoTrazabilidad_Texto", "Tipo trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.ENUMERADO, false, 50, true, false, true, false, "", null, false, mdl_INTERNO_Filtro_Opciones_Modelo_TipoTrazabilidad));
            
        }

        /// <summary>
        /// Listado del valor a devolver
        /// </summary>
        /// <returns></returns>
        public override List<object> LISTADO()
        {
            // Returns the inherited Registros collection as it stands; nothing in this class fills
            // or changes it.
            return Registros;
        }

        /// <summary>
        /// Datos de la opción
        /// </summary>
        /// <returns></returns>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up the option details with the same option constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION builds on, so both refer to one menu option.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
        }

        /// <summary>
        /// Nombre para almacenar la configuración del listado
        /// </summary>
        /// <returns></returns>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Appends "_Filtros" to the option constant, so this layout is saved under a different
            // name from the bare constant.
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA + "_Filtros";
        }

        /// <summary>
        /// Diccionario de los datos con la configuración
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the live dictionary built in Rellenar_Columnas, not a copy.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Ordenación inicial
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key in the column dictionary; "numeroLinea" is added in
            // Rellenar_Columnas.
            return "numeroLinea";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The sort direction is given as the string "0", not as a number or an enum.
            return "0";
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Returns null, as do the other six auxiliary-button overrides below; this listing
            // builds no auxiliary button model.
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        /// <summary>
        /// Boton auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// Arbol auxiliar que nos mostrará el nivel superior
        /// </summary>
        /// <returns></returns>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Returns null; no secondary selection tree is built for this listing.
            return null;
        }

        /// <summary>
        /// Filtros obligatorios
        /// </summary>
        /// <returns></returns>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Returns null; this listing adds no paging filters of its own.
            return null;
        }

        /// <summary>
        /// Campos que enviaremos a mantenimiento
        /// </summary>
        /// <returns></returns>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Returns null; no field list is prepared for sending to a maintenance screen.
            return null;
        }
    }
}
