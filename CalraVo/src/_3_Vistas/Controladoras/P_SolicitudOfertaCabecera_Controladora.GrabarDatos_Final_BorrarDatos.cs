/*
 * Saves and deletes the header record held in g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo,
 * and restarts the fill of the lines grid. Saving copies the form's fields and the cached totals
 * into a new entity and writes it. It then writes, deletes or leaves the annex row, all inside one
 * TransactionScope, and on success reloads the stored record into the shared model and the form.
 * Deleting asks for confirmation, shows a modal waiting dialog and runs BorrarDatos_Final on a
 * BackgroundWorker; its completion handler closes the dialog, reports the result and leaves the
 * screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Aplicacion.General;
using CalraVo;
using System.Transactions;
using Selsaro_General;
using System.ComponentModel;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region Controladora

        #region GUARDAR REGISTROS
        /// <summary>
        /// Builds the header from the form, saves it and then its annex in one transaction,
        /// returning the save result or the first failing one. Nothing is committed unless every
        /// step succeeds and Complete is reached.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            // With Required, the scope joins any ambient transaction or starts one; header and
            // annex writes commit or roll back together.
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    COM_SolicitudesOfertaCabecera obj_COMPedidosCompraCabecera = new COM_SolicitudesOfertaCabecera();
                    // Stays -1 unless the header save succeeds; the reload after the transaction
                    // only runs on success, so -1 is never used there.
                    Int64 int_IdSolicitudOfertaCabecera = -1;

                    // -1 marks that no record is loaded in the model; otherwise the loaded id is
                    // kept on the entity passed to Grabar.
                    obj_COMPedidosCompraCabecera.id = (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null) ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id : -1;

                    // A company already stored on the loaded record wins; -1 there, or no model at
                    // all, falls back to Datos_Generales, which is given the form's current
                    // company and this table name.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa != -1)
                    {
                        obj_COMPedidosCompraCabecera.idEmpresa = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa;
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "COM_SolicitudesOfertaCabecera");
                    }

                    // Without a loaded model there is no linked purchase order id, so null is
                    // stored.
                    obj_COMPedidosCompraCabecera.idPedidoCompraCabecera = (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null) ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idPedidoCompraCabecera : null;
                    // Convert.ToInt64 throws on a blank or non-numeric document number; the
                    // general catch below logs it and returns the save-error message.
                    obj_COMPedidosCompraCabecera.numeroDocumento = Convert.ToInt64(g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text);
                    obj_COMPedidosCompraCabecera.observaciones = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Observaciones.Text.Trim();
                    // A blank discount is stored as null rather than zero. A non-blank value is
                    // parsed with Convert.ToDecimal under the current culture, so the decimal
                    // separator follows the machine settings.
                    if (g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        obj_COMPedidosCompraCabecera.descuentoProntoPago = Convert.ToDecimal(g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim());
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.descuentoProntoPago = null;
                    }
                    if (g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        obj_COMPedidosCompraCabecera.descuentoFinalFactura = Convert.ToDecimal(g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim());
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.descuentoFinalFactura = null;
                    }

                    // ParseExact with InvariantCulture accepts only a two-digit day, two-digit
                    // month and four-digit year separated by slashes. Any other text throws and
                    // ends the save in the general catch.
                    obj_COMPedidosCompraCabecera.fecha = DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // A blank description is generated as company code / exercise year /
                    // delegation code / document number. For example, code ABC, year value X,
                    // delegation D01 and number 15 give "ABC/X/D01/15"; with no active exercise
                    // for the date, the middle part is empty and gives "ABC//D01/15".
                    if (g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        GEN_EjerciciosActivos_Empresa obj_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(obj_COMPedidosCompraCabecera.fecha, g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);
                        obj_COMPedidosCompraCabecera.descripcion = g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.str_Empresa_Codigo + "/" + ((obj_GEN_EjerciciosActivos_Empresa != null) ? obj_GEN_EjerciciosActivos_Empresa.anioControl : "") + "/" + g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo + "/" + g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text;
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.descripcion = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Descripcion.Text.Trim();
                    }
                    obj_COMPedidosCompraCabecera.idDelegacion = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                    obj_COMPedidosCompraCabecera.idProveedor = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id;
                    obj_COMPedidosCompraCabecera.idMoneda = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id;
                    obj_COMPedidosCompraCabecera.idImpuestoCabecera = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                    obj_COMPedidosCompraCabecera.recargo = g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked;
                    // The selector reports -1 when no employee is chosen; that is stored as null
                    // instead of an id.
                    if (g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_COMPedidosCompraCabecera.idEmpleado = null;
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.idEmpleado = g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id;
                    }
                    // Every save writes the pending situation code, whatever situation the loaded
                    // record had; int.Parse throws if that code is not numeric.
                    obj_COMPedidosCompraCabecera.situacion = int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo);
                    // The state comes from the controller's g_str_Estado field, not from the form.
                    obj_COMPedidosCompraCabecera.estado = g_str_Estado;

                    // Totals come from the cached tax-amount model; when it has not been computed,
                    // all seven totals are stored as zero.
                    if (g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES != null)
                    {
                        obj_COMPedidosCompraCabecera.total_bruto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Bruto;
                        obj_COMPedidosCompraCabecera.total_descuentoProntoPago = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoProntoPago_Calculado;
                        obj_COMPedidosCompraCabecera.total_descuentoFinalFactura = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoFacturaFinal_Calculado;
                        obj_COMPedidosCompraCabecera.total_baseImponible = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.BaseImponible;
                        obj_COMPedidosCompraCabecera.total_impuesto = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Impuesto_Calculado;
                        obj_COMPedidosCompraCabecera.total_recargo = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Recargo_Calculado;
                        obj_COMPedidosCompraCabecera.total = g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Total;
                    }
                    else
                    {
                        obj_COMPedidosCompraCabecera.total_bruto = 0;
                        obj_COMPedidosCompraCabecera.total_descuentoProntoPago = 0;
                        obj_COMPedidosCompraCabecera.total_descuentoFinalFactura = 0;
                        obj_COMPedidosCompraCabecera.total_baseImponible = 0;
                        obj_COMPedidosCompraCabecera.total_impuesto = 0;
                        obj_COMPedidosCompraCabecera.total_recargo = 0;
                        obj_COMPedidosCompraCabecera.total = 0;
                    }

                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_SolicitudesOfertaCabecera_Datos.Grabar(obj_COMPedidosCompraCabecera);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The id returned by Grabar is used for the annex foreign key and for the
                        // reload below.
                        int_IdSolicitudOfertaCabecera = mdl_INTERNO_ValorDevuelto_Modelo.Id;
                        //Grabar los anexos de la solicitud de oferta
                        if (g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_SuOferta.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Transporte.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Documentacion.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Descuentos.Text.Trim().Length > 0
                            || g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text.Trim().Length > 0)

                        {
                            // Any one of the eight annex fields being non-blank is enough to write
                            // an annex row. The texts are stored untrimmed, even though only
                            // trimmed text decided whether to write.
                            COM_SolicitudesOfertaCabecera_Anexos obj_COM_SolicitudesOfertaCabecera_Anexos = new COM_SolicitudesOfertaCabecera_Anexos();
                            obj_COM_SolicitudesOfertaCabecera_Anexos.idSolicitudOfertaCabecera = int_IdSolicitudOfertaCabecera;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.suOferta = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_SuOferta.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.plazoEntrega = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.transporte = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Transporte.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.condicionesEspeciales = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.puntoDestino = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.documentacion = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Documentacion.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.descuentos = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Descuentos.Text;
                            obj_COM_SolicitudesOfertaCabecera_Anexos.atencionDe = g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text;

                            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Anexos = this.g_obj_COM_SolicitudesOfertaCabecera_Anexos_Datos.Grabar(obj_COM_SolicitudesOfertaCabecera_Anexos);
                            if (!mdl_INTERNO_ValorDevuelto_Modelo_Anexos.TodoCorrecto)
                            {
                                // An annex failure replaces the header's success result, so the
                                // caller sees the failure and Complete is skipped. Disposing the
                                // scope then rolls back the header write too.
                                mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Anexos;
                            }
                            else
                            {
                                trans.Complete();
                            }
                        }
                        else
                        {
                            // With all annex fields blank, an annex row already on the loaded
                            // record is deleted. Only the first annex in that collection is
                            // removed.
                            if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos != null && g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                            {
                                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Anexos = this.g_obj_COM_SolicitudesOfertaCabecera_Anexos_Datos.Borrar(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().id);
                                if (!mdl_INTERNO_ValorDevuelto_Modelo_Anexos.TodoCorrecto)
                                {
                                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Anexos;
                                }
                                else
                                {
                                    trans.Complete();
                                }
                            }
                            else
                            {
                                // Blank annex fields and no existing annex: nothing more to write,
                                // so the header save is committed.
                                trans.Complete();
                            }
                        }
                    }

                    // Disposing here ends the scope before the reload. Without a prior Complete
                    // this rolls back, and the reload below runs outside the transaction.
                    trans.Dispose();

                    // Only on success is the stored record read back, so the model holds what the
                    // database now has, including a generated description.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        //Recargar el modelo de datos del formulario con los datos actuales
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener(int_IdSolicitudOfertaCabecera);

                        // Sets the form's id and description from the saved record and enables
                        // Borrar, since the record now exists.
                        g_frm_P_SolicitudOfertaCabecera.P_Base_id = int_IdSolicitudOfertaCabecera;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descripcion;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Borrar.Enabled = true;
                    }
                }
                catch (Control_Errores exc)
                {
                    //No hacer nada
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    // Control_Errores is not logged here, unlike the general catch below. Both
                    // reset the result to failure with the generic save-error message and dispose
                    // the scope, which discards uncommitted writes.
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    trans.Dispose();
                }
                catch (Exception exc)
                {
                    // Unexpected errors are logged with this method's path before the generic
                    // save-error result is returned.
                    Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/GrabarDatos_Final");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    trans.Dispose();
                }
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region BORRAR REGISTROS

        /// <summary>
        /// Runs only after the user confirms the delete prompt. The form is disabled and the worker
        /// is started before ShowDialog, because ShowDialog blocks this call until the completion
        /// handler closes the dialog.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_SolicitudOfertaCabecera.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                    // A new worker is created on each call, so handlers are never attached twice
                    // to the same instance.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    // Modal display keeps the user waiting. The worker was created on the UI
                    // thread, so RunWorkerCompleted is raised there and can close this dialog.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // On a failure before or during startup, the dialog is closed and the form
                // re-enabled so the screen is not left locked; then the error is logged and shown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_SolicitudOfertaCabecera.Enabled = true;
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // ThreadAbortException is caught separately but handled like any other error:
                // logged and turned into a failure result.
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores exc)
            {
                //No hacer nada
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                // Setting Result in finally guarantees the completion handler receives a model in
                // every path. With no exception escaping, e.Error stays null and reading e.Result
                // does not throw.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Closes the waiting dialog and re-enables the form before reading the result, so the
        /// screen is unlocked whatever the outcome.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_SolicitudOfertaCabecera.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failure with a blank message shows nothing.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    //Actualizar la pantalla origen
                    if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                    {
                        // On success the calling list screen is told about the id and action
                        // taken. If there is none, the F3 selector that opened this screen is told
                        // instead; if neither exists, no one is notified.
                        g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    // The modified flag is cleared just before Salir_P_Base closes the screen
                    // after the deletion.
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_SolicitudOfertaCabecera.Salir_P_Base();
                }
            }
            catch (Exception exc)
            {
                // Errors while reporting are only logged, because the dialog is already closed and
                // the form already enabled.
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Deletes the loaded header inside a transaction scope, passing -1 when no model is
        /// loaded. The data layer's result is returned as is.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The scope is completed only when Borrar reports success. Otherwise disposing
                    // the scope at the end of the using block rolls back anything Borrar wrote.
                    mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_SolicitudesOfertaCabecera_Datos.Borrar((g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null) ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id : -1);
                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        trans.Complete();
                    }
                }
                catch (Control_Errores exc)
                {
                    //No hacer nada
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    // As in the save method, Control_Errores is not logged but the general catch
                    // is; both return the generic delete-error message.
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    trans.Dispose();
                }
                catch (Exception exc)
                {
                    Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/BorrarDatos_Final");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    trans.Dispose();
                }
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region RELLENAR DATOS

        #region PEDIDO COMPRA LINEA
        /// <summary>
        /// Restarts the asynchronous fill of the lines grid. The worker and its three handlers are
        /// created once and reused, and a run still in progress is cancelled first.
        /// </summary>
        public void Rellenar_DataGrid_SolicitudOfertaLinea()
        {
            try
            {
                //si no es nulo, es que se estaba ejecutando otro por lo que lo cancelamos
                if (g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea != null)
                {
                    // CancelAsync only requests a stop. The loop pumps Windows messages until the
                    // worker is idle, so its completion event can be handled and RunWorkerAsync
                    // below does not throw for a busy worker.
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Progress reporting and cancellation are switched on here; without them,
                    // ReportProgress and CancelAsync throw InvalidOperationException.
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea = new BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.DoWork += TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_DoWork;
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_ProgressChanged;
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea_Completed;
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.WorkerSupportsCancellation = true;
                }

                // The grid, both counters, the progress bar and the total label are reset before
                // the new run starts, so rows from the previous fill are not mixed with the new
                // ones.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
                g_int_TotalRegistrosInsertados_SolicitudOfertaLinea = 0;
                g_int_TotalRegistros_SolicitudOfertaLinea = 0;
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;

                // The reset total is written as the literal text "0,00", with a comma as decimal
                // separator, not formatted from a number.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_SinColor_TotalImporte_Valor.Text = "0,00";

                g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_SolicitudOfertaCabecera_Controladora/Rellenar_DataGrid_SolicitudOfertaLinea");
            }
        }
        #endregion

        #endregion

        #endregion

    }
}
