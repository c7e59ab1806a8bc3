/*
 * Reports progress for a background copy of offer request headers and handles its completion, with
 * two helpers for tax validation and header loading. Progress events update the shared waiting
 * form g_frm_PE_Esperando_BarraProgreso. The completion handler closes that form, shows the result
 * message on the process form and asks the origin screen to refresh the returned record ids. Both
 * helpers catch their own exceptions: the validator turns failures into a message in its result,
 * and the loader returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// SOLICITUDOFERTACABECERA_PROCESOS. Datos del formulario de Solicitud de Ofertas en Cabecera PROCESOS. 
    /// Controladora: P_SolicitudOfertaCabecera_Procesos_Controladora.
    /// </summary>
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region Tareas Asincronas
        private void TareaAsincrona_ProcesoCopia_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // ProgressPercentage is used as a code, not as a percentage, and UserState carries
                // the value. For example, a report of (1, "40") sets the bar total to 40, a later
                // (2, "12") updates the bar's progress with 12, and (3, text) shows text. Any
                // other code is ignored.
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    // A UserState that is not numeric makes int.Parse throw, and the empty catch
                    // below discards the error, so the bar stays as it was.
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void TareaAsincrona_ProcesoCopia_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The form is cleared after it is closed, so a second completion finds null and
                // does not close it again.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }


                // The result is expected to be the value model built by the worker. Its Objeto,
                // when present, is cast to a list of long ids below.
                INTERNO_ValorDevuelto_Modelo lob_VD_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (lob_VD_Modelo.Mensaje != null && lob_VD_Modelo.Mensaje.Trim().Length > 0)
                {
                    // The summary text box is only overwritten when the message has text after
                    // trimming, so an empty result keeps the previous summary.
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_Resumen.Text = lob_VD_Modelo.Mensaje.Trim();
                }
                if (lob_VD_Modelo.Objeto != null)
                {
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        // The returned ids are passed with the action code M so the screen that
                        // opened this form refreshes those records.
                        g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)lob_VD_Modelo.Objeto, Enumerados.G_ENUM_TIPOACCION.M);
                    }
                }
            }
            catch (Exception Ex)
            {

                Control_Errores.Errores_Log("", Ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCopia_Completed");
            }
            finally
            {
                // This runs in finally, so the process form is enabled again even if the cast or
                // the refresh throws.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
            }
        }
        #endregion



        #region Procesos
        /// <summary>
        /// The copy passes when the line list is null or empty, or when the new tax header is the
        /// original one. Otherwise each line's tax type must exist in the new header for the given
        /// date. For example, with original 5, new 7 and a line of type 3 missing from header 7,
        /// the result is false with a message naming "(code) description" and the date as
        /// dd/MM/yyyy. Only the first missing type is reported.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Validar_Impuestos(DateTime _dtt_Fecha, long _lng_idImpuestoCabecera_Original, List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> _lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, long _lng_idImpuestoCabecera_Nuevo)
        {
            INTERNO_ValorDevuelto_Modelo x_VD_Modelo = new INTERNO_ValorDevuelto_Modelo();
            x_VD_Modelo.TodoCorrecto = true;
            x_VD_Modelo.Mensaje = "";

            try
            {
                if (_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && _lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                {
                    GEN_ImpuestosCabecera lob_GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_lng_idImpuestoCabecera_Nuevo);
                    if (lob_GEN_ImpuestosCabecera != null)
                    {
                        if (!_lng_idImpuestoCabecera_Original.Equals(lob_GEN_ImpuestosCabecera.id))
                        {
                            foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo lob_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo in _lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo)
                            {
                                if (Datos_Generales.GEN_ImpuestosLineas_Existe(lob_GEN_ImpuestosCabecera.id, (long)lob_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.idImpuestoTipo, _dtt_Fecha) != true)
                                {
                                    x_VD_Modelo.TodoCorrecto = false;
                                    x_VD_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_IMPUESTOTIPO_NOACTIVO_IMPUESTOCABECERAPORDEFECTO("(" + lob_GEN_ImpuestosCabecera.codigo + ") " + lob_GEN_ImpuestosCabecera.descripcion, _dtt_Fecha.ToString("dd/MM/yyyy"));
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        x_VD_Modelo.TodoCorrecto = false;
                        x_VD_Modelo.Mensaje = Mensajes.G_STR_SOLICITUDOFERTA_VALIDACION_NOENCONTRO_IMPUESTOS();
                    }
                }
            }
            catch (Control_Errores Ex)
            {
                // Control_Errores exceptions are not logged and only set the generic validation
                // message.
                x_VD_Modelo.TodoCorrecto = false;
                x_VD_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                // Any other exception is logged before the same generic failure is returned.
                Control_Errores.Errores_Log("", Ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Validar_Impuestos");
                x_VD_Modelo.TodoCorrecto = false;
                x_VD_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return x_VD_Modelo;
        }
        /// <summary>
        /// Returns null when the load throws. Control_Errores exceptions are dropped without
        /// logging and all others are logged, so callers must check for null.
        /// </summary>
        private INTERNO_COM_SolicitudesOfertaCabecera_Modelo Procesos_Copiar_Obtener_SolicitudOfertaCabecera(long _lng_idSolicitudOfertaCabecera)
        {
            INTERNO_COM_SolicitudesOfertaCabecera_Modelo lob_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = null;

            try
            {
                lob_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener(_lng_idSolicitudOfertaCabecera);
            }
            catch (Control_Errores Ex)
            {
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Obtener_SolicitudOfertaCabecera");
            }

            return lob_INTERNO_COM_SolicitudesOfertaCabecera_Modelo;
        }
        #endregion
    }
}
