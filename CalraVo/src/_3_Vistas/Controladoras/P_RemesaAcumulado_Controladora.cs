/*
 * Loads, edits, saves and deletes one COM_RemesasAcumulados record shown on the P_RemesaAcumulado
 * form, and moves its values between the record and the form's selectors, text boxes and radio
 * groups. Load, save and delete each run in a BackgroundWorker while the form is disabled and a
 * modal PE_Esperando dialog is shown. Each DoWork puts an INTERNO_ValorDevuelto_Modelo into
 * e.Result, and the matching Completed handler closes the dialog, re-enables the form and acts on
 * that result. The loaded record is kept in g_mdl_COM_RemesasAcumulados, and saving and deleting
 * read its id from there, so a load must have succeeded first. Stored integer codes and radio
 * buttons are translated both ways, with a fallback button for null or unmatched codes, and after
 * a save or delete the originating screen is told through P_Base_ActualizarRegistro_ConObjeto.
 */
using Selsaro_Aplicacion.General;
using CalraVo.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using ClosedXML.Excel;
using CalraVo._0_Modelos;
using System.Data;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller for a single P_RemesaAcumulado form; it keeps the loaded record, the workers and
    /// the completion flags that the form and the callers of ComprobarCambios read.
    /// </summary>
    public class P_RemesaAcumulado_Controladora
    {
        /// <summary>
        /// Form whose controls this controller reads and writes; set once by the constructor and
        /// used by every method.
        /// </summary>
        private P_RemesaAcumulado g_frm_P_RemesaAcumulado = null;
        /// <summary>
        /// Waiting dialog shared by load, save and delete: each operation creates a new one and
        /// shows it modally, and its Completed handler closes it and sets this field back to null.
        /// The form is disabled meanwhile, so only one operation holds it at a time.
        /// </summary>
        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Load worker, created on the first RecargarDatos call and reused afterwards, so its
        /// handlers are attached only once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Data access for COM_RemesasAcumulados: Obtener for load and reload, Grabar for save,
        /// Borrar for delete.
        /// </summary>
        private CalraVo._1_Datos.COM_RemesasAcumulados_Datos g_obj_COM_RemesasAcumulados_Datos = new CalraVo._1_Datos.COM_RemesasAcumulados_Datos();
        /// <summary>
        /// Save worker; GrabarDatos replaces it with a new instance and new handler subscriptions
        /// on every call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Delete worker; BorrarDatos replaces it on every confirmed delete.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// Data access for the record's lines, used only to delete them before the record itself is
        /// deleted.
        /// </summary>
        private CalraVo._1_Datos.COM_RemesasLinea_Datos g_obj_COM_RemesasLinea_Datos = new CalraVo._1_Datos.COM_RemesasLinea_Datos();

        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Record loaded by CargarDatos and reloaded after a successful save; Vaciar_Datos sets it
        /// to null. GrabarDatos_Final and BorrarDatos_Final read its id from here.
        /// </summary>
        public COM_RemesasAcumulados g_mdl_COM_RemesasAcumulados = null;

        /// <summary>
        /// False from just before the load worker starts until its Completed handler ends,
        /// including when that handler fails.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;
        /// <summary>
        /// Result of the last save. GrabarDatos sets it to true at the start, and the catch in
        /// GrabarDatos or a failed result in the Completed handler sets it to false.
        /// ComprobarCambios returns it to its caller.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        public INTERNO_COM_RemesasCabecera_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Modelo = null;
        public MAE_CuentasBancariasSEPA_Pagos g_mdl_MAE_CuentasBancariasSEPA_Pagos = null;

        public P_RemesaAcumulado_Controladora(P_RemesaAcumulado _frm_P_RemesaAcumulado)
        {
            g_frm_P_RemesaAcumulado = _frm_P_RemesaAcumulado;
        }

        /// <summary>
        /// Puts the form back into its empty state before a load. RecargarDatos calls it on the UI
        /// thread before starting the load worker, so values from an earlier record never stay
        /// visible.
        /// </summary>
        public void Vaciar_Datos()
        {

            // Control superior.
            g_mdl_COM_RemesasAcumulados = null;

            // An Id of -1 with empty code and description means nothing is selected. ValidarDatos
            // accepts that state for the bank account, and GrabarDatos_Final saves it as a null
            // account.
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            // The parent link of the account selector is cleared as well, so the selector starts
            // with no parent.
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "";
            g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = -1;

            g_frm_P_RemesaAcumulado.Selsaro_TextBox_Concepto.Text = "";
            
            // Removes the bracketed part that CargarDatos appends to the title. For example,
            // "Remesa [ 15 Pago] -Modificar" split on " [" gives two parts, so the title goes back
            // to "Remesa". A title without " [" stays as it is.
            if (g_frm_P_RemesaAcumulado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_RemesaAcumulado.P_Base_TituloPantalla = g_frm_P_RemesaAcumulado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Refreshes the screen name in the top menu, using the form's Tag as the key.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_RemesaAcumulado.Tag.ToString());
        }

        /// <summary>
        /// Asks whether to save pending edits. Returns true when nothing was modified or the user
        /// declines, otherwise the outcome of the save. Callers use false to keep the screen open.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_RemesaAcumulado.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos shows its waiting dialog modally, and that call only returns
                    // once the save's Completed handler has closed it, so the flag read below
                    // holds that save's result.
                    GrabarDatos();
                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                    {
                        // Pumps window messages until the save worker reports that it is no longer
                        // busy, so the completion handler can set the flag before it is read.
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                            Application.DoEvents();
                    }
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        /// <summary>
        /// Same as ComprobarCambios but saves without asking, even if nothing was modified, and
        /// returns the save result.
        /// </summary>
        public bool ComprobarCambios_SinPreguntar()
        {
            GrabarDatos();
            if (g_obj_TareaAsincrona_GrabarDatos != null)
            {
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();
            }
            return g_bol_GrabarDatos_TerminoCorrectamente;
        }

        /// <summary>
        /// Reloads the record whose id is in P_Base_id. The form is disabled and cleared,
        /// CargarDatos runs on the worker, and this method blocks in ShowDialog until the Completed
        /// handler closes the waiting dialog.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_RemesaAcumulado.Enabled = false;

                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();

                // If a previous load is still running, messages are pumped until it ends, so
                // RunWorkerAsync below does not start a worker that is still busy.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // The worker is built only once; building it again on each reload would attach
                    // DoWork and RunWorkerCompleted a second time.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                
                // Cleared before the worker starts; TareaAsincrona_CargarDatos_Completed sets it
                // back to true in its finally block.
                g_bol_CargarDatos_Termino = false;

                // The form is cleared on the UI thread before the worker starts, so CargarDatos
                // fills an empty screen.
                Vaciar_Datos();
                
                // The worker must be started before ShowDialog, because ShowDialog blocks here
                // until the completion handler closes the dialog.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // On a failure before or during startup, the form, the flag and the dialog are
                // restored, then the error is thrown again wrapped in Control_Errores with the
                // load error message.
                g_frm_P_RemesaAcumulado.Enabled = true;

                g_bol_CargarDatos_Termino = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), e, "P_RemesaAcumulado_Controladora/RecargarDatos", true);
            }

        }

        /// <summary>
        /// Runs CargarDatos on the worker thread for the form's current id. The finally block
        /// always stores a result object, so the Completed handler can always cast e.Result.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // CargarDatos catches its own exceptions and returns false, so this path turns
                // that false into a failed result with the generic load message.
                if (CargarDatos(g_frm_P_RemesaAcumulado.P_Base_id) == false)
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException te)
            {
                Control_Errores.Errores_Log("", te, "P_RemesaAcumulado_Controladora/TareaAsincrona_CargarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                // Control_Errores is turned into a failed result here without being logged; the
                // other exception types are logged before being turned into a failed result.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ge)
            {
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_CargarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread after loading. It closes the dialog, which releases ShowDialog in
        /// RecargarDatos, re-enables the form, and then either leaves the screen on failure or
        /// locks the payment-type choices that the stored type allows.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // El objeto Enabled = true siempre debe estar por encima del resto del código del método.
            if (g_frm_PE_Esperando != null)
            {
                // Closing the dialog first lets RecargarDatos continue even if the code below
                // throws.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaAcumulado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // A failed load shows the message and closes the screen, so the form never
                    // stays open with a half-filled record.
                    Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);
                    g_frm_P_RemesaAcumulado.Salir_P_Base();
                }
                else
                {
                    // For either transfer type, switching to a plain cheque is blocked and only
                    // the transfer panel stays editable.
                    if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaSEPA.Checked || g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaNoSEPA.Checked)
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionCheque.Enabled = false;

                        g_frm_P_RemesaAcumulado.Panel_Transferencias.Enabled = true;
                        g_frm_P_RemesaAcumulado.Panel_Cheque.Enabled = false;
                    }
                    else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionChequeBancario.Checked)
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionCheque.Enabled = false;

                        g_frm_P_RemesaAcumulado.Panel_Cheque.Enabled = true;
                        g_frm_P_RemesaAcumulado.Panel_Transferencias.Enabled = false;
                    }
                    else
                    {
                        // The remaining case is the plain cheque option. Every other payment type
                        // is disabled and both option panels are locked, so a plain cheque record
                        // cannot be switched to another type here.
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaSEPA.Enabled = false;
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaNoSEPA.Enabled = false;
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionChequeBancario.Enabled = false;

                        g_frm_P_RemesaAcumulado.Panel_Cheque.Enabled = false;
                        g_frm_P_RemesaAcumulado.Panel_Transferencias.Enabled = false;
                    }
                }
            }
            catch (Exception ge)
            {
                // A failure while applying these rules is logged, reported with the load message,
                // and closes the screen just as a failed load does.
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_RemesaAcumulado.Salir_P_Base();
            }
            finally
            {
                // Set in finally so the flag is restored whether or not this handler throws.
                g_bol_CargarDatos_Termino = true;
            }
        }

        /// <summary>
        /// Reads the record with the given id and copies it into the form. It returns false only
        /// when an exception occurs. When Obtener returns null it returns true and leaves the
        /// screen as Vaciar_Datos left it.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool l_bol_TermioCorrectamente = true;

            try
            {
                // The model is stored in the field before any control is filled, so
                // GrabarDatos_Final and BorrarDatos_Final can use it later.
                g_mdl_COM_RemesasAcumulados = g_obj_COM_RemesasAcumulados_Datos.Obtener(_lng_id);
                
                if (g_mdl_COM_RemesasAcumulados != null)
                {
                    // Rellenamos el paginador.
                    if (g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen != null && g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1 != null && g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Count > 0)
                    {
                        // The pager is moved to this record's position in the originating screen's
                        // filtered list. It is only done when that list exists and has entries.
                        long l_lng_id_ParaPaginacion = g_mdl_COM_RemesasAcumulados.id;
                        // Finds the first entry whose ID equals the loaded id and takes its index
                        // in the same list. With IDs 7, 15, 22 and id 15, the index is 1.
                        int l_int_NumeroDePagina = g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.IndexOf(g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Where(n => n.ID.Equals(l_lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_RemesaAcumulado.g_obj_Funciones_Paginador.SetPaginaActual(l_int_NumeroDePagina);
                        g_frm_P_RemesaAcumulado.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_frm_P_RemesaAcumulado.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    // MAE_Proveedores is read without a null check, so a record without it throws
                    // here and the load fails.
                    g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_RemesasAcumulados.MAE_Proveedores.id;
                    g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_RemesasAcumulados.MAE_Proveedores.codigo;
                    g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_RemesasAcumulados.MAE_Proveedores.razonSocial;
                    g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_RemesasAcumulados.MAE_Proveedores.fechaBorrado;

                    // The account is optional: without one, the selector keeps the empty state
                    // that Vaciar_Datos set.
                    if (g_mdl_COM_RemesasAcumulados.MAE_CuentasBancariasSEPA_Pagos != null)
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_RemesasAcumulados.MAE_CuentasBancariasSEPA_Pagos.id;
                        // The account selector shows the IBAN as its code and the account's
                        // descripcion as its description.
                        g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_RemesasAcumulados.MAE_CuentasBancariasSEPA_Pagos.iban;
                        g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_RemesasAcumulados.MAE_CuentasBancariasSEPA_Pagos.descripcion;
                        g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_RemesasAcumulados.MAE_CuentasBancariasSEPA_Pagos.fechaBorrado;
                    }

                    g_frm_P_RemesaAcumulado.Selsaro_TextBox_Concepto.Text = g_mdl_COM_RemesasAcumulados.concepto;
                    // Shows the amount with two decimals, for example 1234.5 as "1234.50", using
                    // the current culture's decimal separator. ValidarDatos and GrabarDatos_Final
                    // read this text back with Convert.ToDecimal.
                    g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar.Text = string.Format("{0:0.00}", g_mdl_COM_RemesasAcumulados.importe);
                    
                    // Each stored code is compared with a catalogue Codigo parsed as an integer.
                    // Any tipoPago that matches none of the first three codes is shown as a SEPA
                    // transfer.
                    if (g_mdl_COM_RemesasAcumulados.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionChequeBancario.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionCheque.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaNoSEPA.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaSEPA.Checked = true;
                    }

                    // A null priority or any code other than high priority is shown as normal
                    // priority.
                    if (g_mdl_COM_RemesasAcumulados.prioridad != null && g_mdl_COM_RemesasAcumulados.prioridad == int.Parse(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Prioridad_Alta.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Prioridad_Normal.Checked = true;
                    }

                    // A null or unmatched gastos code is shown as the agreed-service-level option.
                    if (g_mdl_COM_RemesasAcumulados.gastos != null && g_mdl_COM_RemesasAcumulados.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_PorCuentaBeneficiario.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.gastos != null && g_mdl_COM_RemesasAcumulados.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_PorCuentaOrdenante.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.gastos != null && g_mdl_COM_RemesasAcumulados.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_GastosCompartidos.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_NivelServicioAcordado.Checked = true;
                    }

                    g_frm_P_RemesaAcumulado.Selsaro_CheckBox_TransferenciaMismoDia.Checked = g_mdl_COM_RemesasAcumulados.transferencia_MismoDia;

                    // A null tipoCheque is shown as a bank cheque, and any other code as a payroll
                    // cheque.
                    if (g_mdl_COM_RemesasAcumulados.tipoCheque == null || g_mdl_COM_RemesasAcumulados.tipoCheque == int.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoCheque_ChequeBancario.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoCheque_ChequeNomina.Checked = true;
                    }

                    // A null cruzado code, or the agreed-service-level code, selects the
                    // agreed-service-level button. The crossed code selects the pay-into-account
                    // button, and any other code selects not crossed.
                    if (g_mdl_COM_RemesasAcumulados.cruzado == null || g_mdl_COM_RemesasAcumulados.cruzado == int.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Cruzado_NivelServicioAcordado.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.cruzado != null && g_mdl_COM_RemesasAcumulados.cruzado == int.Parse(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Cruzado_NoCruzado.Checked = true;
                    }

                    // Same pattern as cruzado: null or the agreed-service-level code, then the
                    // with-letter code, then without letter for anything else.
                    if (g_mdl_COM_RemesasAcumulados.carta == null || g_mdl_COM_RemesasAcumulados.carta == int.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Carta_NivelServicioAcordado.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.carta != null && g_mdl_COM_RemesasAcumulados.carta == int.Parse(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Carta_ConCarta.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Carta_SinCarta.Checked = true;
                    }

                    // The branches are tested in order. Every branch before the collect-at-office
                    // one requires a non-null value, so a null tipoEntrega always reaches collect
                    // at office, and any code not listed falls to the
                    // certified-mail-to-ordering-party button.
                    if (g_mdl_COM_RemesasAcumulados.tipoEntrega != null && g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CourierBeneficiario.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoEntrega != null && g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CourierOrdenante.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoEntrega != null && g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoEntrega != null && g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoEntrega == null || g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_RecogerEnOficina.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasAcumulados.tipoEntrega != null && g_mdl_COM_RemesasAcumulados.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo))
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario.Checked = true;
                    }
                    else
                    {
                        g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoOrdenante.Checked = true;
                    }

                    // Rellenamos el título de la pantalla.
                    String l_str_DescripcionPantalla = "";
                    // The title suffix is built only when the screen options list property names
                    // in camposMostrar_TituloMantenimiento, for example "id,concepto".
                    if (g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] Titulos = g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string Titulo = "";

                        // Any earlier suffix is removed first, so reloading or moving through the
                        // pager does not stack several bracketed parts on the title.
                        if (g_frm_P_RemesaAcumulado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_RemesaAcumulado.P_Base_TituloPantalla = g_frm_P_RemesaAcumulado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        // Each listed name is read from the model by reflection. A name that is
                        // not a property makes GetProperty return null, and GetValue then throws,
                        // so the load fails through the catch below.
                        dynamic l_obj_Modelo = g_mdl_COM_RemesasAcumulados;
                        foreach (var InstanciaTitulo in Titulos)
                        {
                            var Resultado = l_obj_Modelo.GetType().GetProperty(InstanciaTitulo).GetValue(l_obj_Modelo, null);
                            if (Resultado != null)
                            {
                                // Null values are skipped and each other value is added after a
                                // space. For id 15 and concepto "Pago" the text is " 15 Pago",
                                // giving "Remesa [ 15 Pago] -Modificar".
                                Titulo = Titulo + " " + Resultado;
                            }
                        }

                        if (Titulo != "")
                        {
                            g_frm_P_RemesaAcumulado.P_Base_TituloPantalla = g_frm_P_RemesaAcumulado.P_Base_TituloPantalla + " [" + Titulo + "] -Modificar";
                        }

                    }

                    // Adds the description text for this screen to the top menu entry whose key is
                    // the form's Tag.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_RemesaAcumulado.Tag.ToString(), l_str_DescripcionPantalla);

                    // Filling the controls fired the form's change tracking, so the flag is
                    // cleared to treat the freshly loaded values as unmodified.
                    g_frm_P_RemesaAcumulado.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores ce)
            {
                // Control_Errores is only turned into false; other exceptions are also logged
                // before returning false.
                l_bol_TermioCorrectamente = false;
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "P_RemesaCabecera_Controladora/CargarDatos");
                l_bol_TermioCorrectamente = false;
            }

            return l_bol_TermioCorrectamente;
        }   // CargarDatos

        /// <summary>
        /// Starts a save in a new worker and blocks in ShowDialog until
        /// TareaAsincrona_GrabarDatos_Completed closes the dialog. The outcome is left in
        /// g_bol_GrabarDatos_TerminoCorrectamente.
        /// </summary>
        public void GrabarDatos()
        {

            try
            {
                // Reset to true so a failure from an earlier save does not carry over to this one.
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                g_frm_P_RemesaAcumulado.Enabled = false;

                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is created on every save, so the handlers subscribed below belong
                // only to this run.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // Startup failures mark the save as failed, restore the form and dialog state, and
                // are shown to the user here instead of being thrown again.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_RemesaAcumulado.Enabled = true;

                Control_Errores.Errores_Log("", e, "P_RemesaAcumulado_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Worker body for saving. It runs ValidarDatos first and GrabarDatos_Final only if
        /// validation passes; the finally block always stores the result.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto_COM_RemesasCabecera = ValidarDatos();

                if (l_mdl_ValorDevuelto_COM_RemesasCabecera.TodoCorrecto)
                {
                    // On success the result from the data layer is returned as it is, including
                    // the Id and TipoAccion that the Completed handler passes to the originating
                    // screen.
                    l_mdl_ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    // A validation failure is returned unchanged, so the Completed handler
                    // receives both its message and, in Objeto, the control to focus.
                    l_mdl_ValorDevuelto = l_mdl_ValorDevuelto_COM_RemesasCabecera;
                }
            }
            catch (System.Threading.ThreadAbortException te)
            {
                Control_Errores.Errores_Log("", te, "P_RemesaAcumulado_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ge)
            {
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Always set, so the Completed handler never receives a null result from a normal
                // run.
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread after saving. It closes the dialog, re-enables the form, and
        /// either reports the failure or updates the originating screen and clears the modified
        /// flag.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // El objeto Enabled = true siempre debe estar por encima del resto del código del método.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaAcumulado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    // A failed result with an empty message is treated as silent: the flag is
                    // still cleared but nothing is shown.
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);

                        // g_bol_GrabarDatos_TerminoCorrectamente is cleared on this path.
                        if (l_mdl_ValorDevuelto.Objeto != null)
                        {
                            // Objeto carries the control that ValidarDatos flagged, for example
                            // the total text box, so focus goes to the field to correct.
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaAcumulado, l_mdl_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    // The originating screen receives a two-item list: the screen option from
                    // g_mdl_PRV_OpcionesDetalle, then the saved record's Id.
                    List<object> l_lst_Lista = new List<object>();
                    l_lst_Lista.Add(g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle.opcion);
                    l_lst_Lista.Add(l_mdl_ValorDevuelto.Id);

                    // TipoAccion comes from the data layer's result, so the originating screen
                    // applies whichever action Grabar reported.
                    g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(l_lst_Lista, l_mdl_ValorDevuelto.TipoAccion);

                    // Cleared only on success, so a failed save leaves the edits marked as pending
                    // for ComprobarCambios.
                    g_frm_P_RemesaAcumulado.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ge)
            {
                // Errors here are only logged. The flag is not changed in this block, so
                // ComprobarCambios still returns whatever value the flag held when the error
                // occurred.
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {

                // The bank account is optional: an Id of -1 with empty code and description
                // passes.
                if (l_mdl_ValorDevuelto.TodoCorrecto == true && g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    // Text in the selector with no resolved Id means the typed account was never
                    // matched, so validation fails and focus goes to the selector's code box.
                    if (g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                // An empty total is rejected before the numeric check, so Convert.ToDecimal below
                // never receives empty text.
                if (l_mdl_ValorDevuelto.TodoCorrecto == true && g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar.Text.Trim().Length == 0)
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaAcumulado.Selsaro_Label_TotalAPagar.Text);
                    l_mdl_ValorDevuelto.Objeto = g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar;
                }

                // Text that converts to zero in the current culture, such as "0", "0.00" or
                // "0,00", is rejected. Text that is not a number throws, which leads to the
                // general validation error without a focus target.
                if (l_mdl_ValorDevuelto.TodoCorrecto == true && Convert.ToDecimal(g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar.Text.Trim()).Equals((decimal)0))
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CERO(g_frm_P_RemesaAcumulado.Selsaro_Label_TotalAPagar.Text);
                    l_mdl_ValorDevuelto.Objeto = g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar;
                }
            }
            catch (Control_Errores ce)
            {
                // Exceptions are turned into a failed result with the general validation message,
                // so the worker never sees them.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "P_RemesaAcumulado_Controladora/ValidarDatos");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return l_mdl_ValorDevuelto;
        }

        /// <summary>
        /// Builds a new COM_RemesasAcumulados from the form, saves it with Grabar and, on success,
        /// reloads the stored record. It returns the data layer's result or a failed one.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                COM_RemesasAcumulados l_mdl_COM_RemesasCabecera = new COM_RemesasAcumulados();
                // The id comes from the loaded record, so this saves changes to that record;
                // g_mdl_COM_RemesasAcumulados must not be null when this runs.
                l_mdl_COM_RemesasCabecera.id = g_mdl_COM_RemesasAcumulados.id;

                // The selector's -1 state is saved as a null account, matching what ValidarDatos
                // accepted.
                if (g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id != -1)
                {
                    l_mdl_COM_RemesasCabecera.idCuentaBancariaSEPA_Pago = g_frm_P_RemesaAcumulado.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.idCuentaBancariaSEPA_Pago = null;
                }
                
                // The supplier is copied from the loaded record, not from the form's supplier
                // selector. .Value throws if idProveedor is null, which ends in the generic save
                // error.
                l_mdl_COM_RemesasCabecera.idProveedor = g_mdl_COM_RemesasAcumulados.idProveedor.Value;

                // ValidarDatos has already rejected empty text, so the zero branch only applies if
                // this method is called without that check.
                if (g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar.Text.Trim().Length > 0)
                {
                    l_mdl_COM_RemesasCabecera.importe = Convert.ToDecimal(g_frm_P_RemesaAcumulado.Selsaro_TextBox_TotalAPagar.Text.Trim());
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.importe = (decimal)0;
                }

                l_mdl_COM_RemesasCabecera.concepto = g_frm_P_RemesaAcumulado.Selsaro_TextBox_Concepto.Text;

                // Each radio group is mapped back to its catalogue code, mirroring CargarDatos.
                // When none of the earlier buttons in a group is checked, the last branch gives
                // the code.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionChequeBancario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoPago = int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_EmisionCheque.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoPago= int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TransferenciaNoSEPA.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoPago = int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.tipoPago = int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo);
                }

                // Any state other than high priority is saved with the normal priority code.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Prioridad_Alta.Checked)
                {
                    l_mdl_COM_RemesasCabecera.prioridad = int.Parse(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.prioridad = int.Parse(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo);
                }

                // If none of the first three charge buttons is checked, the agreed-service-level
                // code is saved.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_PorCuentaBeneficiario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.gastos = int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_PorCuentaOrdenante.Checked)
                {
                    l_mdl_COM_RemesasCabecera.gastos = int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Gastos_GastosCompartidos.Checked)
                {
                    l_mdl_COM_RemesasCabecera.gastos = int.Parse(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.gastos = int.Parse(Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Codigo);
                }

                l_mdl_COM_RemesasCabecera.transferencia_MismoDia = g_frm_P_RemesaAcumulado.Selsaro_CheckBox_TransferenciaMismoDia.Checked;
                
                // If the bank cheque button is not checked, the payroll cheque code is saved.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoCheque_ChequeBancario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoCheque = int.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.tipoCheque = int.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Codigo);
                }

                // The agreed-service-level and pay-into-account buttons are tested first; anything
                // else is saved as not crossed.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Cruzado_NivelServicioAcordado.Checked)
                {
                    l_mdl_COM_RemesasCabecera.cruzado = int.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta.Checked)
                {
                    l_mdl_COM_RemesasCabecera.cruzado = int.Parse(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.cruzado = int.Parse(Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Codigo);
                }

                // The agreed-service-level and with-letter buttons are tested first; anything else
                // is saved as without letter.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Carta_NivelServicioAcordado.Checked)
                {
                    l_mdl_COM_RemesasCabecera.carta = int.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_Carta_ConCarta.Checked)
                {
                    l_mdl_COM_RemesasCabecera.carta = int.Parse(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.carta = int.Parse(Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo);
                }

                // The delivery buttons are tested in a fixed order, and the
                // certified-mail-to-ordering-party code is used when none of the first six is
                // checked.
                if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CourierBeneficiario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CourierOrdenante.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_RecogerEnOficina.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo);
                }
                else if (g_frm_P_RemesaAcumulado.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario.Checked)
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega= int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo);
                }
                else
                {
                    l_mdl_COM_RemesasCabecera.tipoEntrega = int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Codigo);
                }

                // The data layer's result replaces the local one, so its Id, TipoAccion and
                // message reach the worker unchanged.
                l_mdl_ValorDevuelto = g_obj_COM_RemesasAcumulados_Datos.Grabar(l_mdl_COM_RemesasCabecera);
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Reloaded only after a successful save, so later saves and deletes use what
                    // was actually stored.
                    g_mdl_COM_RemesasAcumulados = g_obj_COM_RemesasAcumulados_Datos.Obtener(l_mdl_COM_RemesasCabecera.id);
                }
            }
            catch (Control_Errores ce)
            {
                // If the failure happens before Grabar returns, the result object created at the
                // start of this method is the one marked as failed.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "P_RemesaAcumulado_Controladora/GrabarDatos_Final");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return l_mdl_ValorDevuelto;
        }
        
        /// <summary>
        /// Asks for confirmation and, if the user accepts, deletes the record and its lines in a
        /// new worker while a waiting dialog is shown. Declining changes nothing.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_RemesaAcumulado.Enabled = false;

                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A new worker per delete, like saving, so each run has its own handler
                    // subscriptions.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    // Blocks until TareaAsincrona_BorrarDatos_Completed closes the dialog.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Startup failures restore the dialog and form state and show the delete error
                // here, so the exception does not reach the caller.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_RemesaAcumulado.Enabled = true;

                Control_Errores.Errores_Log("", e, "P_RemesaAcumulado_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Worker body for deleting; it runs BorrarDatos_Final and always stores a result object
        /// for the Completed handler.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                l_mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException te)
            {
                Control_Errores.Errores_Log("", te, "P_RemesaAcumulado_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores ce)
            {
                // Control_Errores is not logged here; the other exception types are logged before
                // being turned into a failed result.
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ge)
            {
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread after deleting. On failure the screen stays open; on success the
        /// originating screen is updated and this screen is closed.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // El objeto Enabled = true siempre debe estar por encima del resto del código del método.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaAcumulado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (l_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // As with saving, a failed result with an empty message shows nothing.
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // The originating screen receives the screen option and the list of deleted
                    // ids that BorrarDatos_Final put in Objeto.
                    List<object> l_lst_Lista = new List<object>();
                    l_lst_Lista.Add(g_frm_P_RemesaAcumulado.g_mdl_PRV_OpcionesDetalle.opcion);
                    // The cast relies on BorrarDatos_Final having set Objeto to its List<long> on
                    // success.
                    l_lst_Lista.Add((List<long>)l_mdl_ValorDevuelto.Objeto);

                    // The action is always BORRAR here, unlike saving, where the data layer
                    // chooses it.
                    g_frm_P_RemesaAcumulado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(l_lst_Lista, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.BORRAR);

                    // Cleared before closing, so leaving the screen does not ask to save a record
                    // that was just deleted.
                    g_frm_P_RemesaAcumulado.P_Base_SeModificoDatosPantalla = false;

                    g_frm_P_RemesaAcumulado.Salir_P_Base();
                }
            }
            catch (Exception ge)
            {
                // Errors here are only logged; the screen stays open in that case.
                Control_Errores.Errores_Log("", ge, "P_RemesaAcumulado_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }

        }

        /// <summary>
        /// Deletes the loaded record's lines and then the record itself inside one
        /// TransactionScope. Objeto is set to the deleted id list only when both deletes succeed.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // The data methods take a list of ids; here it always holds the single loaded id.
            List<long> lista = new List<long>();

            // Required joins an ambient transaction or creates one, so both deletes commit or roll
            // back together.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    lista.Add(g_mdl_COM_RemesasAcumulados.id);

                    // Primero borramos sus líneas asociadas
                    l_mdl_ValorDevuelto = g_obj_COM_RemesasLinea_Datos.Borrar_idRemesaAcumulado(lista);
                    if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                    {
                        // Y ahora borramos la cabecera (Acumulado)
                        l_mdl_ValorDevuelto = g_obj_COM_RemesasAcumulados_Datos.Borrar(lista);
                        // Complete is called only when both deletes report success; in every other
                        // case the scope ends without it and the deletes are rolled back.
                        if (l_mdl_ValorDevuelto.TodoCorrecto == true)
                        {
                            // Exposes the deleted ids for TareaAsincrona_BorrarDatos_Completed,
                            // which casts Objeto back to List<long>.
                            l_mdl_ValorDevuelto.Objeto = lista;
                            scope.Complete();
                        }
                    }
                    // Reached whether or not Complete was called; disposing a scope that was not
                    // completed rolls back its work.
                    scope.Dispose();
                }
                catch (Control_Errores ce)
                {
                    // Exceptions end the scope without Complete, so any delete already done is
                    // rolled back, and a failed result with the delete message is returned.
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
                catch (Exception e)
                {
                    Control_Errores.Errores_Log("", e, "P_RemesaAcumulado_Controladora/BorrarDatos_Final");
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    scope.Dispose();
                }
            }

            return l_mdl_ValorDevuelto;
        }

    }
}
