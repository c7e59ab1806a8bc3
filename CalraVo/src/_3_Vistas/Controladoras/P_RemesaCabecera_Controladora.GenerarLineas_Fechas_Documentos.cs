/*
 * Runs the automatic generation of remittance lines on a BackgroundWorker, with a modal progress
 * form over the remittance screen, and validates the screen before any data is fetched.
 * Generar_Lineas_PorDocumento disables the screen, starts the worker and shows the progress form.
 * DoWork validates the document-capture rows, fetches invoices, filters them by pending amount and
 * saves them as lines. ProgressChanged drives the progress form, and Completed closes it,
 * re-enables the screen, then either shows the failure or refreshes the calling screen and
 * reloads. The date-based handlers and validator follow the same pattern, and all of them share
 * the progress form, worker, loaded line list and header model held in class fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using BrireRio;
using Selsaro_Formularios;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        //TAREA ASINCRONA GENERAR LINEAS AUTOMATICAMENTE FECHAS
        private void TareaAsincrona_GenerarLineas_Automaticamente_Fechas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so it can set the progress form directly. UserState "1" sets
            // the bar's total, "2" sets its current value and "3" switches the text to the saving
            // message; any other state is ignored. Exceptions are swallowed, so a null UserState
            // or a missing progress form never reaches the user.
            try
            {
                if (e.UserState.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = Mensajes.G_STR_ESPERANDO_GRABANDODATOS();
                }
            }
            catch (Exception)
            {
                //NO DO NADA 
            }
        }

        /// <summary>
        /// Closing the progress form ends the ShowDialog call that was waiting for the run to
        /// finish. The screen is re-enabled before the result is read, so it stays usable even if
        /// handling the result fails.
        /// </summary>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Fechas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando_BarraProgreso != null)
            {
                g_frm_PE_Esperando_BarraProgreso.Close();
                g_frm_PE_Esperando_BarraProgreso = null;
            }
            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {

                // Any exception while reading or acting on the result, including a cast to the
                // wrong type, goes to the catch below, which logs it and shows the generic
                // generation error.
                INTERNO_ValorDevuelto_Modelo l_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (l_ValorDevuelto.TodoCorrecto == false)
                {

                    // A failure with a blank message is silent: nothing is shown and focus does
                    // not move. When the failure names a control, focus goes to it so the user can
                    // correct that field.
                    if (l_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_ValorDevuelto.Mensaje);
                        if (l_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaCabecera, l_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {

                    // On success the screen that opened this one is told that this header id was
                    // modified. The origin screen takes priority over the F3 origin, and with
                    // neither only the local reload happens.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                    else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                    // The reload shows the lines that were just saved, and the modified flag is
                    // cleared so the screen does not report unsaved changes for them.
                    RecargarDatos();
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Fechas_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_GeneracionLineasAutomaticamente_Fechas()
        {
            INTERNO_ValorDevuelto_Modelo result = new INTERNO_ValorDevuelto_Modelo();
            result.TodoCorrecto = true;

            try
            {
                //SI EXISTEN YA DATOS EN LA GRID ME VA A DAR UN ERROR POR ESO LO PRIMERO QUE HAGO ES COMPROBAR QUE NO HAYA DATOS 
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                {
                    result.TodoCorrecto = false;
                    // This failure carries no Objeto, so Completed shows the message without
                    // moving focus.
                    result.Mensaje = Mensajes.G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_TIENEDATOS("");
                }

                if (result.TodoCorrecto == true)
                {
                    // Spaces and slashes are trimmed from both ends first, so a value made only of
                    // them, such as " / / ", reaches Fecha_Validacion as an empty string. Code 1
                    // is reported with the empty-field message and 2 with the wrong-date message;
                    // any other code passes.
                    Int32 intSolvencia = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (intSolvencia == 1)
                    {
                        result.TodoCorrecto = false;
                        result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Descripcion);
                        result.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde;
                    }
                    else if(intSolvencia == 2)
                    {
                        result.TodoCorrecto = false;
                        result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Descripcion);
                        result.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde;
                    }
                }
                if (result.TodoCorrecto == true)
                {
                    // The To date is checked only when the From date passed, so at most one date
                    // error is reported. Nothing here compares the two dates with each other.
                    Int32 intValoracion = Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (intValoracion == 1)
                    {
                        result.TodoCorrecto = false;
                        result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        result.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta;
                    }
                    else if (intValoracion == 2)
                    {
                        result.TodoCorrecto = false;
                        result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Descripcion);
                        result.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta;
                    }
                }

            }
            catch (Control_Errores)
            {
                // A Control_Errores from a called routine is not logged again here, while any
                // other exception is logged first. Both end with the generic validation message
                // and no control to focus.
                result.TodoCorrecto = false;
                result.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/ValidarDatos_GeneracionLineasAutomaticamente_Fechas");
                result.TodoCorrecto = false;
                result.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return result;
        }
        /// <summary>
        /// A new progress form is created on every call. The worker is built and its three handlers
        /// attached only the first time, so later calls reuse it without subscribing the handlers
        /// again, which would make each event run twice.
        /// </summary>
        public void Generar_Lineas_PorDocumento()
        {
            try
            {
                g_frm_P_RemesaCabecera.Enabled = false;
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                if (g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos != null)
                {
                    // If a previous run is still busy, the UI thread waits here and keeps pumping
                    // messages with DoEvents. RunWorkerAsync on a busy worker throws.
                    while (g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos = new BackgroundWorker();
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.DoWork += new DoWorkEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Documentos_DoWork);
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Documentos_ProgressChanged);
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Documentos_Completed);
                    //***permito usar la propiedad ProgressChanged
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.WorkerReportsProgress = true;
                }
                // Both bar values start at 0, so the bar is empty until the worker reports state
                // "1" with the total.
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = 0;
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = 0;
                // RunWorkerAsync must come before ShowDialog, because ShowDialog blocks this
                // method until the Completed handler closes the form. The modal message loop is
                // what delivers the worker's events on this thread meanwhile.
                g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
            }
            catch (Exception ex)
            {
                // If starting fails, the screen is re-enabled and the progress form closed. The
                // error is then rethrown wrapped in Control_Errores with the generic generation
                // message.
                g_frm_P_RemesaCabecera.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(), ex, "P_RemesaCabecera_Controladora/Generar_Lineas_PorDocumento", true);

            }
        }
        /// <summary>
        /// Runs on the worker thread. The finally block always stores the result object in
        /// e.Result, so Completed gets a value whether the work succeeded, failed validation or
        /// threw. Every catch turns the failure into the generic generation message.
        /// </summary>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Documentos_DoWork(object sender, DoWorkEventArgs e)
        {

            INTERNO_ValorDevuelto_Modelo g_Objeto_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            g_Objeto_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The validation result replaces the initial object. If it fails, its message and
                // focus control go straight to Completed, and nothing is fetched or saved.
                g_Objeto_ValorDevuelto = ValidarDatos_GeneracionLineasAutomaticamente_Documentos();
                if (g_Objeto_ValorDevuelto.TodoCorrecto == true)
                {

                    // The panel's capture settings for this header id are read once here and
                    // passed both to the invoice query and to the save.
                    List<COM_RemesasCabecera_TipoCapturaDocumento> g_lst_COM_RemesasCabecera_TipoCapturaDocumento = Obtener_RemesaCabecera_Panel(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);
                    List<INTERNO_GeneracionAutomatica_Modelo> g_lst_INTERNO_GeneracionAutomatica_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener_Facturas_ParaRemesas(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.lng_idEmpresa, g_lst_COM_RemesasCabecera_TipoCapturaDocumento, g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked, g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked);
                    if (g_lst_INTERNO_GeneracionAutomatica_Modelo != null && g_lst_INTERNO_GeneracionAutomatica_Modelo.Count > 0)
                    {
                        // Invoices with nothing pending are dropped, and so are negative ones
                        // unless the capture-negatives box is ticked. For example, pending amounts
                        // 120, 0 and -30 leave 120 and -30, or only 120 when the box is unticked.
                        g_lst_INTERNO_GeneracionAutomatica_Modelo = g_lst_INTERNO_GeneracionAutomatica_Modelo.Where(m => m.Importe_Pendiente != 0).ToList();

                        if (g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked == false)
                        {
                            g_lst_INTERNO_GeneracionAutomatica_Modelo = g_lst_INTERNO_GeneracionAutomatica_Modelo.Where(m => m.Importe_Pendiente > 0).ToList();
                        }

                        // When no invoices are found, or all of them are filtered out, nothing is
                        // saved and the validation result is kept. Completed then still refreshes
                        // and reloads the screen.
                        if (g_lst_INTERNO_GeneracionAutomatica_Modelo != null && g_lst_INTERNO_GeneracionAutomatica_Modelo.Count > 0)
                        {
                            // The save's returned object becomes the result. The running worker is
                            // passed in, so progress reported during the save reaches the
                            // ProgressChanged handler.
                            g_Objeto_ValorDevuelto = Grabar_RemesaLinea(g_lst_INTERNO_GeneracionAutomatica_Modelo, null, null, null, null, g_lst_COM_RemesasCabecera_TipoCapturaDocumento, 2, (BackgroundWorker)sender);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // The outcome is the same as in the general catch; this case is caught separately
                // and logged under this method's name.
                g_Objeto_ValorDevuelto.TodoCorrecto = false;
                g_Objeto_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Documentos_DoWork");
            }
            catch (Control_Errores)
            {
                // Unlike the other two cases, a Control_Errores is not logged here.
                g_Objeto_ValorDevuelto.TodoCorrecto = false;
                g_Objeto_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                g_Objeto_ValorDevuelto.TodoCorrecto = false;
                g_Objeto_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Documentos_DoWork");
            }
            finally
            {
                e.Result = g_Objeto_ValorDevuelto;
            }
        }
        private void TareaAsincrona_GenerarLineas_Automaticamente_Documentos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //debo controlar si da algún tipo de error para poder actualizar el número como corresponda  o no hacer nada 
            try
            {
                // Uses the same mapping as the date handler: "1" sets the total, "2" the current
                // value, "3" the saving message, and other states are ignored.
                if (e.UserState.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = Mensajes.G_STR_ESPERANDO_GRABANDODATOS();
                }
            }
            catch (Exception)
            {
                //NO DO NADA 
            }
        }

        /// <summary>
        /// Mirrors the date-based Completed handler. Closing the form releases ShowDialog in
        /// Generar_Lineas_PorDocumento, and the screen is re-enabled before the result is handled.
        /// </summary>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Documentos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando_BarraProgreso != null)
            {
                g_frm_PE_Esperando_BarraProgreso.Close();
                g_frm_PE_Esperando_BarraProgreso = null;
            }
            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {

                // Any exception while reading or acting on the result is logged, and the user sees
                // the generic generation message.
                INTERNO_ValorDevuelto_Modelo l_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (l_ValorDevuelto.TodoCorrecto == false)
                {

                    if (l_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_ValorDevuelto.Mensaje);
                        if (l_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaCabecera, l_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {

                    // The calling screen is told about the modified header before the local
                    // reload; the origin screen takes priority over the F3 origin.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                    else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                    RecargarDatos();
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Documentos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }



        /// <summary>
        /// Called from DoWork. Checks first that no lines are loaded. Only when the Documents radio
        /// button is checked does it also check the date range of each capture row; in any other
        /// mode the no-lines check is the only one.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_GeneracionLineasAutomaticamente_Documentos()
        {
            INTERNO_ValorDevuelto_Modelo result = new INTERNO_ValorDevuelto_Modelo();
            result.TodoCorrecto = true;

            try
            {
                //SI EXISTEN YA DATOS EN LA GRID ME VA A DAR UN ERROR POR ESO LO PRIMERO QUE HAGO ES COMPROBAR QUE NO HAYA DATOS 
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                {
                    result.TodoCorrecto = false;
                    result.Mensaje = Mensajes.G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_TIENEDATOS("");
                }

                if (result.TodoCorrecto == true)
                {
                    //la seleccion de los datos la tendre que hacer dependiendo del tipo de generacion que tenga ahora mismo seleccionado 
                    if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Checked == true)
                    {
                        CTU_P_RemesaCabecera_TipoCaptura_Documentos g_CTU_P_RemesaCabecera_TipoCaptura = null;
                        // Each index in g_Array_ListadoLineas_TipoCapturaDocumentos names a row
                        // control, found by name plus index with nested controls searched too. For
                        // example, index 3 looks for
                        // controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos3; an index
                        // with no matching control is skipped.
                        foreach (int intIndice in g_Array_ListadoLineas_TipoCapturaDocumentos)
                        {
                            g_CTU_P_RemesaCabecera_TipoCaptura = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" +
                   intIndice.ToString(), true).FirstOrDefault();
                            if (g_CTU_P_RemesaCabecera_TipoCaptura != null)
                            {
                                // A row is checked only if at least one of its two dates has
                                // content after trimming spaces and slashes, so rows with both
                                // dates blank are skipped. If only one date is filled, the blank
                                // one then fails with the empty-field message.
                                if (g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_VALOR.Trim(new char[] { ' ', '/' }).Trim().Length > 0 || g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_VALOR.Trim(new char[] { ' ', '/' }).Trim().Length > 0)
                                {
                                    if (result.TodoCorrecto == true)
                                    {
                                        Int32 intSolvencia = Funciones.Fecha_Validacion(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_VALOR.Trim(new char[] { ' ', '/' }));
                                        if (intSolvencia == 1)
                                        {
                                            result.TodoCorrecto = false;
                                            result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_TITULO);
                                            result.Objeto = g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde;
                                        }
                                        else if (intSolvencia == 2)
                                        {
                                            result.TodoCorrecto = false;
                                            result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_TITULO);
                                            result.Objeto = g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde;
                                            break;
                                        }
                                    }
                                    if (result.TodoCorrecto == true)
                                    {
                                        Int32 intValoracion = Funciones.Fecha_Validacion(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_VALOR.Trim(new char[] { ' ', '/' }));
                                        if (intValoracion == 1)
                                        {
                                            result.TodoCorrecto = false;
                                            result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_TITULO);
                                            result.Objeto = g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta;
                                        }
                                        else if (intValoracion == 2)
                                        {
                                            result.TodoCorrecto = false;
                                            result.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_TITULO);
                                            result.Objeto = g_CTU_P_RemesaCabecera_TipoCaptura.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Control_Errores)
            {
                // Error handling matches the date validator: Control_Errores is not logged, other
                // exceptions are, and both end with the generic validation message and no control
                // to focus.
                result.TodoCorrecto = false;
                result.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/ValidarDatos_GeneracionLineasAutomaticamente_Documentos");
                result.TodoCorrecto = false;
                result.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return result;
        }

    }
}
