/*
 * Turns one purchase-order line into a goods-receipt line for the receipt header held in
 * g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo. The order line's article, tax, packaging,
 * price and discount data are copied into a calculation model. Supplier article codes and the
 * article's packagings are loaded by reflection from the masters library, and everything goes
 * through VentasCompras_Calculos.CargaInicial. The new line takes its values from that calculator
 * rather than straight from the order line, and tariff/promotion results become child records with
 * their quantity conditions. When a per-unit promotion applies, a second line is nested under the
 * first, and the caller's line counter advances by one or two so that later calls keep numbering
 * in sequence.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using BrireRio;
using System.Data.Entity;
using System.IO;
using Selsaro_General;
using System.Transactions;
using Selsaro_Controles;
using Selsaro_Aplicacion;

namespace CalraVo._3_Vistas.Controladoras {
    public partial class P_EntradaMercanciaCabecera_Controladora {

        /// <summary>
        /// Builds one unsaved receipt line, plus an optional nested promotion line, from an order
        /// line and the quantities the caller supplies, and advances the shared counter. Example:
        /// entering with _int_NumeroLinea = 5, the main line gets 5; with a per-unit promotion the
        /// nested line gets 6 and the caller sees 7, otherwise the caller sees 6. The order line
        /// must arrive with its navigation objects loaded (GEN_TiposCompraVenta, MAE_Articulos,
        /// GEN_ImpuestosTipos, MAE_Embalajes, MAE_Embalajes2), because they are read without null
        /// checks.
        /// </summary>
        private COM_EntradasMercanciaLineas COM_EntradasMercanciaLineas_Convertir(ref int _int_NumeroLinea, _0_Modelos.INTERNO_COM_PedidosComprasLineas_Modelo _mdl_INTERNO_COM_PedidosCompraLineas_Modelo, decimal _dcm_Cantidad, decimal _dcm_Cantidad_SegundaUnidad) {

            //******************************************

            VentasCompras_Calculos obj_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                                                                                           g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor,
                                                                                           g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                                                                                           g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa,
                                                                                           _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.descuentoGeneral ?? 0);

            // Input model for the calculator; every property set below feeds the single
            // CargaInicial call further down.
            INTERNO_VentasCompras_Calculos_Modelo mdl_INTERNO_VentasCompras_Calculos_Modelo = new INTERNO_VentasCompras_Calculos_Modelo();

            // The purchase/sale type travels as both its option value and its id; the option is
            // read through the GEN_TiposCompraVenta navigation.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_TipoCompraVenta_Opcion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_TiposCompraVenta.opcion;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_TipoCompraVenta_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idTipoCompraVenta;

            // Article id, code, description and traceability all come from the MAE_Articulos
            // navigation, not from idArticulo, so that object must be loaded.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.id;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Codigo = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.codigo;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_Descripcion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.descripcion;
            // Uses the traceability setting for entries, matching a goods receipt rather than a
            // dispatch.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Articulo_TipoTrazabilidad = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas;

            // Loads the masters library from the same folder as the running assembly, with its
            // file name taken from Variables; a missing file makes LoadFrom throw before anything
            // is calculated.
            Assembly assembly_Maestro = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
            Type type_Maestro = assembly_Maestro.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
            object obj_Maestro = Activator.CreateInstance(type_Maestro);
            // The target method is looked up as a non-public instance method, which is why
            // reflection is used instead of a direct call; if the name in Variables matches no
            // such method, GetMethod returns null and the Invoke below throws a
            // NullReferenceException.
            MethodInfo method_Maestro = obj_Maestro.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELOLISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
            // Argument order must match the invoked method's parameters: article id first, then
            // the receipt header's supplier id.
            object[] parameters_Maestro = { _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor };
            // The reflected result is cast to the supplier-article-code list; a different return
            // type throws InvalidCastException here.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_CodigosArticuloProveedor = (List<MAE_Proveedores_CodigosArticuloProveedor>)method_Maestro.Invoke(obj_Maestro, parameters_Maestro);

            // Tax type id, code and description come from the GEN_ImpuestosTipos navigation of the
            // order line.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.id;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Codigo = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.codigo;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_ImpuestoTipo_Descripcion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_ImpuestosTipos.descripcion;

            //PARA LA TARIFA
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_NomenclaturaPrecio = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_NomenclaturasPrecios;

            //PARA EL EMBALAJE Y PRECIO 
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo = new List<INTERNO_ComboBox_Modelo>();
            // Loads the same masters library and type again and creates a separate instance for
            // the packaging lookup.
            Assembly assembly_Embalajes = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
            Type type_Embalajes = assembly_Embalajes.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
            object obj_Embalajes = Activator.CreateInstance(type_Embalajes);
            MethodInfo method_Embalajes = obj_Embalajes.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSEMBALAJES_OBTENERMODELOLISTADO_POR_ARTICULO, BindingFlags.NonPublic | BindingFlags.Instance);
            // The packaging lookup takes only the article id.
            object[] parameters_Embalajes = { _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo };
            List<MAE_Articulos_Embalajes> result_Embalajes = (List<MAE_Articulos_Embalajes>)method_Embalajes.Invoke(obj_Embalajes, parameters_Embalajes);
            // A null or empty result leaves PROPIEDAD_EmbalajesPorArticulo as the empty list
            // created just above, so the calculator never receives null for it.
            if (result_Embalajes != null) {
                if (result_Embalajes.Count > 0) {
                    foreach (var item in result_Embalajes) {
                        // Each packaging becomes a combo entry keyed by its id as text and shown
                        // by its description; every item needs its MAE_Embalajes navigation
                        // loaded.
                        mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajesPorArticulo.Add(new INTERNO_ComboBox_Modelo(item.MAE_Embalajes.id.ToString(), item.MAE_Embalajes.descripcion));
                    }
                }
            }

            // The packaging chosen on the order line, with its relation and operation, describes
            // how the principal quantity converts.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idEmbalaje;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Texto = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes.descripcion;
            // The principal quantity is the caller's argument, not the order line's own quantity,
            // so the caller decides how much is being received.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Principal = _dcm_Cantidad;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Relacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.relacion;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Embalaje_Operacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.operacion;
            // A missing second-unit price quantity becomes 0.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_Precio_Cantidad_SegundaUnidad ?? 0;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_idEmbalaje;
            // The second-unit packaging text is set only when that navigation exists; otherwise
            // the property keeps whatever default the model gives it.
            if (_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes1 != null) {
                mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Texto = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes1.descripcion;
            }   
            // A missing second-unit relation defaults to 1, a neutral conversion factor.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajeSegundaUnidad_Relacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.segundaUnidad_relacion ?? 1;
            // The secondary quantity also comes from the caller.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Cantidad_Secundaria = _dcm_Cantidad_SegundaUnidad;

            //PARA EL IMPORTE, PRECIO Y DESCUENTO GENERAL
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_Precio_Final = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.precio;
            // Same null-to-0 rule as the discount given to the calculator's constructor, so both
            // places see one value.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_DescuentoGeneral = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.descuentoGeneral ?? 0;
            // A missing rounding setting defaults to 3.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_NumeroRedondeo = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.numeroRedondeo ?? 3;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_idEmbalaje;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_relacion;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_operacion;
            // The main-packaging description is read through MAE_Embalajes2 directly, so that
            // navigation must be present.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes2.descripcion;
            // No main-packaging price list is supplied; only the single stored price on the next
            // line is passed.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipal_Precios = null;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_precio = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_precio;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
            // Same defaults as for the chosen packaging: relation 1 and price quantity 0 when
            // null.
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_relacion ?? 1;
            mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad ?? 0;
            // As with MAE_Embalajes1, this text is assigned only when the navigation is loaded.
            if (_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes3 != null) {
                mdl_INTERNO_VentasCompras_Calculos_Modelo.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Embalajes3.descripcion;
            }            

            //PARA LOS PRECIOS DE LA LINEA SI HUBIERA
            decimal? dcm_CantidadSegundaUnidadEnPromo = null;
            // When the order line has a linked promotion line, that line's second-unit quantity is
            // passed on; otherwise null is passed.
            if (_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null) {
                dcm_CantidadSegundaUnidadEnPromo = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.segundaUnidad_cantidad;
            }

            // Runs the calculation. Every PROPIEDAD_ value read from obj_VentasCompras_Calculos
            // below is taken after this call, and the order line's TarifasPromociones are
            // evaluated here.
            obj_VentasCompras_Calculos.CargaInicial(mdl_INTERNO_VentasCompras_Calculos_Modelo, dcm_CantidadSegundaUnidadEnPromo, _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.TarifasPromociones);

            //******************************************

            COM_EntradasMercanciaLineas EntradaMercanciaLinea = new COM_EntradasMercanciaLineas();            
            // The id -1 marks the line as not yet saved.
            EntradaMercanciaLinea.id = -1;
            // Attaches the line to the receipt header being edited.
            EntradaMercanciaLinea.idEntradaMercanciaCabecera = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            EntradaMercanciaLinea.idTipoCompraVenta = obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;
            // Loads the type navigation by id so the line carries it alongside idTipoCompraVenta.
            EntradaMercanciaLinea.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(EntradaMercanciaLinea.idTipoCompraVenta);
            EntradaMercanciaLinea.idEntradaMercanciaLinea_PromocionesTarifasAsociadas = null;
            // Keeps the link back to the source order line, together with its supplier article
            // code.
            EntradaMercanciaLinea.idPedidoCompraLinea = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.id;
            EntradaMercanciaLinea.idProveedorCodigoArticuloProveedor = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idProveedorCodigoArticuloProveedor;
            EntradaMercanciaLinea.idArticulo = obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;
            // Takes the counter's current value; it is incremented only after the main line is
            // complete.
            EntradaMercanciaLinea.numeroLinea = _int_NumeroLinea;
            EntradaMercanciaLinea.idAlmacen = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idAlmacen;
            EntradaMercanciaLinea.idUbicacion = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idUbicacion;
            // Quantity, packaging and operation are the calculator's results, which may differ
            // from the inputs.
            EntradaMercanciaLinea.cantidad = obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
            EntradaMercanciaLinea.idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
            // The stored relation is the calculator's principal-quantity relation, not the
            // packaging relation that was given as input.
            EntradaMercanciaLinea.relacion = obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
            EntradaMercanciaLinea.operacion = obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;
            EntradaMercanciaLinea.segundaUnidad_Precio_Cantidad_SegundaUnidad = obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
            EntradaMercanciaLinea.segundaUnidad_relacion = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
            EntradaMercanciaLinea.segundaUnidad_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;
            // A second-unit quantity is stored only for relational packagings; other lines keep
            // null there.
            if (obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional) {
                EntradaMercanciaLinea.segundaUnidad_cantidad = obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
            } else {
                EntradaMercanciaLinea.segundaUnidad_cantidad = null;
            }            
            EntradaMercanciaLinea.idNomenclaturaPrecio = obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
            EntradaMercanciaLinea.precio = obj_VentasCompras_Calculos.PROPIEDAD_Precio;
            EntradaMercanciaLinea.numeroRedondeo = obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
            EntradaMercanciaLinea.descuentoGeneral = obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
            // The amount is taken already computed from price, quantity, discounts and rounding
            // inside the calculator.
            EntradaMercanciaLinea.importe = obj_VentasCompras_Calculos.PROPIEDAD_Importe;            
            EntradaMercanciaLinea.idImpuestoTipo = obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;            
            // A null parent marks this as a top-level line, unlike the promotion line below.
            EntradaMercanciaLinea.idEntradaMercanciaLinea_Padre = null;
            // The main-packaging fields are copied from the calculator's results for the article's
            // main packaging.
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_relacion = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_operacion = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_precio = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_segundaUnidad_relacion = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
            EntradaMercanciaLinea.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
            // The counter moves on so the next line, whether the promotion line below or the
            // caller's next call, gets the following number.
            _int_NumeroLinea = _int_NumeroLinea + 1;

            // Only tariffs/promotions that the calculator marks for saving are copied; a null or
            // empty list leaves the collection null.
            if (obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0) {
                EntradaMercanciaLinea.COM_EntradasMercanciaLineas_TarifasPromociones = new List<COM_EntradasMercanciaLineas_TarifasPromociones>();
                foreach (var itemTarifaPromocion in obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR) {
                    COM_EntradasMercanciaLineas_TarifasPromociones oEntradaMercanciaTratifaPromocion = new COM_EntradasMercanciaLineas_TarifasPromociones();

                    // Both ids are -1 placeholders, since neither this record nor its parent line
                    // has been saved yet.
                    oEntradaMercanciaTratifaPromocion.id = -1;
                    oEntradaMercanciaTratifaPromocion.idEntradaMercanciaLinea = -1;

                    // Code, description, the five discounts, increment and rounding are copied one
                    // to one from the calculator item.
                    oEntradaMercanciaTratifaPromocion.codigo = itemTarifaPromocion.TarifaPromocion_Codigo;
                    oEntradaMercanciaTratifaPromocion.descripcion = itemTarifaPromocion.TarifaPromocion_Descripcion;
                    oEntradaMercanciaTratifaPromocion.descuento_1 = itemTarifaPromocion.TarifaPromocion_Descuento_1;
                    oEntradaMercanciaTratifaPromocion.descuento_2 = itemTarifaPromocion.TarifaPromocion_Descuento_2;
                    oEntradaMercanciaTratifaPromocion.descuento_3 = itemTarifaPromocion.TarifaPromocion_Descuento_3;
                    oEntradaMercanciaTratifaPromocion.descuento_4 = itemTarifaPromocion.TarifaPromocion_Descuento_4;
                    oEntradaMercanciaTratifaPromocion.descuento_5 = itemTarifaPromocion.TarifaPromocion_Descuento_5;
                    oEntradaMercanciaTratifaPromocion.incremento = itemTarifaPromocion.TarifaPromocion_Incremento;
                    oEntradaMercanciaTratifaPromocion.numeroRedondeo = itemTarifaPromocion.TarifaPromocion_NumeroRedondeo;
                    oEntradaMercanciaTratifaPromocion.tipo = itemTarifaPromocion.TarifaPromocion_Tipo;
                    // A null fixed/dynamic price indicator is stored as the fixed-price code from
                    // Variables.
                    oEntradaMercanciaTratifaPromocion.precioFijoDinamico = itemTarifaPromocion.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO;
                    oEntradaMercanciaTratifaPromocion.precio = itemTarifaPromocion.TarifaPromocion_Precio;
                    oEntradaMercanciaTratifaPromocion.idNomenclaturaPrecio = itemTarifaPromocion.TarifaPromocion_NomenclaturaPrecio_Id;
                    oEntradaMercanciaTratifaPromocion.descuentoMoneda = itemTarifaPromocion.TarifaPromocion_DescuentoMoneda;

                    // The A/B promotion quantities, percentage, article, packaging and cancelled
                    // flag are copied unchanged.
                    oEntradaMercanciaTratifaPromocion.AB_Cantidad_A = itemTarifaPromocion.TarifaPromocion_AB_Cantidad_A;
                    oEntradaMercanciaTratifaPromocion.AB_Cantidad_B = itemTarifaPromocion.TarifaPromocion_AB_Cantidad_B;
                    oEntradaMercanciaTratifaPromocion.AB_Porcentaje = itemTarifaPromocion.TarifaPromocion_AB_Porcentaje;
                    oEntradaMercanciaTratifaPromocion.AB_idArticulo = itemTarifaPromocion.TarifaPromocion_AB_Articulo_id;
                    oEntradaMercanciaTratifaPromocion.AB_idEmbalaje = itemTarifaPromocion.TarifaPromocion_AB_Embalaje_id;
                    oEntradaMercanciaTratifaPromocion.AB_Cancelado = itemTarifaPromocion.TarifaPromocion_AB_Cancelado;

                    // Order, error message and the disabled, not-applied and applied-on-line flags
                    // keep the calculator's evaluation state.
                    oEntradaMercanciaTratifaPromocion.orden = itemTarifaPromocion.Orden;
                    oEntradaMercanciaTratifaPromocion.mensaje_Error = itemTarifaPromocion.Mensaje_Error;
                    oEntradaMercanciaTratifaPromocion.desactivado = itemTarifaPromocion.Desactivado;
                    oEntradaMercanciaTratifaPromocion.noAplicarTarifa = itemTarifaPromocion.NoAplicarTarifa;
                    oEntradaMercanciaTratifaPromocion.aplicadaEnLinea = itemTarifaPromocion.AplicadaEnLinea;

                    // Conditions are copied only when present; otherwise the collection is set to
                    // null.
                    if (itemTarifaPromocion.Condicionantes != null && itemTarifaPromocion.Condicionantes.Count > 0) {
                        oEntradaMercanciaTratifaPromocion.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = new List<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>();
                        foreach (var itemTarifaPromocionCondicionante in itemTarifaPromocion.Condicionantes) {
                            COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes oVenGesTarifasPromocionesCondicionantes = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes();

                            // Placeholder ids again, since the owning tariff record is also
                            // unsaved.
                            oVenGesTarifasPromocionesCondicionantes.id = -1;
                            oVenGesTarifasPromocionesCondicionantes.idEntradaMercanciaLineaTarifaPromocion = -1;

                            // Only the quantity bounds with their operators are copied from each
                            // condition.
                            oVenGesTarifasPromocionesCondicionantes.cantidad_Desde_Operador = itemTarifaPromocionCondicionante.Condicionante_Cantidad_Desde_Operador;
                            oVenGesTarifasPromocionesCondicionantes.cantidad_Desde_Valor = itemTarifaPromocionCondicionante.Condicionante_Cantidad_Desde_Valor;
                            oVenGesTarifasPromocionesCondicionantes.cantidad_Hasta_Operador = itemTarifaPromocionCondicionante.Condicionante_Cantidad_Hasta_Operador;
                            oVenGesTarifasPromocionesCondicionantes.cantidad_Hasta_Valor = itemTarifaPromocionCondicionante.Condicionante_Cantidad_Hasta_Valor;
                            // The and/or link and all amount bounds are always stored as null on
                            // these records.
                            oVenGesTarifasPromocionesCondicionantes.condicionante_Y_O = null;
                            oVenGesTarifasPromocionesCondicionantes.importe_Desde_Operador = null;
                            oVenGesTarifasPromocionesCondicionantes.importe_Desde_Valor = null;
                            oVenGesTarifasPromocionesCondicionantes.importe_Hasta_Operador = null;
                            oVenGesTarifasPromocionesCondicionantes.importe_Hasta_Valor = null;

                            // Each condition is added to the collection created just above, in the
                            // calculator's order.
                            oEntradaMercanciaTratifaPromocion.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.Add(oVenGesTarifasPromocionesCondicionantes);
                        }
                    } else {
                        // An explicit null is stored when there are no conditions.
                        oEntradaMercanciaTratifaPromocion.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = null;
                    }

                    // Each converted tariff is appended to the receipt line in the calculator's
                    // order.
                    EntradaMercanciaLinea.COM_EntradasMercanciaLineas_TarifasPromociones.Add(oEntradaMercanciaTratifaPromocion);
                }
            } else {
                // An explicit null is stored when there are no tariffs to save.
                EntradaMercanciaLinea.COM_EntradasMercanciaLineas_TarifasPromociones = null;
            }

            // A promotion line is built only when the calculator found a per-unit promotion and
            // the order line has a linked promotion line; either one alone is not enough.
            if (obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe && _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null) {
                COM_EntradasMercanciaLineas EntradaMercanciaLinea_PromocionesPorUnidad = new COM_EntradasMercanciaLineas();
                EntradaMercanciaLinea_PromocionesPorUnidad.id = -1;
                EntradaMercanciaLinea_PromocionesPorUnidad.idEntradaMercanciaCabecera = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
                // Type, order-line id, supplier code and warehouse come from the linked promotion
                // order line, while quantities and prices come from the calculator's promotion
                // results.
                EntradaMercanciaLinea_PromocionesPorUnidad.idTipoCompraVenta = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idTipoCompraVenta;
                // Loads the type navigation for the promotion line's own type.
                EntradaMercanciaLinea_PromocionesPorUnidad.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(EntradaMercanciaLinea_PromocionesPorUnidad.idTipoCompraVenta);
                EntradaMercanciaLinea_PromocionesPorUnidad.idEntradaMercanciaLinea_PromocionesTarifasAsociadas = null;
                EntradaMercanciaLinea_PromocionesPorUnidad.idPedidoCompraLinea = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.id;
                EntradaMercanciaLinea_PromocionesPorUnidad.idProveedorCodigoArticuloProveedor = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idProveedorCodigoArticuloProveedor;
                // The article may differ from the main line's, as it comes from the promotion
                // result.
                EntradaMercanciaLinea_PromocionesPorUnidad.idArticulo = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                // The counter has already been advanced, so this line is numbered right after the
                // main line.
                EntradaMercanciaLinea_PromocionesPorUnidad.numeroLinea = _int_NumeroLinea;
                EntradaMercanciaLinea_PromocionesPorUnidad.idAlmacen = _mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idAlmacen;
                // No location is set for the promotion line, unlike the main line.
                EntradaMercanciaLinea_PromocionesPorUnidad.idUbicacion = null;
                EntradaMercanciaLinea_PromocionesPorUnidad.cantidad = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                EntradaMercanciaLinea_PromocionesPorUnidad.idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                EntradaMercanciaLinea_PromocionesPorUnidad.relacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.operacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.segundaUnidad_Precio_Cantidad_SegundaUnidad = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                EntradaMercanciaLinea_PromocionesPorUnidad.segundaUnidad_relacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.segundaUnidad_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                // Unlike the main line, the second-unit quantity is always assigned here, whatever
                // the packaging type.
                EntradaMercanciaLinea_PromocionesPorUnidad.segundaUnidad_cantidad = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;
                EntradaMercanciaLinea_PromocionesPorUnidad.idNomenclaturaPrecio = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                EntradaMercanciaLinea_PromocionesPorUnidad.precio = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                EntradaMercanciaLinea_PromocionesPorUnidad.numeroRedondeo = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                EntradaMercanciaLinea_PromocionesPorUnidad.descuentoGeneral = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                // The amount is the calculator's figure for the promotion units.
                EntradaMercanciaLinea_PromocionesPorUnidad.importe = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;
                EntradaMercanciaLinea_PromocionesPorUnidad.idImpuestoTipo = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;
                // The parent reference is a -1 placeholder; the link to the main line is expressed
                // by adding this line to its child collection below.
                EntradaMercanciaLinea_PromocionesPorUnidad.idEntradaMercanciaLinea_Padre = -1;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_relacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_operacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_precio = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_relacion = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                EntradaMercanciaLinea_PromocionesPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
                // The line starts out not deleted.
                EntradaMercanciaLinea_PromocionesPorUnidad.fechaBorrado = null;

                // The child collection is created fresh and holds just this promotion line.
                EntradaMercanciaLinea.COM_EntradasMercanciaLineas1 = new List<COM_EntradasMercanciaLineas>();
                EntradaMercanciaLinea.COM_EntradasMercanciaLineas1.Add(EntradaMercanciaLinea_PromocionesPorUnidad);

                // The promotion line consumes one more number, so the caller's counter ends two
                // above its starting value.
                _int_NumeroLinea = _int_NumeroLinea + 1;
            }
            // Only the main line is returned; the promotion line is reached through
            // COM_EntradasMercanciaLineas1.
            return EntradaMercanciaLinea;
        }
    }
}
