/*
 * Finishes the background load of the auxiliary purchase invoice header screen. It closes the
 * waiting form and re-enables the screen. On success it fills the portfolio grid, the goods-entry
 * grid and the summary panel, checks the active fiscal year against the invoice date, and enables
 * the location selectors in cascade. On failure or exception it shows a message and leaves the
 * screen. The finally block focuses the supplier code, marks the load as finished, shows the
 * closed notice when the year is closed, and clears the modified flag.
 */
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Starts as EjercicioCerrado, so if the result is unsuccessful or throws before the
            // check below, the finally block still shows the closed notice.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EjercicioCerrado;

            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            // Re-enabled before the try, so the form is usable even if handling the result throws.
            g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;

            try
            {
                // If the worker raised an error, reading e.Result throws, which sends control to
                // the catch block.
                INTERNO_ValorDevuelto_Modelo mdl_debolver = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_debolver.TodoCorrecto)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.CTU_Cartera_Compras_FacturaCabecera_Auxiliar.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                    g_bol_ModificacionDatosAfectaLineas = false;

                    //COMPROBAMOS QUE NO ESTE BLOQUEADO O CERRADO EL EJERCICIO ACTIVO
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_FacturaCabecera_Auxiliar, g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha, 0);

                    Rellenar_DataGrid_EntradasMercancias(true);

                    // A null or empty summary leaves the summary panel unfilled.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.Count > 0)
                    {
                        Rellenar_Panel_Resumen(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_FacturasCabecera_Resumen.ToList(), true);
                    }

                    // Each location level is enabled only when its parent has an id above -1. For
                    // example, with a country chosen and no province, the province becomes enabled
                    // but the municipality is not touched.
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Enabled = true;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Enabled = true;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id > -1)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Enabled = true;
                    }

                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_ArbolSecundarioSeleccion_FacturaCabecera.RecargarSeleccionNodo();
                }
                else
                {
                    Mensajes.MostrarMensaje(mdl_debolver.Mensaje);
                    g_frm_P_FacturaCabecera_Auxiliar.Salir_P_Base();
                }
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_FacturaCabecera_Auxiliar.Salir_P_Base();
            }
            finally
            {
                Funciones.Poner_Foco_Objeto(g_frm_P_FacturaCabecera_Auxiliar, g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                // Set in finally, so the load counts as finished on success, failure or exception.
                g_bol_CargarDatos_Termino = true;
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.EjercicioCerrado))
                {
                    Mostrar_CerradoVolcado();
                }

                // Cleared after every fill above, so the screen starts without pending
                // modifications.
                g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
            }
        }
    }
}
