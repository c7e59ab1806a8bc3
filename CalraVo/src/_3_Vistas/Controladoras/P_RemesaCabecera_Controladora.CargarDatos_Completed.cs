/*
 * Finishes the background load of the remittance header screen. It closes the waiting form,
 * re-enables the screen and reads the result the worker left in e.Result. A failed result, or any
 * exception, shows a message and leaves the screen. A good result sets panels and date fields from
 * the loaded model's capture and payment types, sorts and fills both grids, and gets the closure
 * state from the fiscal-year check. The finally block marks loading as finished and uses that
 * state to choose between the closed view and tab locking.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Starts as Cerrado so that a failed result, or an exception before the fiscal-year
            // check, makes the finally block show the closed view instead of unlocking the tabs.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrado;

            // The reference is cleared after closing so the closed waiting form is not kept.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            // Re-enabled before the result is examined, so the screen is enabled on every path,
            // including failure and exception.
            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {
                // A Result of another type throws here, and a null Result throws on the next line;
                // both end in the catch block.
                INTERNO_ValorDevuelto_Modelo resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (resultado.TodoCorrecto == false)
                {
                    Mensajes.MostrarMensaje(resultado.Mensaje);
                    g_frm_P_RemesaCabecera.Salir_P_Base();
                }
                else
                {

                    // tipoCaptura 1 shows the automatic date panel, 2 shows the documents panel,
                    // and any other value hides both.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura == 1)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Visible = false;
                        g_frm_P_RemesaCabecera.Panel_Automatico_Fechas.Visible = true;
                    }
                    else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoCaptura == 2)
                    {
                        g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Visible = true;
                        g_frm_P_RemesaCabecera.Panel_Automatico_Fechas.Visible = false;

                    }
                    else
                    {
                        g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Visible = false;
                        g_frm_P_RemesaCabecera.Panel_Automatico_Fechas.Visible = false;
                    }
                    // A null tipoPago, or any value other than 1 or 2, disables all four payment
                    // fields; 1 enables only the bank order fields, and 2 only the cheque fields.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago != null)
                    {
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago == 1)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Enabled = true;
                            g_frm_P_RemesaCabecera.Panel_OrdenBancaria_FechaVtoAUtilizar.Enabled = true;

                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Enabled = false;
                            g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Enabled = false;
                        }
                        else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago == 2)
                        {
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Enabled = false;
                            g_frm_P_RemesaCabecera.Panel_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Enabled = true;
                            g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Enabled = true;
                        }
                        else
                        {
                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Enabled = false;
                            g_frm_P_RemesaCabecera.Panel_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

                            g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Enabled = false;
                            g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Enabled = false;

                        }
                    }
                    else
                    {
                        g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Enabled = false;
                        g_frm_P_RemesaCabecera.Panel_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

                        g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Enabled = false;
                        g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Enabled = false;

                    }

                    g_frm_P_RemesaCabecera.RemesaLinea_Ordenar_DataGridView();
                    g_frm_P_RemesaCabecera.RemesaAcumulados_Ordenar_DataGridView();
                    // The returned state replaces the initial Cerrado and drives the finally
                    // block. It is computed from the active year, the year list and the header's
                    // fecha, with the warning label passed along.
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_General.Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_RemesaCabecera, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_RemesaCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha);

                    // Grids are filled after their sorting is set and after the closure check.
                    Rellenar_DataGrid_RemesaLinea();
                    Rellenar_DataGrid_RemesaAcumulados();

                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with this method's location, reported with the general
                // load-error message, and the screen is left.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_RemesaCabecera.Salir_P_Base();
            }
            finally
            {
                g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Foco();
                // Set on every path, so the flag means loading ended, not that it succeeded.
                g_bol_CargarDatos_Termino = true;

                // Cerrado here covers both a closed year and any load that failed before the
                // closure check returned.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrado))
                {
                    Mostrar_CerradoVolcado();
                }
                else
                {
                    Bloquear_Desbloquear_Tab_Automativo();
                    Bloquear_Desbloquear_Tab_Acumulado();
                }
            }
        }

    }

}
