/*
 * Recalculates a purchase order's lines for a newly chosen supplier, date and general discount,
 * and stores them with the updated header in one transaction. Actualizar_LineasRecalculadas runs
 * on a BackgroundWorker and reports progress as it goes. For each top-level line it sets up a
 * price calculator with the line's article, packaging, type and quantities, then turns the results
 * into a new line entity through PedidosComprasLineas_AGrabar, which adds tariff/promotion rows
 * and an optional child line. It then writes the header fields, deletes the old lines and inserts
 * the new ones; the in-memory header changes only after that work is committed. A separate
 * completion handler for a header tax change closes the wait form and either restores the tax
 * selector or refreshes amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Transactions;

// USING INTERNOS DE FORMULARIOS
using Selsaro_Formularios;

// USING INTERNOS DEL FORMULARIO
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;

// USING INTERNOS SELSARO_APLICACION - General
using Selsaro_Aplicacion.General;

// USING INTERNOS SELSARO_APLICACION - Calculos
using Selsaro_Aplicacion.Calculos.VentasCompras;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        #region TAREAS ASINCRONAS

        /// <summary>
        /// Runs when the background task for a header tax change ends. On failure it shows any
        /// non-blank message and puts the selector back to the tax held on the header model. On
        /// success it refreshes tax amounts and clears the modified-data flag. Any exception raised
        /// here is logged, not rethrown.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed and the field cleared before the result is read, so the form
            // goes away even when reading the result throws.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            try
            {
                // The worker is expected to leave an INTERNO_ValorDevuelto_Modelo as its result;
                // anything else makes the cast throw, which ends in the log below.
                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // Blank messages are not shown, so a failure can end with only the selector
                    // being reset.
                    if (l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                    if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                    {
                        // Copies id, code, description and deletion date from the header's current
                        // tax back into the selector, undoing the user's choice on screen; focus
                        // then moves to that selector.
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.id;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;
                        Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraCabecera, g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera);
                    }
                }
                else
                {
                    // On success the change counts as stored, so the modified-data flag is reset
                    // after Actualizar_ImportesImpuestos has run.
                    Actualizar_ImportesImpuestos(false, true);
                    g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_Completed");
            }
        }

        #endregion TAREAS ASINCRONAS

        // Supplier id used to pick supplier article codes while lines are recalculated; null otherwise.
        private object g_obj_IdProveedor_Recalculo = null;

        private INTERNO_ValorDevuelto_Modelo Actualizar_LineasRecalculadas(MAE_Proveedores _mdl_MAE_Proveedores_Seleccionado, decimal _dcm_DescuentoGeneral, 
                DateTime _dtt_FechaSeleccionada, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_Respuesta = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_Respuesta.TodoCorrecto = false;
            try
            {
                List<COM_PedidosComprasLineas> l_lst_COM_PedidosComprasLineas_Nuevas = new List<COM_PedidosComprasLineas>();
                // Set before any line is built so PedidosComprasLineas_AGrabar matches supplier
                // article codes against the new supplier, because the header model keeps the old
                // one until the commit. It is cleared after both outer catch blocks.
                g_obj_IdProveedor_Recalculo = _mdl_MAE_Proveedores_Seleccionado.id;

                if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                {
                    // Passed by reference to the builder so numbering runs on across parents and
                    // any children they add, starting again from 1 whatever the old numbers were.
                    int l_int_NumeroLinea = 1;
                    // Only lines without a parent are recalculated. Child lines are not rebuilt
                    // from this list, though their ids are still deleted below, and each parent
                    // may get a new child from the promotion-per-unit step.
                    List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> l_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_LineaPadre = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.idPedidoCompraLinea_Padre.HasValue).ToList();
                    // The percentage argument is used as a code here: 3 carries a status text, 2
                    // the current count and 1 a total, in this case the number of parent lines.
                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                    _obj_BackgroundWorker.ReportProgress(2, 0);
                    _obj_BackgroundWorker.ReportProgress(1, l_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_LineaPadre.Count);
                    int Incremento_ = 0;
                    #region LINEAS SIN PADRE [PRINCIPAL]
                    // Ordering by numeroLinea keeps the old sequence while lines are renumbered.
                    // Example: old numbers 4, 7 and 9 become 1, 2 and 3 when none of them gets a
                    // child.
                    foreach (var i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in l_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_LineaPadre.OrderBy(m => m.numeroLinea))
                    {
                        // A fresh calculator is made for each line, set with the supplier type
                        // code, the new supplier, the chosen date, the header's company and the
                        // general discount, so no state carries over between lines.
                        VentasCompras_Calculos l_obj_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO,
                            _mdl_MAE_Proveedores_Seleccionado.id, _dtt_FechaSeleccionada, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa, _dcm_DescuentoGeneral);
                        // Gives the calculator the old line's article, packaging, type option and
                        // type id, quantity and second-unit quantity. The new price, amount,
                        // tariffs and packaging data are then read from its properties.
                        l_obj_VentasCompras_Calculos.Cambio_ClienteProveedorFecha(i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo, false, null,
                                i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idEmbalaje, i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GEN_TiposCompraVenta.opcion, i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idTipoCompraVenta,
                                i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.cantidad, i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_cantidad);
                        COM_PedidosComprasLineas l_mdl_COM_PedidosComprasLineas_PedidoCompra = PedidosComprasLineas_AGrabar(l_obj_VentasCompras_Calculos, i_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, 
                                ref l_int_NumeroLinea);
                        l_lst_COM_PedidosComprasLineas_Nuevas.Add(l_mdl_COM_PedidosComprasLineas_PedidoCompra);
                        Incremento_++;
                        // Reports the running count against the total set above, e.g. 2 of 5 after
                        // the second parent.
                        _obj_BackgroundWorker.ReportProgress(2, Incremento_);
                    }
                    #endregion LINEAS SIN PADRE [PRINCIPAL]
                }

                #region TRANSACCION GENERAL

                // Required joins an ambient transaction if one exists, or else starts a new one.
                // TimeSpan.MaxValue asks for the largest scope timeout, so a long recalculation is
                // not cut short by the scope's own timer.
                using (var l_obj_TrasaccionGeneral = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                {
                    try
                    {
                        // Count and total are reset to 0 while the header is written, because this
                        // step has nothing to count.
                        _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROCABECERA("proveedor"));
                        _obj_BackgroundWorker.ReportProgress(2, 0);
                        _obj_BackgroundWorker.ReportProgress(1, 0);
                        // Writes supplier, header tax, currency, date, prompt-payment and
                        // end-of-invoice discounts and the surcharge flag to the stored header.
                        // Null discounts are sent as 0 and a null surcharge as false. If this call
                        // fails, nothing below runs and the scope is disposed without Complete,
                        // which rolls it back.
                        INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_VariosCampos(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id,
                            _mdl_MAE_Proveedores_Seleccionado.id, _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera, _mdl_MAE_Proveedores_Seleccionado.idMoneda, _dtt_FechaSeleccionada,
                            _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago.HasValue ? _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago.Value : 0, _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura.HasValue ? _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura.Value : 0,
                            _mdl_MAE_Proveedores_Seleccionado.recargo.HasValue ? _mdl_MAE_Proveedores_Seleccionado.recargo.Value : false);
                        if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                        {
                            #region BORRAR REGISTRO ANTIGUOS
                            _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_BORRANDO_REGISTROSANTIGUOS());
                            // The list is checked again because the order may have no lines; in
                            // that case the else branch commits only the header update.
                            if (g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                            {
                                // Deletes by the ids of every listed line, children included,
                                // before the rebuilt lines are inserted.
                                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo_Borrar = g_obj_COM_PedidosComprasLineas_Datos.Borrar(g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Select(m => m.id).ToList());
                                if (l_mdl_INTERNO_ValorDevuelto_Modelo_Borrar.TodoCorrecto == true)
                                {
                                    #region INSERTAR REGISTRO NUEVOS
                                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_AGREGANDODATOS());
                                    INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo_Insertar = g_obj_COM_PedidosComprasLineas_Datos.Insertar(l_lst_COM_PedidosComprasLineas_Nuevas);
                                    if (l_mdl_INTERNO_ValorDevuelto_Modelo_Insertar.TodoCorrecto == true)
                                    {
                                        #region RECARGO EN CABECERA

                                        // Complete commits the header update, delete and insert
                                        // together. The in-memory header fields change only after
                                        // this, so a rollback leaves the model matching the stored
                                        // data.
                                        l_obj_TrasaccionGeneral.Complete();
                                        l_obj_TrasaccionGeneral.Dispose();

                                        // Mirrors on the header model the values just written,
                                        // plus the supplier, tax and currency objects. The
                                        // nullable discounts and surcharge are copied as they are,
                                        // not as the 0/false sent to storage.
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores_Seleccionado.idMoneda;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.recargo = _mdl_MAE_Proveedores_Seleccionado.recargo;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha = _dtt_FechaSeleccionada;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores_Seleccionado;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores_Seleccionado.GEN_ImpuestosCabecera;
                                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores_Seleccionado.GEN_Monedas;

                                        #endregion RECARGO EN CABECERA

                                        _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                        // The new ids come from a read by header id, because the
                                        // inserted entities were built with id -1.
                                        l_mdl_Respuesta.Objeto = g_obj_COM_PedidosComprasLineas_Datos.Obtener_IdsPedidoCompraLinea_PorCabecera(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id);
                                        l_mdl_Respuesta.TodoCorrecto = true;
                                    }
                                    #endregion INSERTAR REGISTRO NUEVOS
                                }
                            }
                            else
                            {
                                // Header-only path: with no lines there is nothing to delete or
                                // insert, so the header update is committed and the model updated
                                // the same way as above.
                                l_obj_TrasaccionGeneral.Complete();
                                l_obj_TrasaccionGeneral.Dispose();
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores_Seleccionado.idMoneda;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.recargo = _mdl_MAE_Proveedores_Seleccionado.recargo;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha = _dtt_FechaSeleccionada;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores_Seleccionado;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores_Seleccionado.GEN_ImpuestosCabecera;
                                g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores_Seleccionado.GEN_Monedas;
                                _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                l_mdl_Respuesta.Objeto = null;
                                l_mdl_Respuesta.TodoCorrecto = true;
                            }
                            #endregion BORRAR REGISTRO ANTIGUOS
                        }
                    }
                    catch (Control_Errores) { l_obj_TrasaccionGeneral.Dispose(); }
                    catch (Exception ex)
                    {
                        // Disposing without Complete rolls back all work done inside the scope.
                        // Exceptions of type Control_Errores take the same path but are not
                        // logged.
                        l_obj_TrasaccionGeneral.Dispose();
                        Control_Errores.Errores_Log(string.Empty, ex, "P_PedidoCompraCabecera_Controladora/Actualizar_LineasRecalculadas");
                    }
                }

                #endregion TRANSACCION GENERAL
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, "P_PedidoCompraCabecera_Controladora/Actualizar_LineasRecalculadas");
            }
            // Reset on every path, success or caught failure, so later line builds fall back to
            // the header's own supplier.
            g_obj_IdProveedor_Recalculo = null;
            return l_mdl_Respuesta;
        }

        /// <summary>
        /// Builds one new top-level line from a calculator that has already been given the old
        /// line's data. The line gets the header id, the supplier article code and calculator
        /// values for article, type, quantities, packaging, price, amount and tax type; the
        /// warehouse comes from the old line. It then attaches tariff/promotion rows and at most
        /// one child line. The shared counter moves on by one, and by one more when a child is
        /// attached.
        /// </summary>
        private COM_PedidosComprasLineas PedidosComprasLineas_AGrabar(VentasCompras_Calculos _obj_VentasCompras_Calculos,
            INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, ref int _int_NumeroLinea)
        {
            // Id -1 marks a line not yet stored. The parent link is left null because only
            // top-level lines are built here.
            COM_PedidosComprasLineas l_mdl_COM_PedidosComprasLineas = new COM_PedidosComprasLineas();

            ///////////////////////////////////////////////
            l_mdl_COM_PedidosComprasLineas.id = -1;

            // COMUNES PARA EL PadreHijo
            l_mdl_COM_PedidosComprasLineas.idPedidoCompraCabecera = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id;


            /// CODIGOS ARTICULOS PROVEEDOR
            l_mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = null;
            // Uses the first non-deleted code that belongs to the supplier being recalculated, or
            // else the header's idProveedor. If there is none, the field stays null.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Count > 0)
            {
                List<MAE_Proveedores_CodigosArticuloProveedor> l_lst_MAE_Proveedores_CodigosArticuloProveedor = _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m =>
                    !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_obj_IdProveedor_Recalculo ?? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor)).ToList();

                if (l_lst_MAE_Proveedores_CodigosArticuloProveedor != null && l_lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                {
                    // When several active codes match, the first one in the calculator's list is
                    // used.
                    l_mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = l_lst_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                }
            }

            // OTROS
            l_mdl_COM_PedidosComprasLineas.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;
            // Takes the shared counter, which moves on once this line is filled. Example: three
            // parents with no children get 1, 2 and 3.
            l_mdl_COM_PedidosComprasLineas.numeroLinea = _int_NumeroLinea;
            // The warehouse comes straight from the old line rather than from the calculator, and
            // the location is cleared.
            l_mdl_COM_PedidosComprasLineas.idAlmacen = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idAlmacen;
            l_mdl_COM_PedidosComprasLineas.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;
            l_mdl_COM_PedidosComprasLineas.idUbicacion = null;

            // DATOS ORIGINALES DEL PEDIDO
            l_mdl_COM_PedidosComprasLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
            l_mdl_COM_PedidosComprasLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;

            l_mdl_COM_PedidosComprasLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
            l_mdl_COM_PedidosComprasLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;
            l_mdl_COM_PedidosComprasLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
            l_mdl_COM_PedidosComprasLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;

            // The second-unit quantity is kept only when the calculator reports the packaging as
            // relational. Otherwise it is null, even if the old line had a value.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
            {
                l_mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
            }
            else
            {
                l_mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = null;
            }
            l_mdl_COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;

            // OTROS DATOS
            l_mdl_COM_PedidosComprasLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
            // Price, rounding, discount and amount are the calculator's results for the new
            // supplier and date, so they may differ from the old line.
            l_mdl_COM_PedidosComprasLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_Precio;
            l_mdl_COM_PedidosComprasLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
            l_mdl_COM_PedidosComprasLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
            l_mdl_COM_PedidosComprasLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_Importe;
            l_mdl_COM_PedidosComprasLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;

            // COMUNES PARA EL PadreHijo
            l_mdl_COM_PedidosComprasLineas.idPedidoCompraLinea_Padre = null;

            /// DATOS DEL EMBALAJE PRINCIPAL DEL ARTICULO
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
            // These fields store the article's main packaging data as the calculator resolved it,
            // next to the data for the packaging actually used on the line.
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
            l_mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;


            ///////////////////////////////////////////////

            _int_NumeroLinea = _int_NumeroLinea + 1;
            // TARIFASPROMOCIONES
            l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas_TarifasPromociones = Obtener_PedidosComprasLineas_TarifasPromociones_Recalculadas(_obj_VentasCompras_Calculos);

            // PromocionPorUnidad
            COM_PedidosComprasLineas l_mdl_COM_PedidosComprasLineas_Hijo = Obtener_PedidosComprasLineas_PromocionPorUnidad_Recalculadas(_obj_VentasCompras_Calculos,
                _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, ref _int_NumeroLinea);

            // The child builder gets the counter by reference after it has moved past this line.
            // When a child comes back, the counter moves one more. Example: this line takes 2, the
            // child is built with the counter at 3, and the next parent gets 4.
            if (l_mdl_COM_PedidosComprasLineas_Hijo != null)
            {
                // The child goes into a new COM_PedidosComprasLineas1 list that holds only it, so
                // it goes with its parent in the list passed to Insertar.
                l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 = new List<COM_PedidosComprasLineas>();
                l_mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.Add(l_mdl_COM_PedidosComprasLineas_Hijo);
                _int_NumeroLinea = _int_NumeroLinea + 1;
            }

            return l_mdl_COM_PedidosComprasLineas;
        }

        /// <summary>
        /// Turns the calculator's list of tariffs and promotions to save into new rows for a line,
        /// one per entry and in the same order. Each row's own id and its line id are set to -1,
        /// marking rows not yet stored; the link to the line comes from the row being placed in
        /// that line's collection. Returns an empty list, not null, when the calculator has none.
        /// </summary>
        public List<COM_PedidosComprasLineas_TarifasPromociones> Obtener_PedidosComprasLineas_TarifasPromociones_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos)
        {
            // TARIFASPROMOCIONES
            List<COM_PedidosComprasLineas_TarifasPromociones> l_lst_COM_PedidosComprasLineas_TarifasPromociones = new List<COM_PedidosComprasLineas_TarifasPromociones>();
            if (_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_PedidosComprasLineas_TarifasPromociones l_mdl_COM_PedidosComprasLineas_TarifasPromociones = new COM_PedidosComprasLineas_TarifasPromociones();
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.id = -1;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea = -1;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.codigo = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Codigo;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descripcion = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descripcion;

                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_1 = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_1;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_2 = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_2;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_3 = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_3;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_4 = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_4;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_5 = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_5;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.incremento = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Incremento;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.numeroRedondeo = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NumeroRedondeo;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.tipo = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Tipo;
                    // When the fixed/dynamic price kind is missing, the fixed-price code is
                    // stored.
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.precioFijoDinamico = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_PrecioFijoDinamico != null ?
                        i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_PrecioFijoDinamico.Value : Variables.G_INT_TIPOPRECIO_FIJO_CODIGO;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.precio = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Precio;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NomenclaturaPrecio_Id;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.descuentoMoneda = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_DescuentoMoneda;

                    // ABONOS
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_A = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_A;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_B = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_B;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Porcentaje = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Porcentaje;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Articulo_id;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Embalaje_id;
                    // The cancelled flag is copied as well, so cancelled credit entries are still
                    // stored.
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cancelado = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cancelado;

                    // OTROS DATOS
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.orden = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Orden;
                    // The error text and the disabled and not-applied flags are kept, so entries
                    // the calculator did not apply are stored too.
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.mensaje_Error = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Mensaje_Error;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.desactivado = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Desactivado;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.noAplicarTarifa = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.NoAplicarTarifa;
                    l_mdl_COM_PedidosComprasLineas_TarifasPromociones.aplicadaEnLinea = i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.AplicadaEnLinea;

                    // Each condition becomes a new row with -1 ids in a new list on the tariff
                    // row.
                    if (i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes != null && i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes.Count > 0)
                    {
                        l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new List<COM_PedidosComprasLineas_TarifasPromociones_Condicionantes>();
                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo i_mdl_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo in i_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes)
                        {
                            COM_PedidosComprasLineas_TarifasPromociones_Condicionantes l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.id = -1;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.idPedidoCompraLineaTarifaPromocion = -1;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador = i_mdl_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Operador;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor = i_mdl_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Valor;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador = i_mdl_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Operador;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor = i_mdl_INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Valor;
                            // Only the quantity from/to operators and values come from the
                            // calculator; the and/or link and all amount bounds are stored as
                            // null.
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.condicionante_Y_O = null;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador = null;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor = null;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador = null;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor = null;
                            l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Add(l_mdl_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes);
                        }
                    }
                    else
                    {
                        // With no conditions the collection is null, not an empty list.
                        l_mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = null;
                    }
                    l_lst_COM_PedidosComprasLineas_TarifasPromociones.Add(l_mdl_COM_PedidosComprasLineas_TarifasPromociones);
                }
            }
            // Empty when the calculator has no tariffs or promotions to save.
            return l_lst_COM_PedidosComprasLineas_TarifasPromociones;
        }
    }
}
