/*
 * Loads one purchase-order line by id and turns it into the inputs of the sale/purchase
 * calculation helper. CargarDatos_EnModelos fetches the line through the line data object, moves
 * the form's paginator to the line's position in the origin screen's filtered list, and passes the
 * provider and article ids to the secondary selection tree. It fills one calculation model from
 * the line and, when the line has a promotion line, a second one from that line. It hands both,
 * with the line's promotion tariffs, to CargaInicial. Supplier article codes and per-article
 * packagings come from the masters library, loaded by reflection. Finally it builds the screen
 * title from configured property names and clears the modified flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Transactions;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region Funciones

        #region Funciones_CargarDatos_ModeloAPantalla

        /// <summary>
        /// Carga los datos del modelo en los campos de la pantalla
        /// </summary>
        public bool CargarDatos_EnModelos(long _lng_id)
        {
            // Starts as true and is set to false only in the catch blocks, so a line that is not
            // found still returns true with nothing loaded.
            bool l_bln_return = true;

            // Everything runs inside this try, including the reflection calls and the title
            // building, so any failure becomes a false result instead of reaching the form.
            try
            {
                // The loaded line replaces the controller's shared line model. The values below
                // come from this model and from the header model
                // g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo, which must already be loaded.
                g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo = g_obj_COM_PedidosComprasLineas_Datos.Obtener(_lng_id);

                // When Obtener returns null, every step is skipped, including clearing the
                // modified flag, and the method returns true.
                if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null)
                {
                    #region Parametros de paginación

                    // Paging applies only when the form has an origin screen holding a non-empty
                    // filtered list; otherwise the paginator is left untouched.
                    if (g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen != null && g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.id;

                        // Finds the position of the element whose ID equals the loaded line's id,
                        // so the paginator points at this line within the list the user was
                        // browsing; if the third element holds this id, the index is 2.
                        int l_int_Numero_ObjetoEncontrado = g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados
                            .IndexOf(g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados
                                        .Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                        // The page is set on the helper first and then read back, so the visible
                        // paginator control shows the value the helper holds rather than the raw
                        // index.
                        g_frm_P_PedidoCompraLinea.g_obj_Funciones_Paginador
                            .SetPaginaActual(l_int_Numero_ObjetoEncontrado);

                        g_frm_P_PedidoCompraLinea.Selsaro_Paginador_PedidoCompraLinea.PaginaActual =
                            g_frm_P_PedidoCompraLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    #endregion

                    #region Parámetros secundarios para el autocompletado

                    // The provider id is taken from the order header, not from the line. A null
                    // header model throws here, and the method logs the error and returns false.
                    g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea
                        .Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor;
                    g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea
                        .Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo;

                    #endregion

                    #region CALCULOS PREVIOS

                    // Collects the values stored on the line; CargaInicial receives this model as
                    // its first argument.
                    INTERNO_VentasCompras_Calculos_Modelo l_mdl_VentasCompras_Calculos_Modelo =
                        new INTERNO_VentasCompras_Calculos_Modelo();

                    // Also stored in a controller field, because the promotion branch below reads
                    // its opción and id from that field; this assignment must stay before that
                    // branch.
                    g_mdl_GEN_TiposCompraVenta_SELECCIONADA = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_TiposCompraVenta;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_TipoCompraVenta_Opcion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_TiposCompraVenta.opcion;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_TipoCompraVenta_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idTipoCompraVenta;

                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.id;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Codigo =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.codigo;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Descripcion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.descripcion;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_TipoTrazabilidad =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas;

                    // Cargar código del artículo proveedor
                    Assembly l_asm_Assembly = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    // Loads the masters library named by Variables.G_STR_LIBRERIA_MAESTROS from
                    // the folder of the running assembly, then resolves its data class by library
                    // name, a dot and G_STR_LIBRERIA_DATOSMAESTROS. A missing file or type throws,
                    // and the method logs the error and returns false.
                    Type l_typ_Type = l_asm_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    // A new instance of the data class is created through its parameterless
                    // constructor for each lookup in this method.
                    object l_obj_Objeto = Activator.CreateInstance(l_typ_Type);

                    // The procedure-name constant selects a non-public instance method, so both
                    // binding flags are required. If no method has that name, GetMethod returns
                    // null and the Invoke below throws.
                    MethodInfo l_mti_MethodInfo_ObtenerTarifaspromociones = l_obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Arguments go in the order article id, then provider id, and must match the
                    // reflected method's parameter order.
                    object[] l_objs_parms_TarifaPromocion = new object[] { g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo, 
                        g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor };

                    // Invoke returns object, so the result is cast to the supplier code list; any
                    // other return type throws InvalidCastException and ends in the logged error
                    // path.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_CodigosArticuloProveedor =
                        (List<MAE_Proveedores_CodigosArticuloProveedor>)l_mti_MethodInfo_ObtenerTarifaspromociones.Invoke(l_obj_Objeto, l_objs_parms_TarifaPromocion);

                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.id;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Codigo =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.codigo;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Descripcion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.descripcion;

                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_NomenclaturasPrecios;

                    // Embalajes del artículo
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo =
                        new List<INTERNO_ComboBox_Modelo>();

                    // Embalajes por artículo
                    l_asm_Assembly = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    // The same library and data class are loaded again with a new instance. This
                    // time they fetch the packagings defined for the article, through the method
                    // named by the per-article packaging constant, called with the article id
                    // only.
                    l_typ_Type = l_asm_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                    l_obj_Objeto = Activator.CreateInstance(l_typ_Type);

                    l_mti_MethodInfo_ObtenerTarifaspromociones = l_obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSEMBALAJES_OBTENERMODELOLISTADO_POR_ARTICULO, BindingFlags.NonPublic | BindingFlags.Instance);
                    l_objs_parms_TarifaPromocion = new object[] { g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo };

                    List<MAE_Articulos_Embalajes> l_mdl_MAE_Articulos_Embalajes_s =
                        (List<MAE_Articulos_Embalajes>)l_mti_MethodInfo_ObtenerTarifaspromociones.Invoke(l_obj_Objeto, l_objs_parms_TarifaPromocion);

                    // A null or empty result leaves PROPIEDAD_EmbalajesPorArticulo as the empty
                    // list created above, not null.
                    if (l_mdl_MAE_Articulos_Embalajes_s != null && l_mdl_MAE_Articulos_Embalajes_s.Count > 0)
                    {
                        foreach (MAE_Articulos_Embalajes l_mdl_MAE_Articulos_Embalaje in l_mdl_MAE_Articulos_Embalajes_s)
                        {
                            // Each packaging becomes a combo entry with the packaging id as text
                            // for its value and the description as its text; packaging id 7
                            // described as "Caja" gives the entry ("7", "Caja", null).
                            l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo.Add(
                                new INTERNO_ComboBox_Modelo(l_mdl_MAE_Articulos_Embalaje.MAE_Embalajes.id.ToString(),
                                    l_mdl_MAE_Articulos_Embalaje.MAE_Embalajes.descripcion, null));
                        }
                    }

                    // Datos del embalaje
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idEmbalaje;
                    // MAE_Embalajes, the line's own packaging, is read without a null check, so it
                    // must be loaded on the line.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Texto = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes.descripcion;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Principal = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.cantidad;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Relacion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.relacion;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Operacion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.operacion;

                    // Embalaje segunda unidad
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0;
                    // Second-unit data is optional on the line, and nullable values that are
                    // missing fall back to defaults in the next assignments.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_idEmbalaje;
                    // When the line has no second-unit packaging, the second-unit text is left
                    // unset instead of failing.
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes1 != null)
                    {
                        l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Texto =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes1.descripcion;
                    }
                    // A missing second-unit relation defaults to 1, while a missing price per
                    // second unit (above) and a missing second quantity (below) default to 0.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Relacion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_relacion.HasValue
                            ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_relacion.Value
                            : 1;

                    // The second quantity is copied only when stored; a line ordered in a single
                    // unit loads 0 here.
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_cantidad.HasValue)
                    {
                        l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Secundaria = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_cantidad.Value;
                    }
                    else
                    {
                        l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Secundaria = 0;
                    }

                    // The final price is loaded as saved on the line, not recalculated at this
                    // point.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_Precio_Final = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.precio;
                    // A missing general discount is loaded as 0.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_DescuentoGeneral = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.descuentoGeneral.HasValue
                        ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.descuentoGeneral.Value
                        : 0;
                    // A line without a stored rounding number gets 3.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_NumeroRedondeo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.numeroRedondeo.HasValue
                        ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.numeroRedondeo.Value
                        : 3;

                    // Datos de la tarifa del embalaje principal del artículo
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje;
                    // These fields hold the article's main packaging as stored on the line, with
                    // its relation, operation and stored price, apart from the packaging the line
                    // was ordered in.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_relacion;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_operacion;
                    // MAE_Embalajes2 is read without a null check, so it must be loaded on the
                    // line, unlike MAE_Embalajes1 and MAE_Embalajes3, which are checked.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes2.descripcion;

                    // The price list for the main packaging is set to null in this model, so the
                    // only main-packaging price it carries is
                    // PROPIEDAD_EmbalajePrincipalDelArticulo_precio.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipal_Precios = null;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_precio =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_precio;

                    // Embalaje segunda unidad DEL EMBALAJE PRINCIPAL DEL ARTÍCULO
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                    // Uses the same defaults as the line's own second unit: relation 1 and price
                    // per second unit 0 when missing.
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue
                            ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value
                            : 1;
                    l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad =
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue
                            ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0;
                    // The text is set only when the main packaging's second-unit packaging is
                    // present.
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes3 != null)
                    {
                        l_mdl_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes3.descripcion;
                    }

                    // Datos de la línea en promoción
                    INTERNO_VentasCompras_Calculos_Modelo l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal =
                        new INTERNO_VentasCompras_Calculos_Modelo();

                    // The second model is always created and passed to CargaInicial, but it is
                    // filled only when the line has a promotion line. For ordinary lines, the
                    // helper gets a model with its default values.
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null)
                    {
                        // The promotion model takes its purchase/sale type from
                        // g_mdl_GEN_TiposCompraVenta_SELECCIONADA, which was set from the main
                        // line above, not from the promotion line's own type.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_TipoCompraVenta_Opcion =
                            g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_TipoCompraVenta_Id =
                            g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;

                        // From here the article, tax type, nomenclature and packaging values are
                        // read from Linea_EnPromocion, in the same order and with the same
                        // defaults as the main block.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Articulo_Id =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Articulos.id;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Articulo_Codigo =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Articulos.codigo;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Articulo_Descripcion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Articulos.descripcion;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Articulo_TipoTrazabilidad =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Articulos.tipoTrazabilidad_Entradas;

                        // Cargar código del artículo proveedor
                        Assembly l_asm_Assembly_DatosPromocion = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        // A separate set of reflection objects fetches supplier codes for the
                        // promotion line's article, still for the header's provider.
                        Type l_typ_Type_DatosPromocion = l_asm_Assembly_DatosPromocion.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object l_obj_Objeto_DatosPromocion = Activator.CreateInstance(l_typ_Type_DatosPromocion);

                        MethodInfo l_mti_MethodInfo_ObtenerTarifaspromociones_DatosPromocion = l_obj_Objeto_DatosPromocion.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // Same argument order as the main lookup: article id, then provider id.
                        object[] l_objs_parms_TarifaPromocion_DatosPromocion = new object[] { g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idArticulo, 
                        g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor };

                        // The same cast rule applies: a result of any other type throws and ends
                        // in the logged error path.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_CodigosArticuloProveedor =
                            (List<MAE_Proveedores_CodigosArticuloProveedor>)l_mti_MethodInfo_ObtenerTarifaspromociones_DatosPromocion.Invoke(l_obj_Objeto_DatosPromocion, l_objs_parms_TarifaPromocion_DatosPromocion);

                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_ImpuestoTipo_Id =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.id;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_ImpuestoTipo_Codigo =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.codigo;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_ImpuestoTipo_Descripcion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_ImpuestosTipos.descripcion;

                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_NomenclaturaPrecio = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_NomenclaturasPrecios;

                        // Embalajes por artículo
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajesPorArticulo =
                            new List<INTERNO_ComboBox_Modelo>();

                        // Unlike the main block, these combo entries come from the controller's
                        // full g_lst_MAE_Embalajes list, not from a per-article lookup, so that
                        // list must be loaded before this method runs.
                        foreach (MAE_Embalajes l_mdl_MAE_Embalajey in g_lst_MAE_Embalajes)
                        {
                            l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajesPorArticulo
                                .Add(new INTERNO_ComboBox_Modelo(l_mdl_MAE_Embalajey.id.ToString(), l_mdl_MAE_Embalajey.descripcion, null));
                        }

                        // Datos del embalaje
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Embalaje_Id = 
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idEmbalaje;
                        // As on the main line, MAE_Embalajes must be loaded on the promotion line.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Embalaje_Texto =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes.descripcion;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Cantidad_Principal =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.cantidad;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Embalaje_Relacion = 
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.relacion;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Embalaje_Operacion = 
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.operacion;

                        // Embalaje segunda unidad
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajeSegundaUnidad_Id =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_idEmbalaje;
                        // The second-unit text is set only when the promotion line has a
                        // second-unit packaging.
                        if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1 != null)
                        {
                            l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajeSegundaUnidad_Texto =
                                g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes1.descripcion;
                        }
                        // A missing relation defaults to 1, as on the main line.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajeSegundaUnidad_Relacion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion.HasValue
                                ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_relacion.Value
                                : 1;

                        // A missing second quantity on the promotion line loads as 0.
                        if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad.HasValue)
                        {
                            l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Cantidad_Secundaria = 
                                g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad.Value;
                        }
                        else
                        {
                            l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Cantidad_Secundaria = 0;
                        }

                        // The promotion line's stored price is taken as saved.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_Precio_Final = 
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.precio;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_DescuentoGeneral = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.descuentoGeneral.HasValue
                            ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.descuentoGeneral.Value
                            : 0;
                        // A missing discount defaults to 0 and a missing rounding number to 3,
                        // matching the main line.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_NumeroRedondeo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.numeroRedondeo.HasValue
                            ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.numeroRedondeo.Value
                            : 3;

                        // Datos de la tarifa del embalaje principal del artículo
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_idEmbalaje;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_relacion;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_operacion;
                        // MAE_Embalajes2 of the promotion line is read without a null check and
                        // must be loaded.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes2.descripcion;

                        // As for the main line, the main-packaging price list stays null and only
                        // the stored price is passed.
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipal_Precios = null;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_precio =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_precio;

                        // Embalaje segunda unidad DEL EMBALAJE PRINCIPAL DEL ARTÍCULO
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion.HasValue
                                ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion.Value
                                : 1;
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad =
                            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.HasValue
                                ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad.Value : 0;
                        // The text is set only when this packaging is present on the promotion
                        // line.
                        if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3 != null)
                        {
                            l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto =
                                g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Embalajes3.descripcion;
                        }
                    }
                    // Hands the line model, the promotion model (filled or left at its defaults)
                    // and the line's TarifasPromociones to the calculation helper. Every field
                    // above must be set before this call.
                    g_obj_VentasCompras_Calculos.CargaInicial(l_mdl_VentasCompras_Calculos_Modelo,
                        l_mdl_VentasCompras_Calculos_Modelo_DatosEmbalajePrincipal,
                        g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.TarifasPromociones);

                    #endregion

                    // This value is passed unchanged to the top menu below; nothing in this method
                    // assigns it.
                    string l_str_Cliente = "";

                    // The title is decorated only when the detail options name at least one field
                    // to show; a setting made only of spaces counts as empty.
                    if (g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle != null &&
                        g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null &&
                        g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] l_str_Campos;

                        // The setting is a comma-separated list of property names of the line
                        // model. It is split without trimming, so each name must match a property
                        // exactly, with no spaces around the commas.
                        l_str_Campos = g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento
                            .Split(',');

                        string l_str_Campo_Valores = "";

                        // Removes any earlier " [" suffix before adding a new one, so loading
                        // another line while paging does not stack suffixes; a title "Línea [ 12]
                        // -Modificar" becomes "Línea".
                        if (g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            // Only the text before the first " [" is kept, so a base title must
                            // not itself contain " [".
                            g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla = g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla
                                .Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        foreach (string l_str_Campo in l_str_Campos)
                        {
                            // GetProperty looks up a public property by exact name. An unknown
                            // name gives null, and the GetValue call then throws, which ends in
                            // the logged error path and a false result.
                            object l_obj_Origen = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GetType().GetProperty(l_str_Campo).GetValue(g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo, null);

                            // Properties whose value is null add no text.
                            if (l_obj_Origen != null)
                            {
                                // Each value adds a leading space: for the fields "id,cantidad"
                                // with values 12 and 5, the text becomes " 12 5".
                                l_str_Campo_Valores += " " + l_obj_Origen;
                            }
                        }

                        // If every listed property was null, the title is left as the bare base
                        // text without brackets.
                        if (l_str_Campo_Valores != "")
                        {
                            // With the example above and the base title "Línea", the title becomes
                            // "Línea [ 12 5] -Modificar".
                            g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla += " [" + l_str_Campo_Valores + "] -Modificar";
                        }
                    }

                    // The form's Tag text and the client text are passed to the top menu control;
                    // Tag must be non-null, or ToString throws.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(
                        g_frm_P_PedidoCompraLinea.Tag.ToString(), l_str_Cliente);

                    // Clears the modified flag after all values are loaded, so the loaded data
                    // does not count as a user change. It is not cleared when no line was found.
                    g_frm_P_PedidoCompraLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is turned into false without being logged here.
                l_bln_return = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location, and the method then
                // returns false.
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/CargarDatos_EnModelos");

                l_bln_return = false;
            }

            // True means the load finished without an exception, whether or not a line was found
            // for the id.
            return l_bln_return;
        }

        #endregion

        #endregion
    }
}
