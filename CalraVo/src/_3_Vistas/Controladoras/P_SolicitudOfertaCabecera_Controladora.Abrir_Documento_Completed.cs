/*
 * Runs when the background reopen task finishes. It closes the wait form, then reads the task's
 * result model. On success it marks the loaded header as open, refreshes the open/closed display
 * and, if an originating screen exists, sends it the new estado and situacion values for this
 * record. On failure it shows the returned message.
 */
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed and cleared on both outcomes, and the null check covers the
            // case where none was shown.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // A direct cast, so a null or differently typed e.Result throws here.
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = ((INTERNO_ValorDevuelto_Modelo)e.Result);

            if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {

                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.estado =
                        Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                Mostrar_CerradoAbierto();
                // The originating list is updated only when this screen was opened from one.
                if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lisINTERNO_ActualizarCampoListadoGeneral_Modelo =
                        new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                    _lisINTERNO_ActualizarCampoListadoGeneral_Modelo.Add(
                        new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    // The pending situation code is parsed to an int, and int.Parse throws if
                    // Codigo is not numeric.
                    _lisINTERNO_ActualizarCampoListadoGeneral_Modelo.Add(
                            new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, "situacion", int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo)));

                    // Both field changes, keyed by the header id, are sent in a single call as an
                    // edit.
                    g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lisINTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Editar);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }
    }
}
