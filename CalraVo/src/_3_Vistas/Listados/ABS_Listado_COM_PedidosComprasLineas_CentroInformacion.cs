/*
 * Defines, for the shared ABS_Listado base, the columns of a purchase-order line listing: line
 * number, purchase type, article code and description, packaging, warehouse, quantities, price,
 * discount and amount, plus an in-promotion column given a colour rule. Columns shown as code and
 * description carry an INTERNO_Filtro_Relacionadas_Modelo. That model names the line's foreign
 * field, the related table, and that table's id, code, description and deletion-date columns. The
 * constructor stores the general-values model and then builds the dictionary, which
 * LISTADO_COLUMNAS returns as that same instance; LISTADO returns the inherited Registros. The
 * option detail and the stored-configuration name both derive from
 * Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA.
 */
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_PedidosComprasLineas_CentroInformacion : Selsaro_Aplicacion.General.ABS_Listado
    {
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Column definitions keyed by the same string each entry passes as its second argument;
        /// replaced by Rellenar_Columnas during construction.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// The argument is kept in a field as given, with no null check, and assigned before the
        /// columns are built.
        /// </summary>
        public ABS_Listado_COM_PedidosComprasLineas_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            // A fresh dictionary per call, so a repeated call rebuilds the set instead of throwing
            // on duplicate keys from Dictionary.Add.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // id is the only entry passing true as the first argument. It and
            // idPedidoCompraLinea_Padre differ only in the last argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.TIPO_LONG, true, 0, false, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idPedidoCompraLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPedidoCompraLinea_Padre", "idPedidoCompraLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.TIPO_LONG, true, 0, false, false, false));

            // The colour rules belong to EnPromocion alone. The list holds one condition pairing
            // the general IGUALA search type and the value "X" with the promotion text and
            // background colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lst_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The search type's code and description are copied into a new
            // INTERNO_CodigoDescripcion_Modelo instead of passing the shared Variables instance
            // itself.
            INTERNO_ABS_Listado_CondicionesColores_Modelo mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo);
            // Passes the key again as the eleventh argument and the condition list as the twelfth;
            // no other column in this listing gets colour conditions.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.TIPO_BOOLEAN, false, 80, true, false, false, false, "EnPromocion", lst_INTERNO_ABS_Listado_CondicionesColores_Modelo));

            // numeroLinea is the default ordering column, so its key must stay "numeroLinea".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.TIPO_INTEGER, false, 60, true, true, true));

            // Every related filter follows one pattern: foreign field on the line, table, then
            // that table's "id", "codigo", "descripcion" and "fechaBorrado" columns. The filter
            // goes in as the fifteenth argument, after a null fourteenth.
            INTERNO_Filtro_Relacionadas_Modelo mdlTipoCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGCODIGODESCRIPCION, false, 120, true, false, false, true, "", null, false, null, mdlTipoCompraVenta));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGMAYUSCULAS, false, 60, true, true, true));

            // Article description and code are separate columns. Only the description carries the
            // related filter against MAE_Articulos; the code uses the nine-argument form with
            // upper-case string type.
            INTERNO_Filtro_Relacionadas_Modelo mdlArticuloDescripcion = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGCODIGODESCRIPCION, false, 350, true, true, true, true, "", null, false, null, mdlArticuloDescripcion));

            INTERNO_Filtro_Relacionadas_Modelo mdlEmbalajePrincipal = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGCODIGODESCRIPCION, false, 100, true, false, false, true, "", null, false, null, mdlEmbalajePrincipal));

            INTERNO_Filtro_Relacionadas_Modelo mdlAlmacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGCODIGODESCRIPCION, false, 250, true, false, false, true, "", null, false, null, mdlAlmacen));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 80, true, false, false));

            // Points at the same MAE_Embalajes table as EmbalajePrincipal, but through
            // segundaUnidad_idEmbalaje. The two packaging columns therefore filter on different
            // fields of the line.
            INTERNO_Filtro_Relacionadas_Modelo mdlEmbalajeRelacional = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRINGCODIGODESCRIPCION, false, 120, true, false, false, true, "", null, false, null, mdlEmbalajeRelacional));
            // Unlike the other decimal columns here, it uses the thirteen-argument form with true
            // as the last argument, like the percentage columns of the tax summary listing.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 80, true, false, false, false, "", null, true));

            // PrecioPorSegundaUnidad, precio, descuentoGeneral and importe use the nine-argument
            // form, leaving later options at their defaults.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.TIPO_BOOLEAN, false, 120, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, false));
        }

        public override List<object> LISTADO()
        {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up option details by the purchase-order-line option constant, the same one
            // used in the configuration name below.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Appends "_CentroInformacion" to the option constant, giving a name distinct from the
            // bare constant passed to the option lookup above.
            return Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA + "_CentroInformacion";
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key in the dictionary; "numeroLinea" is added in Rellenar_Columnas.
            return "numeroLinea";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Returned as the string "0", the same value the tax summary listing uses.
            return "0";
        }

        /// <summary>
        /// Auxiliary buttons 1 to 7 all return null.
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
        /// The secondary tree, the paging filter and the fields sent to maintenance all return
        /// null.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
