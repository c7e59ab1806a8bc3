/*
 * Defines the columns, colour rules and filters of a grid listing of goods-receipt lines, then
 * hands them to the ABS_Listado base through its overrides. The constructor stores the
 * general-values model and fills a dictionary of column models keyed by field name.
 * LISTADO_COLUMNAS later returns that same dictionary, so the columns must be built before the
 * base asks for them. Cells can be coloured by equality rules, either a value of "X" or a
 * traceability state description. The list filters compare against those same description strings.
 * The rows come from the base's Registros, and the option details and saved configuration share
 * one option key.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaLineas : ABS_Listado
    {
        /// <summary>
        /// Holds the model passed to the constructor; the shown class only assigns it.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Maps each column's field name to its definition; the key always equals the second
        /// constructor argument of its entry. It is initialised here but replaced by
        /// Rellenar_Columnas during construction.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #region CONSTRUCTOR METHODS

        /// <summary>
        /// Stores the model first, then builds the columns, so an instance is fully configured once
        /// construction returns.
        /// </summary>
        public ABS_Listado_COM_EntradasMercanciaLineas(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // Must run in the constructor because LISTADO_COLUMNAS returns the field as is and
            // does not build anything itself.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Builds every column definition in one pass, using positional arguments whose meaning is
        /// set by the INTERNO_ABS_Listado_ColumnasDatos_Modelo constructor overloads (12, 14 and 15
        /// arguments appear here).
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region DECLARACION DE COLUMNAS

            // Starts from a fresh dictionary, so a second call rebuilds the set instead of
            // throwing on the duplicate keys that Dictionary.Add rejects.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            // "id" is the only entry whose first argument is true; it and the parent-line entry
            // below both pass 0 where the visible columns pass 50 to 350.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Numeros_enteros, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idEntradaMercanciaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idEntradaMercanciaLinea_Padre", "idEntradaMercanciaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.Numeros_enteros, true, 0, false, false, false, false, "", null));

            #region EnPromocion

            // Colour rules for the promotion column; the list is handed to the column model, which
            // applies the matching letter and background colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> listcondiverifpromo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Rule: an equality comparison (IGUALA code and description copied into a new pair)
            // against the value "X", coloured with the promotion letter and background colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifpromo = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            listcondiverifpromo.Add(condverifpromo);

            // Passes "EnPromocion" and the rule list together; the traceability-state column uses
            // the same pattern with its own name and list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.Booleanos, false, 80, true, false, false, false, "EnPromocion", listcondiverifpromo, false, null));

            #endregion

            // "numeroLinea" is also the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming this key needs both places changed.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.Enteros, false, 60, true, true, true, false, "", null, false, null));

            // Relation filter built from six strings: key column idTipoCompraVenta, table
            // GEN_TiposCompraVenta, then id, codigo, descripcion and fechaBorrado. Each relation
            // below repeats the last four and changes only the first two.
            INTERNO_Filtro_Relacionadas_Modelo mdlfiltrorel_TipoCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            // Filtrados_foraneos columns are the ones given a relation model as the fifteenth
            // argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_foraneos, false, 120, true, false, false, true, "", null, false, null, mdlfiltrorel_TipoCompraVenta));

            // The article code column is Filtrados_sin_foranea and gets no relation model, while
            // the description column below carries the idArticulo relation.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_sin_foranea, false, 60, true, true, true, false, "", null, false, null));

            INTERNO_Filtro_Relacionadas_Modelo mdlfiltrorel_Articulo = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_foraneos, false, 350, true, true, true, true, "", null, false, null, mdlfiltrorel_Articulo));

            // Both packaging columns point at MAE_Embalajes but through different key columns
            // (idEmbalaje here, segundaUnidad_idEmbalaje below), so each filters on its own field.
            INTERNO_Filtro_Relacionadas_Modelo mdlfiltrorel_Embalaje = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_foraneos, false, 100, true, false, false, true, "", null, false, null, mdlfiltrorel_Embalaje));

            INTERNO_Filtro_Relacionadas_Modelo mdlfiltrorel_Almacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_foraneos, false, 250, true, false, false, true, "", null, false, null, mdlfiltrorel_Almacen));

            // Quantities are typed Moneda, like prices and amounts further down.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.Moneda, false, 80, true, false, false, false, "", null));

            INTERNO_Filtro_Relacionadas_Modelo mdlfiltrorel_Embalaje_Relacional = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.Filtrados_foraneos, false, 120, true, false, false, true, "", null, false, null, mdlfiltrorel_Embalaje_Relacional));

            // Only this column passes true as the thirteenth argument; every other
            // 13-plus-argument entry passes false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.Moneda, false, 80, true, false, false, false, "", null, true));

            // A Booleanos column, like EnPromocion, but with no colour rules.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.Booleanos, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.Moneda, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.Moneda, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.Moneda, false, 100, true, false, false, false, "", null, false));

            // Option filter for the traceability state, allowing several values to be selected at
            // once.
            INTERNO_Filtro_Opciones_Modelo filtroopciones_EstadoTrazabilidad = new INTERNO_Filtro_Opciones_Modelo();
            filtroopciones_EstadoTrazabilidad.MULTISELECCION = true;
            filtroopciones_EstadoTrazabilidad.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option uses the state's Descripcion as both arguments, so the filter works on
            // the same text the column shows and the colour rules compare. For example, picking
            // the CORRECTO entry matches rows whose cell equals that description.
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion));
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion));
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion));
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion));
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion));
            filtroopciones_EstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion));
            // TIPO = 1 is set on both option filters in this class.
            filtroopciones_EstadoTrazabilidad.TIPO = 1;

            #region EstadoTrazabilidad

            // One colour rule per traceability state; NADA appears in the filter options but has
            // no rule here, so its cells keep the default colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> listcondverif = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();

            // Every rule uses the IGUALA comparison and the state's Descripcion as the value,
            // paired with that state's own letter and background colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifcorrecta = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO);
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifsincompletar = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR);
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifsobrepasada = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO);
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifvacio = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO);
            INTERNO_ABS_Listado_CondicionesColores_Modelo condverifincorrecta = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO);

            // The rules are added in the order CORRECTO, SINCOMPLETAR, SOBREPASADO, VACIO,
            // INCORRECTO; each compares equality against a different description.
            listcondverif.Add(condverifcorrecta);
            listcondverif.Add(condverifsincompletar);
            listcondverif.Add(condverifsobrepasada);
            listcondverif.Add(condverifvacio);
            listcondverif.Add(condverifincorrecta);

            // This column takes both the colour rule list and the option filter, through the
            // 14-argument overload.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EstadoTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EstadoTrazabilidad", "Estado trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.Textos, false, 50, true, false, false, false, "EstadoTrazabilidad", listcondverif, false, filtroopciones_EstadoTrazabilidad));

            #endregion

            #region TIPOTRAZABILIDAD

            // Option filter for the traceability type with three choices and no colour rules.
            INTERNO_Filtro_Opciones_Modelo filtroopciones_TipoTrazabilidad = new INTERNO_Filtro_Opciones_Modelo();

            filtroopciones_TipoTrazabilidad.MULTISELECCION = true;
            filtroopciones_TipoTrazabilidad.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            filtroopciones_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion));
            filtroopciones_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion));
            filtroopciones_TipoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion));
            filtroopciones_TipoTrazabilidad.TIPO = 1;
            // Shows the type as text ("_Texto"), so its options are description strings like the
            // state filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoTrazabilidad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoTrazabilidad_Texto", "Tipo trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.Textos, false, 50, true, false, false, false, "", null, false, filtroopciones_TipoTrazabilidad));

            #endregion

            #endregion

        }

        #endregion CONSTRUCTOR METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// Returns the base class's Registros directly; this class adds no filtering or copying of
        /// rows.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Looks up option details by G_STR_OPCION_COM_ENTRADAMERCANCIALINEA, the same key
        /// NOMBRELISTADO_ALMACENARCONFIGURACION returns.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
        }

        /// <summary>
        /// Saved grid configuration is stored under this option key, shared with DATOS_OPCION.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA;
        }

        /// <summary>
        /// Returns the dictionary built in the constructor itself, so changes made through it by a
        /// caller affect this instance's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas; here it is the line-number column.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }

        /// <summary>
        /// Default sort type passed as the string "0".
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// None of the seven auxiliary button slots (1 to 7) is configured; each returns null.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// No secondary selection tree is provided; returns null.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// No paging filters are supplied; returns null.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is sent to maintenance; returns null.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion
    }
}
