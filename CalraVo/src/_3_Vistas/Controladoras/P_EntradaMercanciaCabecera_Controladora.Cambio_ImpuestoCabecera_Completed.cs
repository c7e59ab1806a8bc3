/*
 * Finishes the background change of the header tax on a goods-receipt screen. It closes the
 * waiting form and reads the worker's result. On failure it shows any message and puts the tax
 * selector back to the tax stored in the header model, then focuses that selector. On success it
 * refreshes the tax amounts and clears the screen's modified flag. Any exception is only logged.
 */
using System;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region TareaAsincrona_Cambio_ImpuestoCabecera_Completed

        private void TareaAsincrona_Cambio_ImpuestoCabecera_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The waiting form is closed before the result is read, so it goes away even if a
            // later step throws. Setting it to null stops a repeat close.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // If the worker threw, reading Result rethrows and control goes to the catch
                // below.
                INTERNO_ValorDevuelto_Modelo l_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (l_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // An empty or whitespace-only message shows nothing.
                    if (l_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }

                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                    {
                        // Undoes the user's rejected choice by copying the header model's current
                        // tax back into the selector.
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.id;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;

                        Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera);
                    }
                }
                else
                {
                    // On success the amounts are recalculated and the flag reset, so the screen is
                    // not left marked as modified.
                    Actualizar_ImportesImpuestos(false, true);
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }

            }
            catch (Exception ex)
            {
                // Errors are written to the log only and no message is shown to the user.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cambio_ImpuestoCabecera_Completed");
            }
        }

        #endregion TareaAsincrona_Cambio_ImpuestoCabecera_Completed
    }
}
