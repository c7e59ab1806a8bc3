/*
 * Checks that an invoice's document number is not already used in the fiscal period of the
 * selected date, and reloads the invoice screen's data on a background worker while a modal
 * waiting dialog is shown. RecargarDatos disables the form, reuses or creates the worker, clears
 * the fields, starts the work and opens the dialog. DoWork calls CargarDatos with the form's id
 * and stores the outcome in e.Result. Completed closes the dialog, re-enables the form, and then
 * either shows an error and leaves the screen or fills the grid, the fiscal-closure state and the
 * summary panel. The shared fields g_bol_CargarDatos_Termino and
 * g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE carry the load state across these steps.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        INTERNO_ValorDevuelto_Modelo Buscar_CodigoRepetido()
        {
            INTERNO_ValorDevuelto_Modelo obj_return = new INTERNO_ValorDevuelto_Modelo();
            // Starts as success so that only the failing branches below need to change it.
            obj_return.TodoCorrecto = true;
            try
            {
                // The date text must match dd/MM/yyyy exactly under the invariant culture. Any
                // other form throws FormatException, which lands in the general catch and is
                // reported as a failed validation.
                GEN_EjerciciosActivos_Empresa mdl = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa((DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)), g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa);
                if (mdl != null)
                {
                    String g_str_CodigoComprobar = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // Looks for numeroFactura in COM_FacturasCabecera within the same company and
                    // delegation, and with fecha between the period's start and end. The loaded
                    // invoice's id is passed for exclusion, or -1 when no invoice model is loaded.
                    bool bol_ComprobarRepetido = Datos_Generales.Buscar_CodigoRepetido("COM_FacturasCabecera", "numeroFactura", g_str_CodigoComprobar, "id", g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, "idEmpresa", g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id, true, "fecha", mdl.temporadaFechaInicio, mdl.temporadaFechaFin);
                    if (bol_ComprobarRepetido == true)
                    {
                        obj_return.TodoCorrecto = false;
                        // The message is built from the label's text, so it names the field as the
                        // user sees it.
                        obj_return.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    // With no fiscal period for the date there is no range to search, so the check
                    // fails outright.
                    obj_return.TodoCorrecto = false;
                    obj_return.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores ex)
            {
                // Control_Errores is not logged here, unlike other exceptions, which are logged
                // below before the same message is returned.
                obj_return.TodoCorrecto = false;
                obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Buscar_CodigoRepetido");
                obj_return.TodoCorrecto = false;
                obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }

            return obj_return;
        }

        #region CARGA DATOS
        public void RecargarDatos()
        {
            try
            {

                // The form stays disabled until the completion handler re-enables it, or until the
                // catch below does.
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;

                // Set back to true in the completion handler's finally block.
                g_bol_CargarDatos_Termino = false;

                g_frm_PE_Esperando = new PE_Esperando();

                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // Pumps messages until any previous run ends, because calling RunWorkerAsync
                    // on a busy BackgroundWorker throws InvalidOperationException.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy == true)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // The worker is created and its handlers are attached only once, so repeated
                    // reloads do not attach the same handlers again.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // Clears the screen before the new load starts.
                VaciarDatos();

                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // Blocks here until TareaAsincrona_CargarDatos_Completed closes the dialog. The
                // dialog's message loop is what lets that completion event run on the UI thread.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // On a startup failure, restores the form, marks the initial load as finished,
                // closes the dialog and rethrows the error wrapped with the screen-load message.
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
                g_bol_Termino_CargaDatos_Inicial = true;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_FacturaCabecera_Auxiliar_2_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs off the UI thread. Every error is turned into a failed result in e.Result rather
        /// than raised, so the completion handler has a single path to check.
        /// </summary>
        void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_return = new INTERNO_ValorDevuelto_Modelo();
            obj_return.TodoCorrecto = true;
            try
            {
                // A false return from CargarDatos is reported with the same generic load-error
                // message as an exception.
                if (CargarDatos(g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_id) == false)
                {
                    obj_return.TodoCorrecto = false;
                    obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_CargarDatos_DoWork");
                obj_return.TodoCorrecto = false;
                obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores ex)
            {
                obj_return.TodoCorrecto = false;
                obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_CargarDatos_DoWork");
                obj_return.TodoCorrecto = false;
                obj_return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Setting the result in finally means e.Result is always an
                // INTERNO_ValorDevuelto_Modelo, so the cast in the completion handler holds.
                e.Result = obj_return;
            }
        }
        void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset first, so on the error paths the state stays ABIERTO and the finally block
            // still calls Mostrar_CerradoAbierto.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ABIERTO;

            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }

            g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_return = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (obj_return.TodoCorrecto == false)
                {
                    Mensajes.MostrarMensaje(obj_return.Mensaje);
                    // A failed load closes the screen after showing the message.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Salir_P_Base();
                }
                else
                {
                    // Fills the purchase portfolio grid with every document type for this invoice,
                    // or for -1 when no invoice model is loaded.
                    g_frm_P_FacturaCabecera_Auxiliar_2.CTU_Cartera_Compras_FacturaCabecera_Auxiliar_2.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.TODOS, g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);

                    if (g_mdl_CTG_Expedientes != null)
                    {
                        // A loaded expediente cannot be changed from this screen.
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Enabled = false;
                    }

                    // Loading the data is not treated as a change that affects the lines.
                    g_bol_ModificacionDatosAfectaLineas = false;


                    // Replaces ABIERTO with the closure state worked out for the invoice's date
                    // against the active fiscal period and the period list.
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_FacturaCabecera_Auxiliar_2, g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha, 0);

                    // The summary panel is filled only when the summary list exists and has
                    // entries.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.Count > 0)
                    {
                        Rellenar_Panel_Resumen(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_FacturaCabecera_Auxiliar_2.Salir_P_Base();
            }
            finally
            {
                // Runs on every path, so focus lands on the supplier code and the load is marked
                // finished even when the screen is being closed.
                Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar_2, g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                g_bol_CargarDatos_Termino = true;

                if(g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ABIERTO)==true)
                {
                    Mostrar_CerradoAbierto();
                }

                // Clears the modified flag so that filling the controls is not mistaken for a user
                // edit.
                g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = false;
            }
        }
        #endregion

    }
}
