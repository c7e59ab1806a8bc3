using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        #region VARIABLES
        private PE_Esperando g_frm_PE_Esperando;
        // Declarado también en P_RemesaCabecera_Controladora.cs, que es la copia que se compila.
#if false
        private P_RemesaCabecera g_frm_P_RemesaCabecera;
#endif

        public INTERNO_COM_RemesasCabecera_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Modelo;
        public List<CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera;
        #endregion
        #region METODOS

        #region Desvolcar Documento
        /// <summary>
        /// Runs on the BackgroundWorker thread, so it must not touch form controls; the outcome
        /// goes back only through e.Result.
        /// </summary>
        private void TareaAsincrona_Desvolcar_Documento_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // Required joins an ambient transaction if there is one, so the undo commits or rolls
            // back together with it.
            using (System.Transactions.TransactionScope l_frm_ScopeDatosAcciones = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    long l_SCN_Volcado = -1;
                    DateTime? l_DTM_FechaAsiento = null;

                    // With an empty or null list the id stays -1 and the date stays null, so
                    // reading FechaAsiento.Value below throws and the user gets the generic undo
                    // error.
                    if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                    {
                        CTA_VolcadoCabecera l_mdl_CTAVolcadoCabecera = g_lst_CTA_VolcadoCabecera.FirstOrDefault();
                        l_SCN_Volcado = l_mdl_CTAVolcadoCabecera.id;
                        l_DTM_FechaAsiento = l_mdl_CTAVolcadoCabecera.fecha;
                    }

                    // Cargar DLL en tiempo de ejecución
                    Assembly myDLLAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type myDLLType = myDLLAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    Object myDLLTypeInstance = Activator.CreateInstance(myDLLType);
                    MethodInfo myDLLMethod = myDLLTypeInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.Instance | BindingFlags.NonPublic);

                    // The undo method is non-public, so the lookup needs BindingFlags.NonPublic;
                    // if the name or binding does not match, GetMethod returns null and Invoke
                    // throws, ending in the generic error message.
                    object[] param = new object[] { l_SCN_Volcado, l_DTM_FechaAsiento.Value, g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id, null, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion, null };
                    l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)myDLLMethod.Invoke(myDLLTypeInstance, param);

                    // The transaction commits only when the accounting library reports success;
                    // otherwise disposing without Complete rolls back whatever the undo wrote.
                    if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto) //Se ha completado todo correctamente
                        l_frm_ScopeDatosAcciones.Complete();
                    l_frm_ScopeDatosAcciones.Dispose();

                }
                catch (System.Threading.ThreadAbortException aae)
                {
                    l_frm_ScopeDatosAcciones.Dispose();
                    Control_Errores.Errores_Log("", aae, "P_RemesaCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    l_frm_ScopeDatosAcciones.Dispose();
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    l_frm_ScopeDatosAcciones.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                finally
                {
                    // Always set, even after an exception, so the Completed handler can always
                    // cast e.Result; each catch replaces the message with the generic undo error.
                    e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }

        /// <summary>
        /// Runs back on the UI thread; the waiting form is closed first so it goes away even if the
        /// handling below fails.
        /// </summary>
        private void TareaAsincrona_Desvolcar_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The screen and the calling list change only after a confirmed undo, so they
                    // never show a closed state that was rolled back.
                    Mostrar_CerradoVolcado();

                    // Without a calling screen there is no list to refresh, so only this form is
                    // updated.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(
                            new INTERNO_ActualizarCampoListadoGeneral_Modelo(
                                g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id,
                                "estado",
                                Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO
                                ));
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Actualizar);
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_Completed");
            }
        }

        #endregion

        #endregion
    }
}
