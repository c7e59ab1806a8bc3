/*
 * Saves a purchase order header, with its optional annex, from the form's controls, and deletes
 * the current order, each inside a TransactionScope. GrabarDatos_Final builds the entity from the
 * form and the shared fields, saves it, then saves or removes the annex. After a successful save
 * it reloads g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo and updates the form. BorrarDatos
 * asks for confirmation, runs BorrarDatos_Final on a BackgroundWorker, and blocks the screen
 * behind a waiting dialog that the completion handler closes. Rellenar_DataGrid_PedidoCompraLinea
 * restarts a reusable worker that refills the order lines grid.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_General;
using System.Transactions;
using System.Globalization;
using Selsaro_Aplicacion.Modelos_Generales;
using System.Threading;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        /// <summary>
        /// Builds the header from the form and saves it, together with the annex, in one
        /// TransactionScope. The scope is completed only when the header and the annex step both
        /// succeed, so a failure in either rolls both back. Errors are returned in the result model
        /// rather than thrown.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            var mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Required joins an ambient transaction if there is one, or starts a new one. Both
            // Datos objects called below run inside it.
            using (var transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    var obj_COM_PedidosComprasCabecera = new BrireRio.COM_PedidosComprasCabecera();
                    long lng_IdNuevo = -1;

                    DateTime? dtm_FechaTemp = null;

                    // A missing model, or a model with id -1, gives id -1. The header and annex
                    // are then saved with -1 as the id.
                    obj_COM_PedidosComprasCabecera.id = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo?.id ?? -1;
                    // The stored idEmpresa is reused only when it is not -1. A new order, or a
                    // model with no company, gets the company from the general values and the
                    // table name.
                    if ((g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo?.idEmpresa ?? -1) == -1)
                    {
                        obj_COM_PedidosComprasCabecera.idEmpresa =
                            Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "COM_PedidosComprasCabecera");
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.idEmpresa = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa;
                    }
                    // long.Parse throws on an empty or non-numeric number. The general catch below
                    // logs that and returns the generic save error.
                    obj_COM_PedidosComprasCabecera.numeroDocumento = long.Parse(g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text);
                    obj_COM_PedidosComprasCabecera.observaciones = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Observaciones.Text.Trim();
                    // An empty discount box stores null, not 0. decimal.Parse gets no culture, so
                    // the decimal separator it accepts follows the machine's current culture.
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        obj_COM_PedidosComprasCabecera.descuentoProntoPago = decimal.Parse(g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim());
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.descuentoProntoPago = null;
                    }
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        obj_COM_PedidosComprasCabecera.descuentoFinalFactura = decimal.Parse(g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim());
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.descuentoFinalFactura = null;
                    }
                    // The date text must match dd/MM/yyyy exactly, or ParseExact throws into the
                    // general catch.
                    obj_COM_PedidosComprasCabecera.fecha = DateTime.ParseExact(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    // The active exercise for this date and company gives the control year for the
                    // default description and the automatic authorization flag. It may be null;
                    // both uses below allow for that.
                    var mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(obj_COM_PedidosComprasCabecera.fecha, obj_COM_PedidosComprasCabecera.idEmpresa);
                    // A blank description is built as company code/control year/delegation
                    // code/document number. With codes A and D, year Y and number 15, this gives
                    // A/Y/D/15. With no active exercise the null year concatenates as empty,
                    // giving A//D/15.
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        obj_COM_PedidosComprasCabecera.descripcion = g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.str_Empresa_Codigo + "/" + mdl_GEN_EjerciciosActivos_Empresa?.anioControl + "/" + g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo + "/" + g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text;
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.descripcion = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Descripcion.Text.Trim();
                    }
                    obj_COM_PedidosComprasCabecera.referencia = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Referencia.Text;
                    // An empty date picker text such as "  /  /    " trims to "" and gives null.
                    // Anything else must parse as dd/MM/yyyy.
                    obj_COM_PedidosComprasCabecera.fechaPrevista =
                        g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha.Trim('/', ' ') != ""
                        ? DateTime.ParseExact(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture)
                        : dtm_FechaTemp;
                    obj_COM_PedidosComprasCabecera.idDelegacion = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                    obj_COM_PedidosComprasCabecera.idProveedor = g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id;
                    obj_COM_PedidosComprasCabecera.idMoneda = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id;
                    obj_COM_PedidosComprasCabecera.idImpuestoCabecera = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                    obj_COM_PedidosComprasCabecera.recargo = g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked;
                    // Every save, new or edited, sets the situation to the pending code, parsed as
                    // an integer.
                    obj_COM_PedidosComprasCabecera.situacion = int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);                    
                    // autorizado is true only when an active exercise exists and its
                    // autorizarPedidoCompraAutomatico holds true. A missing exercise or a null
                    // flag gives false.
                    if (mdl_GEN_EjerciciosActivos_Empresa != null)
                    {
                        if (mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico.HasValue)
                        {
                            obj_COM_PedidosComprasCabecera.autorizado = mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico.Value;
                        }
                        else
                        {
                            obj_COM_PedidosComprasCabecera.autorizado = false;
                        }
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.autorizado = false;
                    }                    
                    // The selectors return -1 when nothing is chosen. Each optional foreign key is
                    // stored as null in that case, not as -1.
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id != -1)
                        obj_COM_PedidosComprasCabecera.idEmpleado = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id;
                    else
                        obj_COM_PedidosComprasCabecera.idEmpleado = null;
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id != -1)
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id;
                    else
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Pedido = null;
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id != -1)
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id;
                    else
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Cancelacion = null;
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id != -1)
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id;
                    else
                        obj_COM_PedidosComprasCabecera.idPredefinidoCabecera_Anulacion = null;
                    if (g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                        obj_COM_PedidosComprasCabecera.idClaveAnalitica = g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                    else
                        obj_COM_PedidosComprasCabecera.idClaveAnalitica = null;
                    obj_COM_PedidosComprasCabecera.estado = g_str_Estado;
                    #region TOTALES
                    // Without calculated totals every amount is stored as 0, so the header never
                    // has null totals.
                    if (g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES != null)
                    {
                        obj_COM_PedidosComprasCabecera.total_bruto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Bruto;
                        obj_COM_PedidosComprasCabecera.total_descuentoProntoPago = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoProntoPago_Calculado;
                        obj_COM_PedidosComprasCabecera.total_descuentoFinalFactura = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoFacturaFinal_Calculado;
                        obj_COM_PedidosComprasCabecera.total_baseImponible = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.BaseImponible;
                        obj_COM_PedidosComprasCabecera.total_impuesto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Impuesto_Calculado;
                        obj_COM_PedidosComprasCabecera.total_recargo = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Recargo_Calculado;
                        obj_COM_PedidosComprasCabecera.total = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Total;
                    }
                    else
                    {
                        obj_COM_PedidosComprasCabecera.total_bruto = 0;
                        obj_COM_PedidosComprasCabecera.total_descuentoProntoPago = 0;
                        obj_COM_PedidosComprasCabecera.total_descuentoFinalFactura = 0;
                        obj_COM_PedidosComprasCabecera.total_baseImponible = 0;
                        obj_COM_PedidosComprasCabecera.total_impuesto = 0;
                        obj_COM_PedidosComprasCabecera.total_recargo = 0;
                        obj_COM_PedidosComprasCabecera.total = 0;
                    }
                    #endregion
                    
                    // The result of this call becomes the method's result. Its Id is used as the
                    // order id from here on.
                    mdl_INTERNO_ValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Grabar(obj_COM_PedidosComprasCabecera);
                    // When the header save fails, none of the branches run, the scope is never
                    // completed, and disposing it rolls the work back.
                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        lng_IdNuevo = mdl_INTERNO_ValorDevuelto.Id;
                        // The annex is written only when at least one of its eight boxes has
                        // non-blank text. The fields are stored untrimmed.
                        if (g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_SuOferta.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Transporte.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Documentacion.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Descuentos.Text.Trim().Length > 0
                            || g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text.Trim().Length > 0
                            )
                        {
                            var obj_COM_PedidosComprasCabecera_Anexos = new COM_PedidosComprasCabecera_Anexos();
                            obj_COM_PedidosComprasCabecera_Anexos.idPedidoCompraCabecera = lng_IdNuevo;
                            obj_COM_PedidosComprasCabecera_Anexos.suOferta = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_SuOferta.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.plazoEntrega = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.transporte = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Transporte.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.condicionesEspeciales = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.puntoDestino = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.documentacion = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Documentacion.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.descuentos = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Descuentos.Text;
                            obj_COM_PedidosComprasCabecera_Anexos.atencionDe = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text;
                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_TEMP = g_obj_COM_PedidosComprasCabecera_Anexos_Datos.Grabar(obj_COM_PedidosComprasCabecera_Anexos);
                            // On an annex failure the annex result replaces the header result. The
                            // caller then sees the error and the header save is rolled back with
                            // it.
                            if (!mdl_INTERNO_ValorDevuelto_TEMP.TodoCorrecto)
                            {
                                mdl_INTERNO_ValorDevuelto = mdl_INTERNO_ValorDevuelto_TEMP;
                            }
                            else
                            {
                                transaction.Complete();
                            }
                        }
                        else if (g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos != null && g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault() != null)
                        {
                            // All annex boxes are blank but the loaded order has an annex, so the
                            // first annex is deleted. The header and the deletion commit together
                            // or not at all.
                            var mdl_INTERNO_ValorDevuelto_TEMP = g_obj_COM_PedidosComprasCabecera_Anexos_Datos.Borrar(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.COM_PedidosComprasCabecera_Anexos.FirstOrDefault().id);
                            if (!mdl_INTERNO_ValorDevuelto_TEMP.TodoCorrecto)
                            {
                                mdl_INTERNO_ValorDevuelto = mdl_INTERNO_ValorDevuelto_TEMP;
                            }
                            else
                            {
                                transaction.Complete();
                            }
                        }
                        else
                        {
                            // No annex is wanted and none exists, so only the header is committed.
                            transaction.Complete();
                        }
                    }
                    // The scope is disposed here, so the commit or rollback happens before the
                    // order is reloaded below. The reload then runs outside the transaction.
                    transaction.Dispose();
                    // A failed header save or annex step skips the reload and leaves the form as
                    // it was.
                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        // The reload refreshes the shared model with the stored record, including
                        // any generated description, which is then shown in the description box.
                        // Setting P_Base_id and enabling Borrar makes the screen treat the order
                        // as existing.
                        g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = g_obj_COM_PedidosComprasCabecera_Datos.Obtener(lng_IdNuevo);
                        g_frm_P_PedidoCompraCabecera.P_Base_id = lng_IdNuevo;
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descripcion;
                        g_frm_P_PedidoCompraCabecera.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
                catch (Control_Errores)
                {
                    // Control_Errores exceptions are not logged here. They are only turned into
                    // the generic save message. Disposing the uncompleted scope rolls back.
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaction.Dispose();
                }
                catch (Exception ex)
                {
                    // Any other exception is logged under this method's name before the same
                    // generic message is returned.
                    Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/GrabarDatos_Final");
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaction.Dispose();
                }
                finally
                {
                    // The using block would dispose the scope anyway. Disposing a TransactionScope
                    // more than once has no further effect.
                    transaction.Dispose();
                }
            }
            // On success this is the header result, with the new Id. Otherwise it is the header or
            // annex failure, or the generic error.
            return mdl_INTERNO_ValorDevuelto;
        }
        /// <summary>
        /// Entry point for deleting the order. Nothing happens unless the user confirms. The form
        /// stays disabled until TareaAsincrona_BorrarDatos_Completed re-enables it.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form is disabled so the user cannot edit or save while the delete runs
                    // in the background.
                    g_frm_P_PedidoCompraCabecera.Enabled = false;
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                    // A new worker is created on each call, so its handlers are attached exactly
                    // once per run.
                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    // The worker is started before ShowDialog because ShowDialog blocks this
                    // method until the completion handler closes the waiting form.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // If the waiting form or worker setup throws, the dialog is closed and the form is
                // re-enabled, so the screen is not left locked.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_PedidoCompraCabecera.Enabled = true;
                Control_Errores.Errores_Log("", e, "P_PedidoCompraCabecera_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Runs on the worker thread. It calls BorrarDatos_Final and turns every exception into a
        /// failed result, so the completion handler always gets a model in e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The default success model is replaced by BorrarDatos_Final's result. It only matters
            // when that call throws, because the catches below mark it as failed.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            try
            {
                mdl_INTERNO_ValorDevuelto = BorrarDatos_Final();
            }
            catch (ThreadAbortException ex)
            {
                // A thread abort is logged and reported with the same delete error as other
                // exceptions.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                // Setting Result in finally means every path, including the catches, hands a model
                // to the completion handler.
                e.Result = mdl_INTERNO_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs after the worker finishes. It closes the waiting form, which lets ShowDialog in
        /// BorrarDatos return, and re-enables the screen before acting on the result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is cleared first so that the screen is unlocked even if reading the
            // result throws.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_PedidoCompraCabecera.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failure with a blank message shows nothing. A failure with a message shows it
                // and leaves the screen open on the order.
                if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // On success the origin list screen is told about the change, or else the F3
                    // origin is. Only one of them is notified, passing the returned Id and
                    // TipoAccion.
                    if (g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_PedidoCompraCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_INTERNO_ValorDevuelto.Id, mdl_INTERNO_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_PedidoCompraCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_PedidoCompraCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_INTERNO_ValorDevuelto.Id, mdl_INTERNO_ValorDevuelto.TipoAccion);
                    }
                    // The modified-data flag is cleared before Salir_P_Base, so the screen is left
                    // with no pending changes flagged.
                    g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_PedidoCompraCabecera.Salir_P_Base();
                }
            }
            catch (Exception q)
            {
                Control_Errores.Errores_Log("", q, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Deletes the current order inside a TransactionScope and commits only when the data layer
        /// reports success. Failures come back in the result instead of as exceptions.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Starts as success. If Borrar throws before assigning, the catches below flip this
            // initial model to failed.
            mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            using (var transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // With no loaded model the id passed is -1. The result then depends on how
                    // Borrar treats that id.
                    mdl_INTERNO_ValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Borrar(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo?.id ?? -1);
                    // A reported failure leaves the scope uncompleted, so anything Borrar wrote is
                    // rolled back on dispose.
                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        transaction.Complete();
                    }
                }
                catch (Control_Errores)
                {
                    // Control_Errores exceptions are not logged again. Other exceptions are logged
                    // under this method's name. Both return the generic delete message.
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/BorrarDatos_Final");
                    mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
                finally
                {
                    transaction.Dispose();
                }
            }
            return mdl_INTERNO_ValorDevuelto;
        }

        #region Pestaña1
        /// <summary>
        /// Clears the lines grid, the counters, the progress bar and the total label, then starts
        /// the single shared worker that loads the order lines. A worker still running from a
        /// previous call is cancelled and awaited first.
        /// </summary>
        public void Rellenar_DataGrid_PedidoCompraLinea()
        {
            try
            {
                // An existing worker is reused. Its handlers were attached when it was created, so
                // they are not attached again on later calls.
                if (g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea != null)
                {
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.CancelAsync();
                    // RunWorkerAsync throws while IsBusy is true. Pumping messages lets the
                    // cancelled run finish and its completion handler run on this thread before
                    // the restart.
                    while (g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    // On the first call the worker is created with progress reporting, which the
                    // grid filling uses, and with cancellation, which the next call relies on.
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea = new System.ComponentModel.BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.WorkerSupportsCancellation = true;
                }
                // The grid and both counters are reset before the restart, so rows and progress
                // from an earlier run are not carried over.
                g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
                g_int_TotalRegistrosInsertados_PedidoCompraLinea = 0;
                g_int_TotalRegistros_PedidoCompraLinea = 0;
                g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
                g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;
                // The total label is reset to a fixed text with a comma decimal separator, not a
                // formatted number.
                g_frm_P_PedidoCompraCabecera.Selsaro_Label_SinColor_TotalImporte_Valor.Text = "0,00";
                // This is only reached once the previous run, if any, is no longer busy, so
                // starting the worker here does not throw for a busy worker. Setup errors are
                // logged and leave the grid empty.
                g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea.RunWorkerAsync();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "P_PedidoCompraCabecera_Controladora/Rellenar_DataGrid_PedidoCompraLinea");
            }
        }
        #endregion        
    }
}
