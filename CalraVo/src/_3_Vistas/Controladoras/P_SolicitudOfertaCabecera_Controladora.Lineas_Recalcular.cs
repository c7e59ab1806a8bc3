/*
 * Recalculates the lines of an offer request for a newly chosen supplier, date and general
 * discount, and handles the end of the background task that changes the header tax.
 * Actualizar_LineasRecalculadas runs with a BackgroundWorker. It feeds each top-level line through
 * a VentasCompras_Calculos instance and turns the result into new line entities, each with its
 * tariffs and promotions and an optional per-unit promotion child line. Inside one transaction it
 * then updates the header fields, deletes every existing line and inserts the rebuilt ones. Only
 * after the commit does it copy the new header values into the shared in-memory header model. The
 * lines list and the header model are shared state of the partial class and must be loaded before
 * these methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;
using BrireRio;
using Selsaro_General;
using System.Transactions;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region EVENTOS
        /// <summary>
        /// Runs when the header-tax background task finishes. The wait form is closed first so that
        /// the message box and focus change below are not left behind it. Reading e.Result throws
        /// when the task ended with an exception; that throw lands in the catch here and is only
        /// logged.
        /// </summary>
        private void TareaAsincrona_Cambio_ImpuestoCabecera_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // The cast assumes the task returned an INTERNO_ValorDevuelto_Modelo; any other
                // result type throws and is logged by the catch.
                INTERNO_ValorDevuelto_Modelo _obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (_obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_obj_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }

                    // On failure the tax selector is reset from the tax still held by the header
                    // model, so the rejected choice does not stay on screen. This is skipped when
                    // no header model is loaded.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.id;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;
                        // Focus goes back to the tax selector so the user can pick again straight
                        // away.
                        Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaCabecera, g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera);
                    }
                }
                else
                {
                    // On success the tax amounts shown are refreshed from the new tax, and the
                    // form's modified flag is then cleared.
                    Actualizar_ImportesImpuestos(false, true);
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_Completed");
            }
        }
        #endregion EVENTOS

        #region FUNCIONES
        private INTERNO_ValorDevuelto_Modelo Actualizar_LineasRecalculadas(MAE_Proveedores _mdl_MAE_Proveedores_Seleccionado, decimal _dcm_DescuentoGeneral, DateTime _dtt_FechaSeleccionada, BackgroundWorker _obj_BackgroundWorker)
        {
            INTERNO_ValorDevuelto_Modelo _obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // The result starts as failed and is set true at only two points, both after a
            // committed transaction.
            _obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;

            try
            {
                // Collects the new line entities to insert; it stays empty when the screen has no
                // lines.
                List<COM_SolicitudesOfertaLineas> _lst_COM_SolicitudesOfertaLineas_AGRABAR = new List<COM_SolicitudesOfertaLineas>();

                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                {
                    // Line numbers are reassigned from 1. Each parent takes the current counter,
                    // and the counter then advances. It is passed by ref to the per-unit promotion
                    // builder and advances once more when that builder returns a child line. So
                    // gaps in the old numbering are closed.
                    int _int_NumeroLinea = 1;    
                    
                    #region Recalculamos el importe de las lineas
                    // Only lines without a parent are recalculated. Child lines are not copied;
                    // they are regenerated by the calculation. Every existing line id, children
                    // included, is still deleted further down.
                    List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> _lstCantidadesOfertas = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).ToList();

                    // The first argument of ReportProgress is used as a code here: 3 carries a
                    // text, 1 the total number of lines to process, and 2 the running count.
                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_RECALCULANDO_REGISTROSLISTADO());
                    _obj_BackgroundWorker.ReportProgress(2, 0);
                    _obj_BackgroundWorker.ReportProgress(1, _lstCantidadesOfertas.Count);
                    int _int_RegistrosAnalizados = 0;

                    // The default purchase type is looked up once and reused for every line.
                    // int.Parse throws if the purchase code is not numeric, and the outer catch
                    // then logs it.
                    GEN_TiposCompraVenta _mdl_GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));

                    // The article codes of each line are filtered by the header's supplier, so
                    // the header holds the selected supplier while the lines are built and gets
                    // its previous value back afterwards.
                    var _obj_IdProveedor_Anterior = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor;
                    g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;
                    // The finally puts the header's previous supplier back even when a line
                    // calculation throws. On success the new supplier is set again only after the
                    // transaction commits.
                    try
                    {
                    // Processing in numeroLinea order keeps the rebuilt lines in the same order as
                    // before, even though their numbers are reassigned.
                    foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo m in _lstCantidadesOfertas.OrderBy(m => m.numeroLinea))
                    {
                        // A fresh calculator is built for each line, so no price, tariff or
                        // packaging state carries over from the previous line. Each calculator
                        // gets the selected supplier, the date, the header's company and the
                        // general discount.
                        VentasCompras_Calculos _var_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _mdl_MAE_Proveedores_Seleccionado.id, _dtt_FechaSeleccionada, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa, _dcm_DescuentoGeneral);
                        
                        // Recalculates price, tariffs and packaging for this line's article,
                        // packaging and quantities. The two quantities are taken from the existing
                        // line.
                        _var_VentasCompras_Calculos.Cambio_ClienteProveedorFecha(m.idArticulo, false, null, m.idEmbalaje, _mdl_GEN_TiposCompraVenta.opcion, _mdl_GEN_TiposCompraVenta.id, m.cantidad, m.segundaUnidad_cantidad);
                        
                        // The counter is passed by ref so that the numbers used by a parent and
                        // its promotion child carry into the next iteration.
                        COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas = SolicitudesOfertasLineas_AGrabar(_var_VentasCompras_Calculos, m, ref _int_NumeroLinea);
                        _lst_COM_SolicitudesOfertaLineas_AGRABAR.Add(_mdl_COM_SolicitudesOfertaLineas);

                        _int_RegistrosAnalizados++;
                        _obj_BackgroundWorker.ReportProgress(2, _int_RegistrosAnalizados);
                    }                    
                    }
                    finally
                    {
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor = _obj_IdProveedor_Anterior;
                    }
                    #endregion Recalculamos el importe de las lineas
                }
                #region Agrabamos lo modificado
                // Header update, delete and insert share one transaction, so a failure at any step
                // leaves header and lines as they were, because the scope is disposed without
                // Complete. The requested MaxValue timeout is capped by System.Transactions at
                // TransactionManager.MaximumTimeout.
                using (TransactionScope _obj_TransactionScope_Control = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                {
                    try
                    {
                        #region Actualizamos los campos de la cabecera
                        _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROCABECERA("proveedor"));
                        _obj_BackgroundWorker.ReportProgress(2, 0);
                        // Both counters are reset to 0 because the header step is a single
                        // operation with no running count.
                        _obj_BackgroundWorker.ReportProgress(1, 0);                        

                        // The header takes the supplier's tax, currency, discounts and surcharge
                        // along with the date. Null supplier discounts are saved as 0 and a null
                        // surcharge as false.
                        INTERNO_ValorDevuelto_Modelo _obj_INTERNO_ValorDevuelto_Modelo_Paso = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_VariosCampos(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, _mdl_MAE_Proveedores_Seleccionado.id, _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera, _mdl_MAE_Proveedores_Seleccionado.idMoneda, _dtt_FechaSeleccionada, _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago ?? 0, _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura ?? 0, _mdl_MAE_Proveedores_Seleccionado.recargo ?? false);

                        // If the header update fails nothing else is attempted. Leaving the using
                        // block without Complete rolls the update back, and the result stays
                        // failed.
                        if (_obj_INTERNO_ValorDevuelto_Modelo_Paso.TodoCorrecto)
                        {
                            _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_BORRANDO_REGISTROSANTIGUOS());
                            // With lines present, the old rows are deleted and the new ones
                            // inserted. With none, the else branch commits only the header change.
                            if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                            {
                                // Deletes by the ids of the full in-memory list, so child lines
                                // that were not recalculated are removed too and come back only if
                                // the calculation regenerates them.
                                _obj_INTERNO_ValorDevuelto_Modelo_Paso = g_obj_COM_SolicitudesOfertaLineas_Datos.Borrar(g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Select(m => m.id).ToList());
                                if (_obj_INTERNO_ValorDevuelto_Modelo_Paso.TodoCorrecto)
                                {
                                    _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_AGREGANDODATOS());
                                    // The new entities carry id -1 and hold their promotion
                                    // children, tariffs and conditions as nested collections, all
                                    // passed in a single call.
                                    _obj_INTERNO_ValorDevuelto_Modelo_Paso = g_obj_COM_SolicitudesOfertaLineas_Datos.Insertar(_lst_COM_SolicitudesOfertaLineas_AGRABAR);

                                    if (_obj_INTERNO_ValorDevuelto_Modelo_Paso.TodoCorrecto)
                                    {
                                        // Complete followed by Dispose commits here, before the
                                        // in-memory model is touched. The id lookup below
                                        // therefore runs after the commit and outside this
                                        // transaction.
                                        _obj_TransactionScope_Control.Complete();
                                        _obj_TransactionScope_Control.Dispose();

                                        // Copies the saved header values into the in-memory model,
                                        // including the supplier, tax and currency objects, so the
                                        // screen matches the database without a reload. This also
                                        // restores the new supplier that the finally above had
                                        // reverted.
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores_Seleccionado.idMoneda;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.recargo = _mdl_MAE_Proveedores_Seleccionado.recargo;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha = _dtt_FechaSeleccionada;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores_Seleccionado;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores_Seleccionado.GEN_ImpuestosCabecera;
                                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores_Seleccionado.GEN_Monedas;

                                        _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                        // The ids are read back from the database because the
                                        // inserted entities were built with placeholder ids.
                                        _obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener_IdsSolicitudOfertaLinea_PorCabecera(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id);

                                        _obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                                    }
                                }
                            }
                            else 
                            {
                                // Reached when the screen has no lines: the header change alone is
                                // committed and copied into the model the same way as in the
                                // branch above.
                                _obj_TransactionScope_Control.Complete();
                                _obj_TransactionScope_Control.Dispose();

                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor = _mdl_MAE_Proveedores_Seleccionado.id;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idImpuestoCabecera = _mdl_MAE_Proveedores_Seleccionado.idImpuestoCabecera;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idMoneda = _mdl_MAE_Proveedores_Seleccionado.idMoneda;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura = _mdl_MAE_Proveedores_Seleccionado.descuentoFinalFactura;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago = _mdl_MAE_Proveedores_Seleccionado.descuentoProntoPago;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.recargo = _mdl_MAE_Proveedores_Seleccionado.recargo;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha = _dtt_FechaSeleccionada;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores = _mdl_MAE_Proveedores_Seleccionado;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_MAE_Proveedores_Seleccionado.GEN_ImpuestosCabecera;
                                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas = _mdl_MAE_Proveedores_Seleccionado.GEN_Monedas;
                                _obj_BackgroundWorker.ReportProgress(3, Mensajes.G_STR_ESPERANDO_ACTUALIZANDO_REGISTROSLISTADO());
                                _obj_INTERNO_ValorDevuelto_Modelo.Objeto = null;

                                _obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
                            }
                        }
                        #endregion Actualizamos los campos de la cabecera
                    }
                    catch (Control_Errores)
                    {
                        // A Control_Errores exception is not logged again here; disposing without
                        // Complete rolls back every step done so far.
                        _obj_TransactionScope_Control.Dispose();
                    }
                    catch (Exception ex)
                    {
                        _obj_TransactionScope_Control.Dispose();
                        Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Actualizar_LineasRecalculadas");
                    }
                }
                #endregion Agrabamos lo modificado
            }
            catch (Control_Errores)
            { }
            catch (Exception ex)
            {
                // Catches failures outside the transaction, such as in the line recalculation loop
                // or the purchase-type lookup. Nothing is saved in that case.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Actualizar_LineasRecalculadas");
            }

            return _obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Builds one new line entity from the calculator's results rather than from the old line;
        /// only idAlmacen is taken from the old line. The entity starts with id -1, no location and
        /// no parent, and takes the current line number. It is then given the supplier's article
        /// code, its tariffs and promotions, and at most one per-unit promotion child line.
        /// </summary>
        private COM_SolicitudesOfertaLineas SolicitudesOfertasLineas_AGrabar(VentasCompras_Calculos _obj_VentasCompras_Calculos, INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, ref int _int_NumeroLinea)
        {
            COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas = new COM_SolicitudesOfertaLineas()
                        {
                            id = -1,
                            idSolicitudOfertaCabecera = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id,
                            idProveedorCodigoArticuloProveedor = null,
                            idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id,
                            numeroLinea = _int_NumeroLinea,
                            idAlmacen = _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idAlmacen,
                            idUbicacion = null,
                            cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal,
                            idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id,
                            relacion = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion,
                            operacion = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion,
                            segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero,
                            segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion,
                            segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id,
                            segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional ? (decimal?)_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional : null,
                            idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id,
                            precio = _obj_VentasCompras_Calculos.PROPIEDAD_Precio,
                            numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo,
                            descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral,
                            importe = _obj_VentasCompras_Calculos.PROPIEDAD_Importe,
                            idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id,
                            idSolicitudOfertaLinea_Padre = null,
                            embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje,
                            embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion,
                            embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion,
                            embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio,
                            embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero,
                            embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion,
                            embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id
                        };
            // The counter is advanced right after the parent takes its number, so a child line
            // built below receives the next number.
            _int_NumeroLinea++;

            #region Actualizamos F4 codigo proveedor
            // Picks the article code that belongs to the header's supplier and is not deleted.
            // When several match, the first in the calculator's list wins. The header supplier
            // here is the selected one, set temporarily by the caller's loop.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Count > 0)
            {
                List<MAE_Proveedores_CodigosArticuloProveedor> _lst_MAE_CodigosArticuloProveedor = _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor)).ToList();
                
                if (_lst_MAE_CodigosArticuloProveedor != null && _lst_MAE_CodigosArticuloProveedor.Count > 0)
                {
                    _mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = _lst_MAE_CodigosArticuloProveedor.FirstOrDefault().id;
                }
            }
            #endregion Actualizamos F4 codigo proveedor

            // Tariff and promotion entries are rebuilt from the calculator's list of entries to
            // save; the result is an empty collection when there are none.
            _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas_TarifasPromociones = (ICollection<COM_SolicitudesOfertaLineas_TarifasPromociones>)Obtener_SolicitudesOfertasLineas_TarifasPromociones_Recalculadas(_obj_VentasCompras_Calculos);
            // The counter is passed by ref; the builder may return null when there is no per-unit
            // promotion for this line.
            COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad = Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Recalculadas(_obj_VentasCompras_Calculos, _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, ref  _int_NumeroLinea);
            
            if (_mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad != null)
            {
                // The child collection is created fresh and holds just this promotion line. Its
                // Add is what makes it saved as a child of this line.
                _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas1 = new List<COM_SolicitudesOfertaLineas>();
                _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas1.Add(_mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad);
                // This second increment stops the next parent from reusing the number handed to
                // the child builder. For example, if the first parent gets 1 and yields a child,
                // the next parent starts from 3.
                _int_NumeroLinea++;
            }

            return _mdl_COM_SolicitudesOfertaLineas;
        }

        /// <summary>
        /// Converts the calculator's tariff and promotion entries into entities ready to insert, in
        /// the order of its list. It never returns null; with no entries it returns an empty list.
        /// Both the own id and the link to the line are -1 placeholders. A null fixed/dynamic price
        /// type is saved as the fixed price type code. Every other field is copied unchanged.
        /// </summary>
        public List<COM_SolicitudesOfertaLineas_TarifasPromociones> Obtener_SolicitudesOfertasLineas_TarifasPromociones_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos)
        {
            List<COM_SolicitudesOfertaLineas_TarifasPromociones> _lst_COM_SolicitudesOfertaLineas_TarifasPromociones = new List<COM_SolicitudesOfertaLineas_TarifasPromociones>();

            if (_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo m in _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_SolicitudesOfertaLineas_TarifasPromociones _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones = new COM_SolicitudesOfertaLineas_TarifasPromociones()
                                {
                                    id = -1,
                                    idSolicitudOfertaLinea = -1,
                                    codigo = m.TarifaPromocion_Codigo,
                                    descripcion = m.TarifaPromocion_Descripcion,
                                    descuento_1 = m.TarifaPromocion_Descuento_1,
                                    descuento_2 = m.TarifaPromocion_Descuento_2,
                                    descuento_3 = m.TarifaPromocion_Descuento_3,
                                    descuento_4 = m.TarifaPromocion_Descuento_4,
                                    descuento_5 = m.TarifaPromocion_Descuento_5,
                                    incremento = m.TarifaPromocion_Incremento,
                                    numeroRedondeo = m.TarifaPromocion_NumeroRedondeo,
                                    tipo = m.TarifaPromocion_Tipo,
                                    precioFijoDinamico = m.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO,
                                    precio = m.TarifaPromocion_Precio,
                                    idNomenclaturaPrecio = m.TarifaPromocion_NomenclaturaPrecio_Id,
                                    descuentoMoneda = m.TarifaPromocion_DescuentoMoneda,
                                    AB_Cantidad_A = m.TarifaPromocion_AB_Cantidad_A,
                                    AB_Cantidad_B = m.TarifaPromocion_AB_Cantidad_B,
                                    AB_Porcentaje = m.TarifaPromocion_AB_Porcentaje,
                                    AB_idArticulo = m.TarifaPromocion_AB_Articulo_id,
                                    AB_idEmbalaje = m.TarifaPromocion_AB_Embalaje_id,
                                    AB_Cancelado = m.TarifaPromocion_AB_Cancelado,
                                    orden = m.Orden,
                                    mensaje_Error = m.Mensaje_Error,
                                    desactivado = m.Desactivado,
                                    noAplicarTarifa = m.NoAplicarTarifa,
                                    aplicadaEnLinea = m.AplicadaEnLinea,
                                };

                    // Only quantity-range conditions are carried over. The and/or link and all
                    // amount-range fields are saved as null whatever the source holds.
                    if (m.Condicionantes != null && m.Condicionantes.Count > 0)
                    {
                        _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = new List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes>();

                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo m1 in m.Condicionantes)
                        {
                            COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes()
                                                        {
                                                            id = -1,
                                                            idSolicitudOfertaLineaTarifaPromocion = -1,
                                                            cantidad_Desde_Operador = m1.Condicionante_Cantidad_Desde_Operador,
                                                            cantidad_Desde_Valor = m1.Condicionante_Cantidad_Desde_Valor,
                                                            cantidad_Hasta_Operador = m1.Condicionante_Cantidad_Hasta_Operador,
                                                            cantidad_Hasta_Valor = m1.Condicionante_Cantidad_Hasta_Valor,
                                                            condicionante_Y_O = null,
                                                            importe_Desde_Operador = null,
                                                            importe_Desde_Valor = null,
                                                            importe_Hasta_Operador = null,
                                                            importe_Hasta_Valor = null
                                                        };

                            _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Add(_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes);
                        }
                    }
                    else
                    {
                        // With no conditions the collection is left null rather than empty, so no
                        // condition rows are inserted for this entry.
                        _mdl_COM_SolicitudesOfertaLineas_TarifasPromociones.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = null;
                    }

                    _lst_COM_SolicitudesOfertaLineas_TarifasPromociones.Add(_mdl_COM_SolicitudesOfertaLineas_TarifasPromociones);
                }
            }

            // Entries are returned in the order the calculator listed them, and the orden field of
            // each entry keeps its own value.
            return _lst_COM_SolicitudesOfertaLineas_TarifasPromociones;
        }


        #endregion FUNCIONES
    }
}
