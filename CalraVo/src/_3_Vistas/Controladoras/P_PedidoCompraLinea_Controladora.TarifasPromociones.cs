/*
 * Tariff, promotion and discount data for a purchase order line is read from the shared
 * calculation object g_obj_VentasCompras_Calculos and turned into entity objects for saving: one
 * entity per tariff/promotion with its quantity conditions, plus an optional extra order line for
 * a per-unit promotion. The same calculation object feeds the tariff/promotion grid on the form
 * g_frm_P_PedidoCompraLinea, which a BackgroundWorker fills row by row while a progress bar tracks
 * the shared counters. Deleting tariffs/promotions runs on a second worker behind a modal waiting
 * dialog, and Cambio_TarifaPromocion is called only when the deletion succeeded. A closed
 * accounting state switches the whole form to read-only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;

using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;

using CalraVo._0_Modelos;

using BrireRio;

/// <summary>
/// PEDIDOS COMPRA LINEA CONTROLADORA
/// </summary>
namespace CalraVo._3_Vistas.Controladoras
{
	public partial class P_PedidoCompraLinea_Controladora
	{
        #region _0_-_GRABAR_DATOS_AL_ML
        #region _1_-_GRABAR_TARIFAS_PROMOCIONES_DESCUENTOS_AL_ML
        /// <summary>
        /// Método que controla obtener todos los datos a grabar de las tarifas, promociones, descuentos del pedido compra linea seleccionado.
        /// </summary>
        /// <param name="_lng_idPedidoCompraLinea">Clave de pedido de compra linea - Tarifas Promociones</param>
        /// <returns>Tarifas Promociones Grabar</returns>
        public List<COM_PedidosComprasLineas_TarifasPromociones> Obtener_PedidosComprasLineas_TarifasPromociones_A_Grabar(Int64 _lng_idPedidoCompraLinea)
        {
            // The list is created up front, so the caller always receives a list and never null.
            // With no tariffs to save it comes back empty.
            List<COM_PedidosComprasLineas_TarifasPromociones> lst_COM_PedidosComprasLineas_TarifasPromociones = new List<COM_PedidosComprasLineas_TarifasPromociones>();

            // Both a null list and an empty list of tariffs to save skip the loop, so the method
            // returns an empty list in either case.
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null &&
                g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                // One entity is built for each tariff/promotion in
                // PROPIEDAD_TarifaPromocion_Listado_AGRABAR, and the output keeps the same order
                // as that list.
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_PedidosComprasLineas_TarifasPromociones obj_COM_PedidosComprasLineas_TarifasPromociones = new COM_PedidosComprasLineas_TarifasPromociones();
                    // Every entity gets id -1 whatever the source model holds. Only the order line
                    // key passed in ties it to an existing record.
                    obj_COM_PedidosComprasLineas_TarifasPromociones.id = -1;
                    // The line key comes from the caller, so all entities in one call share the
                    // same idPedidoCompraLinea.
                    obj_COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea = _lng_idPedidoCompraLinea;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.codigo = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Codigo;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descripcion = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descripcion;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuento_1 = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_1;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuento_2 = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_2;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuento_3 = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_3;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuento_4 = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_4;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuento_5 = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_5;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.incremento = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Incremento;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.numeroRedondeo = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NumeroRedondeo;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.tipo = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Tipo;
                    // A null fixed/dynamic price flag falls back to
                    // Variables.G_INT_TIPOPRECIO_FIJO_CODIGO. The saved entity therefore always
                    // has a value here, even when the model has none.
                    obj_COM_PedidosComprasLineas_TarifasPromociones.precioFijoDinamico = (mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO);
                    obj_COM_PedidosComprasLineas_TarifasPromociones.precio = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Precio;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NomenclaturaPrecio_Id;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.descuentoMoneda = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_DescuentoMoneda;
                    // The AB_ group copies the quantity A, quantity B, percentage, article,
                    // packaging and cancelled fields unchanged from the model.
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_A = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_A;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_B = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_B;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_Porcentaje = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Porcentaje;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Articulo_id;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Embalaje_id;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.AB_Cancelado = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cancelado;
                    // Order, error message and the deactivated, do-not-apply and applied-on-line
                    // flags are carried over as-is, so a tariff in error or deactivated is still
                    // saved along with its message and flags.
                    obj_COM_PedidosComprasLineas_TarifasPromociones.orden = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Orden;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.mensaje_Error = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Mensaje_Error;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.desactivado = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Desactivado;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.noAplicarTarifa = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.NoAplicarTarifa;
                    obj_COM_PedidosComprasLineas_TarifasPromociones.aplicadaEnLinea = mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.AplicadaEnLinea;

                    //CONDICIONANTES
                    if (mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes != null && mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes.Count > 0)
                    {
                        obj_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new List<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes>();

                        // The conditions are iterated as
                        // INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo, and each one
                        // becomes one condition entity.
                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo mdl_INTERNO_TarifaPromocion_VentasCompras_Condicionantes_Modelo in mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes)
                        {
                            COM_PedidosComprasLineas_TarifasPromociones_Condicionantes obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();
                            // The condition id and its parent tariff key are both -1. The link to
                            // its tariff/promotion entity exists only because the condition object
                            // is nested inside that entity's collection.
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.id = -1;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion = -1;
                            // Only the quantity bounds (from/to operator and value) are taken from
                            // the model.
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador = mdl_INTERNO_TarifaPromocion_VentasCompras_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Operador;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor = mdl_INTERNO_TarifaPromocion_VentasCompras_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Valor;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador = mdl_INTERNO_TarifaPromocion_VentasCompras_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Operador;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor = mdl_INTERNO_TarifaPromocion_VentasCompras_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Valor;
                            // The AND/OR link and all amount bounds are set to null for every
                            // condition, whatever the model holds.
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O = null;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador = null;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor = null;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador = null;
                            obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor = null;

                            obj_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Add(obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes);
                        }
                    }
                    else
                    {
                        // A null collection, rather than an empty one, is what marks a
                        // tariff/promotion with no conditions.
                        obj_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = null;
                    }

                    // The entity is added after its conditions are attached, so the returned list
                    // holds complete objects.
                    lst_COM_PedidosComprasLineas_TarifasPromociones.Add(obj_COM_PedidosComprasLineas_TarifasPromociones);
                }
            }

            // The result is either empty or has exactly one entity per model in the list to save.
            return lst_COM_PedidosComprasLineas_TarifasPromociones;
        }
        #endregion _1_-_GRABAR_TARIFAS_PROMOCIONES_PROMOCIONES_POR_UNIDAD_DESCUENTOS_AL_ML
        #region _2_-_GRABAR_PROMOCIONES_PROMOCIONES_POR_UNIDAD_AL_ML
        /// <summary>
        /// Método que controla obtener todos los datos de la promocion por unidad del pedido compra linea seleccionado.
        /// </summary>
        /// <param name="_lng_idPedidoCompraLinea">Clave de pedido de compra linea</param>
        /// <param name="_int_NumeroLinea">Numero de la linea del pedido de compra</param>
        /// <param name="_lng_idProveedorCodigoArticuloProveedor_RELACIONADO">Clave del codigo de proveedor -> similar al principal pero en la promocion</param>
        /// <returns>Promocion por Unidad</returns>
        public COM_PedidosComprasLineas Obtener_PedidosComprasLineas_PromocionPorUnidad_Grabar(Int64 _lng_idPedidoCompraLinea, int _int_NumeroLinea, Int64? _lng_idProveedorCodigoArticuloProveedor_RELACIONADO)
        {
            // The result stays null unless a per-unit promotion exists, so callers get null when
            // there is nothing to save for it.
            COM_PedidosComprasLineas obj_RelacionVentaArticuloEnPromocion = null;

            // All other fields are filled only when PROPIEDAD_PromocionPorUnidad_Existe is true.
            // With false or any other value the method returns null.
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe == true)
            {
                obj_RelacionVentaArticuloEnPromocion = new COM_PedidosComprasLineas();
                obj_RelacionVentaArticuloEnPromocion.id = ((g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null) && (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null) ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.id : -1);
                // The header key comes from the header model, so the promotion line belongs to the
                // same order header as the current model.
                obj_RelacionVentaArticuloEnPromocion.idPedidoCompraCabecera = g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.id;
                // The related supplier article code key is taken from the parameter and may be
                // null.
                obj_RelacionVentaArticuloEnPromocion.idProveedorCodigoArticuloProveedor = _lng_idProveedorCodigoArticuloProveedor_RELACIONADO;
                // The article comes from the calculation object, not from the form, so it may
                // differ from the main line's article.
                obj_RelacionVentaArticuloEnPromocion.idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;

                // An existing linked promotion line keeps its own line number, so editing does not
                // renumber it.
                if ((g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null) && (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null))
                {
                    obj_RelacionVentaArticuloEnPromocion.numeroLinea = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.numeroLinea;
                }
                else
                {
                    obj_RelacionVentaArticuloEnPromocion.numeroLinea = _int_NumeroLinea + 1;
                }

                // The warehouse id is copied straight from the form's promotion warehouse
                // selector, with no range check.
                obj_RelacionVentaArticuloEnPromocion.idAlmacen = g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id;

                // A location id above -1 is stored as given. Any value of -1 or less is stored as
                // null, so for example -1 becomes no location.
                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id > -1)
                {
                    obj_RelacionVentaArticuloEnPromocion.idUbicacion = g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id;
                }
                else
                {
                    obj_RelacionVentaArticuloEnPromocion.idUbicacion = null;
                }

                // From here on, type, quantity, packaging, conversion, second-unit data, price,
                // rounding, discount, amount and tax all come from the per-unit promotion
                // properties of the calculation object, not from the form.
                obj_RelacionVentaArticuloEnPromocion.idTipoCompraVenta = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id;
                obj_RelacionVentaArticuloEnPromocion.cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                obj_RelacionVentaArticuloEnPromocion.idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                obj_RelacionVentaArticuloEnPromocion.relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                obj_RelacionVentaArticuloEnPromocion.operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
                // The second-unit fields record the price-per-second-unit integer value, the
                // related packaging's conversion and id, and the related quantity.
                obj_RelacionVentaArticuloEnPromocion.segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                obj_RelacionVentaArticuloEnPromocion.segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                obj_RelacionVentaArticuloEnPromocion.segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                obj_RelacionVentaArticuloEnPromocion.segundaUnidad_cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;
                obj_RelacionVentaArticuloEnPromocion.idNomenclaturaPrecio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                obj_RelacionVentaArticuloEnPromocion.precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                obj_RelacionVentaArticuloEnPromocion.numeroRedondeo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                obj_RelacionVentaArticuloEnPromocion.descuentoGeneral = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                obj_RelacionVentaArticuloEnPromocion.importe = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;
                obj_RelacionVentaArticuloEnPromocion.idImpuestoTipo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;

                // This sets the parent link. The key of the main order line passed in marks this
                // line as the promotion line hanging from it.
                obj_RelacionVentaArticuloEnPromocion.idPedidoCompraLinea_Padre = _lng_idPedidoCompraLinea;

                // The embalajePrincipalDelArticulo_ group records packaging, conversion,
                // operation, price and second-unit data for the article's main packaging, copied
                // from the matching calculation properties.
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                obj_RelacionVentaArticuloEnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
                // The deletion date is always cleared, so a line saved through this path is never
                // marked as deleted.
                obj_RelacionVentaArticuloEnPromocion.fechaBorrado = null;
            }

            // The method returns either null or a fully populated promotion line.
            return obj_RelacionVentaArticuloEnPromocion;
        }
        #endregion _2_-_GRABAR_PROMOCIONES_PROMOCIONES_POR_UNIDAD_AL_ML
        #endregion _0_-_GRABAR_DATOS_AL_ML

        #region TAREA ASINCRONA TARIFAS PROMOCIONES
        /// <summary>
        /// Método que controla rellenar el datagridview con los datos obtenidos por la clase de tarifas promociones y descuentos (VentasCompras_Calculos)
        /// Actualiza el control selsaro de barra de progreso según la cantidad de registros que va realizando.
        /// </summary>
        private void Rellenar_DataGridView_TarifasPromociones()
        {
            try
            {
                // With no tariff/promotion list in the calculation object, nothing happens: the
                // grid and progress bar are left as they were.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null)
                {
                    // The worker is created once and then reused. When it already exists, the UI
                    // thread waits for any fill still in progress before clearing the grid.
                    if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
                    {
                        // Application.DoEvents keeps processing window messages during the wait,
                        // so pending ProgressChanged events of the earlier fill still run and the
                        // form stays responsive.
                        while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                            Application.DoEvents();
                    }
                    else
                    {
                        // On first use the worker is created and its DoWork, ProgressChanged and
                        // RunWorkerCompleted handlers are attached. Because this happens only
                        // here, the handlers are never attached twice.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones = new BackgroundWorker();
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed);
                        // Progress reporting must be enabled because every grid row reaches the UI
                        // through ReportProgress. Without it, ReportProgress throws.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerReportsProgress = true;
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerSupportsCancellation = true;
                    }

                    // The grid and both shared counters are reset before the worker starts, so
                    // rows from a previous fill do not stay alongside the new ones.
                    g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
                    g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                    g_int_TotalRegistros_TarifasPromociones = 0;
                    // The progress bar starts at total 0 and position 0. DoWork sets the real
                    // total when it starts.
                    g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                    g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
                    // RunWorkerAsync is reached only after the busy wait, because calling it while
                    // the worker is still busy throws.
                    g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/Rellenar_DataGridView_TarifasPromociones");
            }
        }

        /// <summary>
        /// Método que controla la ejecución de la tarea en asincrono
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The total is written on the worker thread and read by ProgressChanged on the UI
                // thread. It is set before the first report, so every update sees the real count.
                g_int_TotalRegistros_TarifasPromociones = g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.Count;

                // Rows are produced in ascending Orden. ToList takes a snapshot of the sorted
                // sequence before the loop starts.
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo obj_TarifaPromocion_VentasCompras in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado.OrderBy(m => m.Orden).ToList())
                {
                    // A pending cancellation is checked before each item, so a cancel stops the
                    // fill at the next row and leaves the rows already added in the grid.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        // Setting e.Cancel marks the run as cancelled for RunWorkerCompleted.
                        e.Cancel = true;
                        return;
                    }

                    // The counter is increased before the row is reported. ProgressChanged reads
                    // the shared counter when it runs, so the bar can show a value a little ahead
                    // of the rows already added.
                    g_int_TotalRegistrosInsertados_TarifasPromociones++;
                    ((BackgroundWorker)sender).ReportProgress(2, this.Transformar_Modelo_A_Row_TarifaPromocion(obj_TarifaPromocion_VentasCompras, null));
                    // A one-millisecond pause after each row gives the UI thread time to handle
                    // queued progress events between rows.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException exA)
            {
                // Both a thread abort and any unexpected exception are logged with this method's
                // path. A Control_Errores exception ends the fill without logging.
                Control_Errores.Errores_Log("", exA,
                    "P_PedidoCompraLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork");
            }
            catch (Control_Errores)
            {
                /*Nada*/
            }
            catch (Exception ex)
            {
                // After any exception the rows already sent stay in the grid, and the fill stops.
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork");
            }
        }

        /// <summary>
        /// Método que controla la modificación de datos por la tarea asíncrona
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // This handler runs on the thread that started the worker, which is why the grid
                // can be changed here. The row built in DoWork arrives as UserState, and the
                // percentage value is not used.
                g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Add((DataGridViewRow)e.UserState);
                // The total and current counters are re-applied to the progress bar on every row.
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;
            }
            catch (Exception)
            {
                /* Nada */
            }
        }

        /// <summary>
        /// Método que controla la finalización de la tarea, no tiene nada, pero no funciona la tarea asincrona si no existe.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed(object sender, RunWorkerCompletedEventArgs e) {/* Nada */}
        
        /// <summary>
        /// Método que convierte un datarow del datagridview tarifas promociones y actualiza los valores del mismo según el modelo enviado por parámetros.
        /// </summary>
        /// <param name="_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo">Modelo con los datos de la Tarifa Promocion en la que estás.</param>
        /// <param name="_obj_DataGridViewRow">Datarow que contiene la linea a actualizar.</param>
        /// <returns>Datarow con los valores actualizados</returns>
        public DataGridViewRow Transformar_Modelo_A_Row_TarifaPromocion(INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // When a row is passed in, its cells are overwritten in place. Otherwise a new row is
            // built.
            DataGridViewRow row = _obj_DataGridViewRow;

            if (row == null)
            {
                // A new row is cloned from the grid's RowTemplate, and CreateCells adds one cell
                // per grid column, so the cell index used below matches the column order.
                row = (DataGridViewRow)g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.RowTemplate.Clone();
                row.CreateCells(g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones);
            }

            // Cells are filled by position: the n-th entry of the column description list writes
            // cell n. That list and the grid columns must therefore be in the same order and have
            // the same count.
            int int_Posicion = 0;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                // Each column names a model property in Descripcion_Interna, read by reflection.
                // If the name matches no public property, GetProperty returns null and the
                // GetValue call throws.
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // The cast requires the property to be DateTime or DateTime?. A value of
                    // another type throws InvalidCastException.
                    DateTime? dtm_Fecha = (DateTime?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);

                    if (dtm_Fecha != null)
                    {
                        // A date is stored as a DateTime and a missing date clears the cell. For
                        // an existing row, a null value therefore removes the old date.
                        row.Cells[int_Posicion].Value = dtm_Fecha;
                    }
                    else
                    {
                        row.Cells[int_Posicion].Value = null;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN))
                {
                    bool? boo_Valor = (bool?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                    // A boolean is shown as text: true becomes "X", while false and null both
                    // become an empty string.
                    row.Cells[int_Posicion].Value = (((boo_Valor != null) && (boo_Valor == true)) ? "X" : "");
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    // Decimals follow the same rule as dates: a value is stored, and null clears
                    // the cell.
                    decimal? dcm_Valor = (decimal?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);

                    if (dcm_Valor != null)
                    {
                        row.Cells[int_Posicion].Value = dcm_Valor;
                    }
                    else
                    {
                        row.Cells[int_Posicion].Value = null;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    long? lng_Valor = (long?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);

                    // For long values, null leaves the cell untouched. A reused row keeps its
                    // previous value, while a new row keeps the template's default.
                    if (lng_Valor != null)
                    {
                        row.Cells[int_Posicion].Value = lng_Valor;
                    }
                }
                else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT))
                {
                    int? int_Valor = (int?)_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);

                    // Int columns follow the same rule as long ones: null leaves the existing cell
                    // value in place.
                    if (int_Valor != null)
                    {
                        row.Cells[int_Posicion].Value = int_Valor;
                    }
                }
                else
                {
                    // Any other type, text included, is copied as the raw object returned by
                    // reflection.
                    row.Cells[int_Posicion].Value = _mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo, null);
                }

                // The position moves on for every column, whatever its type, so the list and the
                // cells stay aligned.
                int_Posicion++;
            }

            // The method returns the row that was passed in, or the new row when none was given.
            return row;
        }
        #endregion TAREA ASINCRONA TARIFAS PROMOCIONES

        #region TAREA ASINCRONA BORRAR DATOS TARIFAS PROMOCIONES
        /// <summary>
        /// Método que controla la invocación a la tarea asincrona de borrar datos en las tarifas promociones.
        /// </summary>
        public void TarifasPromociones_BorrarDatos(List<Int64> _lst_IdsABorrar)
        {
            try
            {
                // The form is disabled and the waiting dialog is created before the worker starts,
                // so no input reaches the form while the deletion runs.
                g_frm_P_PedidoCompraLinea.Enabled = false;
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                // A new worker is built on every call, so each deletion has its own handlers and
                // result.
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork);
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_TarifasPromociones_BorrarDatos_Completed);
                // The list of ids to delete is passed as the worker argument and read back in
                // DoWork.
                g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos.RunWorkerAsync(_lst_IdsABorrar);

                // ShowDialog blocks here until the dialog closes. The Completed handler closes it
                // by disposing it, and runs through the modal dialog's message loop.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If setting up or showing the dialog fails, the dialog is disposed and the form
                // re-enabled before the error is logged and shown, so the form is not left
                // disabled.
                if (!g_frm_PE_Esperando.IsDisposed)
                { g_frm_PE_Esperando.Dispose(); }
                g_frm_P_PedidoCompraLinea.Enabled = true;
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TarifasPromociones_BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Método que controla la invocación de la tarea asincrona de borrar datos en las tarifas promociones.
        /// </summary>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as successful and is replaced by the result from
            // TarifasPromociones_BorrarDatos_Final.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The cast expects the List<Int64> given to RunWorkerAsync. Any other argument
                // type throws and goes to the general exception handler.
                List<Int64> lst_IdsABorrar = (List<Int64>)e.Argument;
                mdl_INTERNO_ValorDevuelto_Modelo = this.TarifasPromociones_BorrarDatos_Final(lst_IdsABorrar);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and turned into a failed result with the delete-error
                // message.
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here. It only marks the result as
                // failed with the delete-error message.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                // Any other exception is logged and produces a failed result, using the save-data
                // error message text.
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // The result is set in finally, so the Completed handler always receives a value
                // unless the code above throws before the model exists.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Método control del resultado de la tarea en asincrono, ya finalizada.
        /// </summary>
        private void TareaAsincrona_TarifasPromociones_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting dialog is disposed and the form re-enabled before the result is checked,
            // so the UI is restored even when reading the result fails.
            if (!g_frm_PE_Esperando.IsDisposed)
            { g_frm_PE_Esperando.Dispose(); }
            g_frm_P_PedidoCompraLinea.Enabled = true;

            try
            {
                // The result is always the INTERNO_ValorDevuelto_Modelo that DoWork stored in
                // finally.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // On failure, a message is shown only when the text is not blank. Focus moves to
                // the model's Objeto only if one was set.
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                        if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraLinea, mdl_INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }
                }
                else
                {
                    // Cambio_TarifaPromocion is called only after a deletion that succeeded. A
                    // failed deletion does not trigger it.
                    this.Cambio_TarifaPromocion();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TareaAsincrona_TarifasPromociones_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Método que controla la parte final de la tarea en asincrono.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo TarifasPromociones_BorrarDatos_Final(List<Int64> _lst_idsABorrar)
        {
            // Success is assumed until the deletion throws.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The deletion itself happens in the calculation object, which receives the ids as
                // given.
                g_obj_VentasCompras_Calculos.Cambio_TarifaPromocion_Borrar(_lst_idsABorrar);
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception only marks the failure. Any other exception is also
                // logged. Both give the same delete-error message.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex,
                    "P_PedidoCompraLinea_Controladora/TarifasPromociones_BorrarDatos_Final");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            // Errors are returned in the model rather than thrown, so DoWork's own handlers only
            // see failures from outside this call.
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion TAREA ASINCRONA BORRAR DATOS TARIFAS PROMOCIONES

        #region CONTROLAR ESTADO
        /// <summary>
        /// Método que controla bloquear controles según el estado de contabilidad, si está cerrado, desactiva la visualización del formulario para que sea solo consulta.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            // Read-only mode is off by default and is switched on only when the state text exactly
            // equals the closed-accounting constant.
            bool boo_Estado = false;

            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                boo_Estado = true;
            }

            // The flag is always passed to SoloLectura.Empezar, so a state other than closed calls
            // it with false.
            Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_PedidoCompraLinea, boo_Estado);
        }
        #endregion CONTROLAR ESTADO
    }
}
