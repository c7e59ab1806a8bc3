/*
 * Describes a grid listing of goods-entry lines to the ABS_Listado base class: the constructor
 * builds a dictionary of column definitions once, and the overrides hand back that dictionary, the
 * base class's records, the option details, a configuration key and the default sort. Some columns
 * carry colour conditions, which pair a comparison code and a value with a text and background
 * colour. Others carry filters, either a related-table lookup or a fixed option list. The
 * general-values model passed to the constructor is only stored. Every override below except
 * LISTADO, DATOS_OPCION and LISTADO_COLUMNAS returns a constant or null.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea : ABS_Listado
    {
        /// <summary>
        /// Set once from the constructor argument and never read in this class; a null argument is
        /// stored without any check.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keyed by column name. The initializer runs before the base constructor, so a virtual
        /// LISTADO_COLUMNAS call made during base construction would see this empty dictionary
        /// rather than null. Keys must be unique, because Dictionary.Add throws ArgumentException
        /// on a duplicate key.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
            : base()
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // Runs after base() has finished, so the column dictionary is complete only once this
            // constructor returns.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Replaces the dictionary with a new one instead of clearing it, so a second call starts
        /// empty and cannot fail on duplicate keys. A caller that already holds the old dictionary
        /// from LISTADO_COLUMNAS keeps the old instance. Every entry repeats its key as the model's
        /// second argument; the third argument is the header text, such as "Nº linea".
        /// </summary>
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // "id" is the only column built with true as both the first and the ninth argument. It
            // and the parent-line column use 0 where every visible column uses a positive value.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idEntradaMercanciaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idEntradaMercanciaLinea_Padre", "idEntradaMercanciaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, false, false, "", null));
            // Only one condition is added. It pairs the general "equals" search type with the
            // literal value "X" and the promotion letter and background colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> _lstArticulosEnPromocion_CondicionesColores = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            _lstArticulosEnPromocion_CondicionesColores.Add(_mdlArticuloCorrecto);
            // The eleventh argument "EnPromocion" names the field the colour list is applied to.
            // The same pattern is used for EstadoTrazabilidad below.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 80, true, false, false, false, "EnPromocion", _lstArticulosEnPromocion_CondicionesColores, false, null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 60, true, true, true, false, "", null, false, null));
            // Filter arguments are, in order: the key column on the line, the related table, its
            // key column, its code column, its description column and its deletion-date column.
            // All five related filters in this method follow this shape.
            INTERNO_Filtro_Relacionadas_Modelo _mdl_FiltroTiposCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo( "idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            // Related columns pass the filter as the fifteenth argument, after false and null in
            // the thirteenth and fourteenth positions. Option-list columns pass their filter in
            // the fourteenth position instead.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 120, true, false, false, true, "", null,false,null,_mdl_FiltroTiposCompraVenta));
            // The code column has type CODIGO and no filter. Filtering by article goes through the
            // description column below, which joins on idArticulo.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.CODIGO, false, 60, true, true, true, false, "", null, false, null));
            INTERNO_Filtro_Relacionadas_Modelo _mdl_FiltroArticulos = new INTERNO_Filtro_Relacionadas_Modelo( "idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 350, true, false, false, true, "", null, false, null,_mdl_FiltroArticulos));
            INTERNO_Filtro_Relacionadas_Modelo _mdl_FiltroEmbalajesPrincipal = new INTERNO_Filtro_Relacionadas_Modelo( "idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Uses MAE_Embalajes through idEmbalaje. The EmbalajeRelacional column reaches the
            // same table through segundaUnidad_idEmbalaje, so the two columns filter
            // independently.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 100, true, false, false, true, "",null,false,null, _mdl_FiltroEmbalajesPrincipal));
            INTERNO_Filtro_Relacionadas_Modelo _mdl_FiltroAlmacen = new INTERNO_Filtro_Relacionadas_Modelo( "idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null,false,null, _mdl_FiltroAlmacen));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 80, true, false, false, false, "", null));
            INTERNO_Filtro_Relacionadas_Modelo _mdl_Filtrosegundaunidad_idEmbalaje = new INTERNO_Filtro_Relacionadas_Modelo( "segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 120, true, false, false, true, "", null,false,null, _mdl_Filtrosegundaunidad_idEmbalaje));
            // This is the only column given true as the thirteenth argument. The other columns
            // that pass that argument give false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 80, true, false, false, false, "", null, true));
            // Typed BOOLEAN, so the value is a flag and not an amount, despite the "Precio"
            // header.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, false, "", null, false));
            // An option list with multiple selection. Each entry uses the state's Descripcion as
            // both its value and its text, so the filter matches on the description string and not
            // on a code.
            INTERNO_Filtro_Opciones_Modelo _mdl_FiltroEstadoTrazabilidad = new INTERNO_Filtro_Opciones_Modelo();
            _mdl_FiltroEstadoTrazabilidad.MULTISELECCION = true;
            _mdl_FiltroEstadoTrazabilidad.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Six states are offered, in this order. Adding a state here does not give it a
            // colour; that needs a matching entry in the condition list below.
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion));
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion));
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion));
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion));
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion));
            _mdl_FiltroEstadoTrazabilidad.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion));
            // TIPO is set to 1 for both option filters in this method.
            _mdl_FiltroEstadoTrazabilidad.TIPO = 1;
            // Five conditions, one per state except NADA, all using the "equals" comparison
            // against the state's Descripcion. A row whose state is NADA therefore gets no colour
            // from this list.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> _lstArticulosEstadoTrazabilidad_CondicionesColores = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The comparison value must be the same Descripcion string used in the filter options
            // above, or the filter and the colouring would disagree on what each state is called.
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto1 = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO);
            _lstArticulosEstadoTrazabilidad_CondicionesColores.Add(_mdlArticuloCorrecto1);
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto2 = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR);
            _lstArticulosEstadoTrazabilidad_CondicionesColores.Add(_mdlArticuloCorrecto2);
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto3 = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO);
            _lstArticulosEstadoTrazabilidad_CondicionesColores.Add(_mdlArticuloCorrecto3);
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto4 = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_VACIO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_VACIO);
            _lstArticulosEstadoTrazabilidad_CondicionesColores.Add(_mdlArticuloCorrecto4);
            INTERNO_ABS_Listado_CondicionesColores_Modelo _mdlArticuloCorrecto5 = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO.Descripcion, Colores.G_COLOR_LETRA_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO, Colores.G_COLOR_FONDO_TIPOSESTADOSLINEATRAZABILIDAD_INCORRECTO);
            _lstArticulosEstadoTrazabilidad_CondicionesColores.Add(_mdlArticuloCorrecto5);
            // Typed INTERNO and the only column given both a colour list and an option filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EstadoTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EstadoTrazabilidad", "Estado trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.INTERNO, false, 50, true, false, false, false, "EstadoTrazabilidad", _lstArticulosEstadoTrazabilidad_CondicionesColores, false, _mdl_FiltroEstadoTrazabilidad));
            // Built the same way as the traceability-state filter, but with three options and no
            // colour conditions.
            INTERNO_Filtro_Opciones_Modelo _mdl_FiltroTipoTrazabilidad_Texto = new INTERNO_Filtro_Opciones_Modelo();
            _mdl_FiltroTipoTrazabilidad_Texto.MULTISELECCION = true;
            _mdl_FiltroTipoTrazabilidad_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            _mdl_FiltroTipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion));
            _mdl_FiltroTipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion));
            _mdl_FiltroTipoTrazabilidad_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion, Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion));
            _mdl_FiltroTipoTrazabilidad_Texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoTrazabilidad_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoTrazabilidad_Texto", "Tipo trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.INTERNO, false, 50, true, false, false, false, "", null, false, _mdl_FiltroTipoTrazabilidad_Texto));
        }

        /// <summary>
        /// Hands back the rows held by the base class; this class never fills or changes them
        /// itself.
        /// </summary>
        public override List<object> LISTADO()
        {
            return (base.Registros);
        }

        /// <summary>
        /// Resolves option details from the goods-entry-line option constant, the same constant
        /// that starts the configuration key below.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
        }

        /// <summary>
        /// Appends "_P_EntradaMercanciaLinea" to the option constant, so stored configuration for
        /// this listing uses a different key from one saved under the bare constant.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA + "_P_EntradaMercanciaLinea";
        }

        /// <summary>
        /// Returns the field itself, not a copy, so a caller that edits the dictionary changes this
        /// instance's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas; renaming the "numeroLinea" column means
        /// changing this string as well.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }
        /// <summary>
        /// Returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven auxiliary button overrides return null, so this listing supplies no auxiliary
        /// button models.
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
        /// Returns null, so no secondary-tree selection list is supplied.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no paging filter list is supplied.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no field list is supplied for sending to maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
