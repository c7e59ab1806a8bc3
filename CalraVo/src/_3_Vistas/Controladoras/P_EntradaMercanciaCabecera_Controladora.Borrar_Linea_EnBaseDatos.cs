/*
 * Deletes goods-entry lines from the database on a background worker and then refreshes the entry
 * form. The DoWork handler reads two id lists from e.Argument: the lines to delete and the lines
 * related to them. Inside one transaction it first handles the related lines whose parent is not
 * itself being deleted, calling Desactivar on those parent ids and then deleting the related
 * lines. It then deletes the requested lines and commits only if every step succeeded. The
 * Completed handler runs with the model DoWork left in e.Result; it restores the form, then either
 * shows the error or passes the deleted ids to the form's refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        /// <summary>
        /// TAREA ASÍNCRONA. ÚNICA PARA EL BORRAR DE UNA O VARIAS ENTRADAS DE MERCANCIAS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success, and any failing step sets it to false. Each later step
            // checks this flag, so the first failure skips everything after it.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto_Modelo.TodoCorrecto = true;

            // Every database call made inside this scope joins the same transaction. If Complete
            // is never called, disposing the scope rolls back all deletions and deactivations
            // together. The timeout is set to TimeSpan.MaxValue.
            using (TransactionScope Scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    // Collects the ids that were really deleted, related lines first and then
                    // requested lines. It becomes Listado_Id on success.
                    List<long> lst_Listado_Id = new List<long>();

                    // The argument must be a List<object> whose first two items are List<long> or
                    // null; anything else fails the cast and ends in the general catch.
                    List<object> lst_ParametrosEntrada = (List<object>)e.Argument;
                    List<long> lst_idEntradaMercanciaLinea_ABorrar = (List<long>)lst_ParametrosEntrada[0];
                    List<long> lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS = (List<long>)lst_ParametrosEntrada[1];

                    if (lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS != null && lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS.Count > 0)
                    {
                        // Related ids are resolved against the in-memory line list, so an id
                        // missing from that list is silently ignored.
                        List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas =
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS.Contains(m.id)).ToList(); ;

                        if (lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas != null && lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas.Count > 0)
                        {
                            //Filtrar por los que no tienen y hay que borrar
                            if (lst_idEntradaMercanciaLinea_ABorrar != null)
                            {
                                lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas = lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas.Where(m => m.idEntradaMercanciaLinea_Padre != null && !lst_idEntradaMercanciaLinea_ABorrar.Contains((long)m.idEntradaMercanciaLinea_Padre)).ToList();
                            }

                            if (lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas != null && lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas.Count > 0)
                            {
                                // Both lists come from the same filtered sequence, so index i of
                                // the parent list belongs to index i of the related-id list.
                                List<long> lst_idEntradaMercanciaLinea_Insertados = lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas.Select(M => M.id).ToList();
                                List<long> lst_idEntradaMercanciaLinea_Insertados_Padre = lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_Relacionadas.Select(M => (long)M.idEntradaMercanciaLinea_Padre).ToList();

                                // Desactivar runs on the parent ids before their related lines are
                                // deleted. A failure here stops the deletion below.
                                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Tarifas = g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Datos.Desactivar(lst_idEntradaMercanciaLinea_Insertados_Padre);
                                if (!mdl_ValorDevuelto_Modelo_Tarifas.TodoCorrecto)
                                {
                                    mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                                    mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                }

                                if (mdl_ValorDevuelto_Modelo.TodoCorrecto)
                                {
                                    INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Borrar = Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Final(lst_idEntradaMercanciaLinea_Insertados);
                                    if (!mdl_ValorDevuelto_Modelo_Borrar.TodoCorrecto)
                                    {
                                        mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                                        mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                    }
                                    else
                                    {
                                        lst_Listado_Id.AddRange(lst_idEntradaMercanciaLinea_Insertados);
                                    }
                                }
                            }
                        }
                    }

                    // The requested lines are deleted only after the related-line step succeeded.
                    // A null list skips this step, leaving only related deletions, if any.
                    if (mdl_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        if (lst_idEntradaMercanciaLinea_ABorrar != null)
                        {
                            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Borrar = Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Final(lst_idEntradaMercanciaLinea_ABorrar);
                            if (!mdl_ValorDevuelto_Modelo_Borrar.TodoCorrecto)
                            {
                                mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                                mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                            }
                            else
                            {
                                lst_Listado_Id.AddRange(lst_idEntradaMercanciaLinea_ABorrar);
                            }
                        }
                    }

                    // The transaction is completed only when every step succeeded. Otherwise the
                    // dispose below rolls it back, and Listado_Id is left unset.
                    if(mdl_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        mdl_ValorDevuelto_Modelo.Listado_Id = lst_Listado_Id;
                        mdl_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.borrar;

                        Scope.Complete();
                    }

                    // Ends the transaction here, before e.Result is assigned in the finally block.
                    // It commits if Complete ran and rolls back otherwise.
                    Scope.Dispose();
                }
                catch (System.Threading.ThreadAbortException excp)
                {
                    Scope.Dispose();

                    Control_Errores.Errores_Log("", excp, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_DoWork");
                    mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    Scope.Dispose();

                    mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception excp)
                {
                    Scope.Dispose();

                    Control_Errores.Errores_Log("", excp, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_DoWork");
                    mdl_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally
                {
                    // Runs on every path, so the Completed handler always receives a result model,
                    // including after an exception.
                    e.Result = mdl_ValorDevuelto_Modelo;
                }
            }
        }
        /// <summary>
        /// TAREA ASÍNCRONA. ÚNICA PARA EL BORRAR DE UNA O VARIAS ENTRADAS DE MERCANCIAS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The waiting form is closed and cleared before anything else, so it goes away even if
            // handling the result fails.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The main form is re-enabled whatever the outcome of the deletion.
            g_frm_P_EntradaMercanciaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto)
                {
                    // An empty or whitespace-only message shows nothing to the user.
                    if (mdl_ValorDevuelto_Modelo_Resultado.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto_Modelo_Resultado.Mensaje);
                    }
                }
                else
                {
                    List<object> lst_ParametrosEntrada = new List<object>();
                    lst_ParametrosEntrada.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA);
                    lst_ParametrosEntrada.Add(mdl_ValorDevuelto_Modelo_Resultado.Listado_Id);
                    lst_ParametrosEntrada.Add(g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(mdl_ValorDevuelto_Modelo_Resultado.Listado_Id.OrderBy(x => x).FirstOrDefault())).FirstOrDefault().numeroLinea);

                    g_frm_P_EntradaMercanciaCabecera.P_Base_ActualizarRegistro_ConObjeto(lst_ParametrosEntrada, Enumerados.G_ENUM_TIPOACCION.borrar);
                    // The screen is marked unmodified only after a successful refresh, not on the
                    // error path.
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception excp)
            {
                // Any failure while reading the result or refreshing is logged here, without a
                // message to the user.
                Control_Errores.Errores_Log("", excp, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Completed");
            }
            finally
            {
                // Focus returns to the code text box on every path, including after an error.
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaCabecera, g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }
        }
    }
}
