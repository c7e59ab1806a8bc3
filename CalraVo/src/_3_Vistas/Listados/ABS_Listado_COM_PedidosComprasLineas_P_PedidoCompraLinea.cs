/*
 * Defines the purchase-order-line listing that the ABS_Listado base class queries through its
 * overrides. The constructor fills the column dictionary once. The rows come from the inherited
 * Registros. The option details are looked up through Datos_Generales with the purchase-order-line
 * option constant. The saved configuration name adds the "_P_PedidoCompraLinea" suffix to that
 * same constant. The default sort column is numeroLinea. Auxiliary buttons, the secondary tree,
 * paging filters and maintenance fields all return null, so the base class gets nothing for them
 * from here.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea : Selsaro_Aplicacion.General.ABS_Listado
    {
        //-------------
        //ATRIBUTOS
        //-------------
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keyed by database field name, and each key equals the second constructor argument of its
        /// entry. Rellenar_Columnas replaces this instance. LISTADO_COLUMNAS hands out the same
        /// object rather than a copy, so a caller that changes it changes this listing's columns.
        /// </summary>
        private Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        //-------------
        //CONSTRUCTOR
        //-------------
        public ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // Rellenar_Columnas does not read this model; it builds the columns from constants
            // alone. Because the columns are built in the constructor, LISTADO_COLUMNAS returns a
            // full dictionary from the first call.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            //
            Rellenar_Columnas();
        }
        //-------------
        //METODOS
        //-------------
        private void Rellenar_Columnas()
        {
            //Columnas del datagrid. key: nombreCampoBaseDatos
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            //--Columnas
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_ENTERO_LARGO, true, 0, false, false, true, false, "", null));
            // Dictionary.Add throws ArgumentException on a repeated key, so every column key added
            // in this method must be unique or construction fails. Insertion order is the order in
            // which entries are written here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idPedidoCompraLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPedidoCompraLinea_Padre", "idPedidoCompraLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_ENTERO_LARGO, true, 0, false, false, false, false, "", null));
            //
            //--Columnas
            //Generico. Condiciones coloreados
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lst_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Builds a colour rule from the general equality search type's code and description,
            // the value "X", and the promotion letter and background colours. The rule copies the
            // code and description into a new INTERNO_CodigoDescripcion_Modelo instead of passing
            // the shared variable.
            INTERNO_ABS_Listado_CondicionesColores_Modelo mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            // The list holds this single rule and is given only to the EnPromocion column. Every
            // other column passes null in that position.
            lst_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo);
            //Definicion
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.DocumentoBoleano, false, 80, true, false, false, false, "EnPromocion", lst_INTERNO_ABS_Listado_CondicionesColores_Modelo, false, null));
            // This key is also the one ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns, so renaming it
            // here needs the same change there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_ENTERO, false, 60, true, true, true, false, "", null, false, null));
            //Tipo compra
            INTERNO_Filtro_Relacionadas_Modelo mdl_TipoCompraVenta = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.LISTA, false, 120, true, false, false, true, "", null, false, null, mdl_TipoCompraVenta));
            //Articulo
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.CARACTERES, false, 60, true, true, true, false, "", null, false, null));
            // The article code column is plain CARACTERES text. The description column is a LISTA
            // tied through idArticulo to MAE_Articulos.
            INTERNO_Filtro_Relacionadas_Modelo mdl_Articulo_Descripcion = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.LISTA, false, 350, true, false, false, true, "", null, false, null, mdl_Articulo_Descripcion));
            //Embalaje principal
            INTERNO_Filtro_Relacionadas_Modelo mdl_EmbalajePrincipal = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.LISTA, false, 100, true, false, false, true, "", null, false, null, mdl_EmbalajePrincipal));
            //Almacen
            INTERNO_Filtro_Relacionadas_Modelo mdl_Almacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.LISTA, false, 250, true, false, false, true, "", null, false, null, mdl_Almacen));
            //Cantidad
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_DECIMAL, false, 80, true, false, false, false, "", null));
            //SegundaUnidad
            //Embalaje relacional
            INTERNO_Filtro_Relacionadas_Modelo mdl_EmbalajeRelacional = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Uses the second-unit packaging key, so this column pairs with segundaUnidad_cantidad
            // below rather than with the main packaging.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.LISTA, false, 120, true, false, false, true, "", null, false, null, mdl_EmbalajeRelacional));
            //Cantidad
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_DECIMAL, false, 80, true, false, false, false, "", null, true));
            //Precio
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.SI_NO, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_DECIMAL, false, 100, true, false, false, false, "", null, false));
            //DtoGeneral
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_DECIMAL, false, 100, true, false, false, false, "", null, false));
            //Importe
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_DECIMAL, false, 100, true, false, false, false, "", null, false));
        }
        /// <summary>
        /// Returns the inherited Registros list itself, so the listing shows whatever rows the base
        /// class has loaded.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up the option details with the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION uses as its prefix.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
        }
        public override String NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // The suffix separates this listing's saved configuration from other listings built on
            // the same option constant.
            return G_STR_OPCION_COM_PEDIDOCOMPRALINEA + "_P_PedidoCompraLinea";
        }
        public override Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override String ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }
        public override String ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// All seven auxiliary-button overrides return null, so this listing supplies no extra
        /// buttons.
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
        /// No secondary selection tree is supplied for this listing.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        /// <summary>
        /// Returns no paging filters, so this class adds no extra filters to paged loading.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        /// <summary>
        /// Returns null instead of a list of fields, so no field names from this listing are given
        /// for the maintenance view.
        /// </summary>
        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
