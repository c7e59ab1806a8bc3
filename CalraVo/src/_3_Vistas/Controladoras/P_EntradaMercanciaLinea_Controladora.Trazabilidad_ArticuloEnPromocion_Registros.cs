/*
 * Keeps the promotional article's trace lines on a goods entry line screen in step with the data
 * layer, deletes them in the background, and shows or hides a totals summary. After a record is
 * saved, the in-memory list and the grid are refreshed from the data layer. A confirmed delete
 * disables the form and starts a BackgroundWorker whose DoWork removes the records inside a
 * TransactionScope. Meanwhile a waiting dialog is shown modally; the completion handler closes it,
 * re-enables the form and notifies this screen and its origin screen. Every method works on the
 * shared form reference, the shared list and the header and line models held by the controller.
 */
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using G_ENUM_TIPOACCION = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region Metodos Publicos EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion

        
        /// <summary>
        /// Funcion para actualizar un registro en la pantalla
        /// </summary>
        /// <param name="_lng_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion"></param>
        /// <param name="_enum_TipoAccion"></param>
        public void EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Actualizar_Registro(long _lng_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion, G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // Control_Errores exceptions are caught and swallowed without logging here, while any
            // other exception is logged with this method's path, so the caller never sees a
            // failure.
            try
            {
                // The record is reloaded from the data layer by id rather than taken from the
                // grid, so the list and row get the stored values. If nothing is found, the method
                // changes nothing.
                INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_EntradaMercanciaTrazabilidad(_lng_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion);                
                if(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null)
                {
                    // A list with items is updated in place or appended to; an empty or null list
                    // falls to the else branch, which always appends.
                    if(g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                    {
                        // Matching is by model id, not by reference, because the freshly loaded
                        // model is a different object from the one already in the list.
                        INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo mdl_Buscar = 
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.id)).FirstOrDefault();

                        if(mdl_Buscar != null)
                        {
                            // FindIndex repeats the same id test as the Where above, so the index
                            // is valid here and the existing entry is replaced in its position.
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo[g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.id))] = mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Add(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // A null list is created on first use so later Add calls and the delete
                        // path have a list to work on.
                        if(g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo>();
                        }

                        g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Add(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo);
                    }

                    //Este registro se actualiza
                    if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Actualizar))
                    {
                        // Equals on the cell value compares against a boxed long, so a row matches
                        // only when its id cell holds a long equal to the requested id.
                        DataGridViewRow row = g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows
                            .Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion)).FirstOrDefault();

                        // With no matching row the grid and its order are left untouched, although
                        // the list above was already updated.
                        if (row != null)
                        {
                            // Passing the existing row makes Transformar write the model's values
                            // into that row; the grid is re-sorted afterwards because the changed
                            // values may move it.
                            Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, row);
                            g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
                        }
                    }
                    else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Añadir))
                    {
                        // Called with a null row, Transformar returns a row built from the model,
                        // and that row is added to the grid.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Add(Transformar_Modelo_A_Row_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(mdl_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo, null));

                        // Each added record raises the progress bar total by one; for example a
                        // total of 10 becomes 11.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Total += 1;                                                                        
                        // The progress value is the inserted-records counter plus one. The counter
                        // itself is not changed here.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion + 1;
                        g_frm_P_EntradaMercanciaLinea.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
                    }

                    
                }
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Actualizar_Registro");
            }
        }

        /// <summary>
        /// Funcion para borrar un registro en la pantalla
        /// </summary>
        /// <param name="_lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion"></param>        
        public void EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Borrar_Registro(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion)
        {
            // Control_Errores is swallowed and other exceptions are logged; a failure can leave
            // the list and the grid changed by different amounts.
            try
            {
                // Entries are removed from the in-memory list only when it exists and has items;
                // the grid is cleaned below in any case.
                if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Count > 0)
                {
                    // ToList takes a snapshot before removal, because removing from the list while
                    // enumerating the Where query would change the list under the enumerator.
                    List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_Borrar = 
                        g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Where(m => _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion.Contains(m.id)).ToList();

                    if(lst_Borrar != null && lst_Borrar.Count > 0)
                    {
                        foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo l in lst_Borrar)
                        {
                            // Remove uses each model's own reference from the snapshot, so exactly
                            // those entries are taken out.
                            g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo.Remove(l);
                        }
                    }                    
                }

                // Here the id cell is parsed from its text, so it matches whatever numeric type
                // the cell holds. A null or non-numeric id cell throws, which the catch below
                // logs. The ToList snapshot lets rows be removed from the grid in the loop below.
                List<DataGridViewRow> lst_Row = g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows
                            .Cast<DataGridViewRow>().Where(r => _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion.Contains(long.Parse(r.Cells["id"].Value.ToString()))).ToList();

                if(lst_Row != null && lst_Row.Count > 0)
                {
                    foreach(DataGridViewRow l in lst_Row)
                    {
                        g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Rows.Remove(l);
                    }
                }

                // The total drops by the number of ids passed, not by the number of rows found;
                // for example, passing 3 ids takes a total of 10 down to 7 even if only 2 rows
                // matched.
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Total -= _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion.Count();
                // The progress value is the inserted-records counter minus the id count,
                // recomputed from the counter rather than from the current bar value.
                g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion - _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion.Count();

                // The screen is marked as unmodified after the delete, so the removed records do
                // not count as pending changes.
                g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;

                // The filter is reapplied so the grid shows the remaining records with the current
                // filter.
                Filtrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Borrar_Registro");
            }
        }

        #endregion Metodos Publicos EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion

        #region Metodos Borrar Datos EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion


        /// <summary>
        /// Funcion para borrar los datos del panel
        /// </summary>
        public void BorrarDatos_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(List<long> _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar)
        {            
            // Any exception here closes the waiting dialog if it is open, re-enables the form,
            // logs the error and shows the general delete error message.
            try
            {                
                // Nothing happens unless the user confirms the delete question.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()) == true)
                {
                    // The form is disabled to block input while the background delete runs; the
                    // completion handler, or the catch below, enables it again.
                    g_frm_P_EntradaMercanciaLinea.Enabled = false;

                    //Muestro la pantalla de espera
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The ids travel to DoWork wrapped as the first element of an object list;
                    // DoWork casts element 0 back to List<long>, so the order must match.
                    List<object> lst_Objetos = new List<object>();
                    lst_Objetos.Add(_lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar);

                    // A new worker is created for each delete, so its handlers are attached only
                    // once to that instance.
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = new System.ComponentModel.BackgroundWorker();
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork);
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Completed);
                    g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.RunWorkerAsync(lst_Objetos);
                    
                    // ShowDialog is called after RunWorkerAsync and blocks here until the
                    // completion handler closes the dialog. The completion event is raised on this
                    // UI thread and is handled by the dialog's message loop.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_EntradaMercanciaLinea.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/BorrarDatos_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }        

        /// <summary>
        /// Tarea asíncrona que borra los datos del panel
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result starts as success and is handed to the completion handler through
            // e.Result in the finally block, so the handler always gets a model.
            INTERNO_ValorDevuelto_Modelo o = new INTERNO_ValorDevuelto_Modelo();
            o.TodoCorrecto = true;

            // The ambient transaction covers all deletions for the batch and asks for the largest
            // possible timeout. Complete is called only on full success, so on any failure the
            // work enlisted in the transaction is rolled back as a whole rather than id by id.
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    List<object> ojb_Parametros = (List<object>)e.Argument;
                    List<long> lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar = (List<long>)ojb_Parametros[0];
                    
                    o = BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar);
                    if (o.TodoCorrecto)
                    {
                        // On success the deleted ids and the delete action are stored so the
                        // completion handler can pass them on to the screens.
                        o.Listado_Id = lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar;
                        o.TipoAccion = G_ENUM_TIPOACCION.Borrar;

                        scope.Complete();
                    }

                    scope.Dispose();
                }
                
                catch (System.Threading.ThreadAbortException ex) 
                {
                    // A thread abort is logged and reported as a failure with the general delete
                    // error message; the scope is disposed without Complete, so the transaction
                    // rolls back.
                    scope.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork");

                    o.TodoCorrecto = false;
                    o.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // A Control_Errores exception is not logged again here; it is only reported as
                    // a failure with the general delete error message.
                    scope.Dispose();

                    o.TodoCorrecto = false;
                    o.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_DoWork");

                    o.TodoCorrecto = false;
                    o.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally
                {
                    // Setting the result in finally means it is assigned on every path, including
                    // after any of the catches above.
                    e.Result = o;
                }
            }
        }
        
        /// <summary>
        /// Funcion que se ejecuta cuando el Borrado asincrono se completa
        /// </summary>
        private void TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The waiting dialog is closed and the form re-enabled before anything else, so the
            // screen is usable even if the code below throws.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_EntradaMercanciaLinea.Enabled = true;

            try
            {                
                // The result is the model that DoWork always sets in its finally block.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // A failure is shown only when it carries a non-blank message; otherwise it
                    // passes silently.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // This screen is notified with a list of three items in a fixed order: the
                    // trace option constant, the deleted ids and true, together with the action
                    // stored by DoWork.
                    List<object> lst_Objeto = new List<object>();
                    lst_Objeto.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                    lst_Objeto.Add(mdl_INTERNO_ValorDevuelto_Modelo.Listado_Id);
                    lst_Objeto.Add(true);
                    g_frm_P_EntradaMercanciaLinea.P_Base_ActualizarRegistro_ConObjeto(lst_Objeto, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    // The origin screen gets the same option constant and the promotional line's
                    // id instead of the deleted ids.
                    List<object> lst_Objeto_Origen = new List<object>();
                    lst_Objeto_Origen.Add(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                    lst_Objeto_Origen.Add(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id);
                    g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Objeto_Origen, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    // The unmodified flag is cleared only on success; a failed delete leaves it as
                    // it was.
                    g_frm_P_EntradaMercanciaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch(Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Completed");                
            }
            finally
            {
                // Focus goes back to the article code box whether the result handling succeeded or
                // not.
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }
        }        

        /// <summary>
        /// Funcion para borrar definitivamente en la base de datos
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(List < long > _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar)
        {
            // The model starts as success, so a null or empty id list returns success without
            // touching the data layer.
            INTERNO_ValorDevuelto_Modelo mdl_Devuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_Devuelto.TodoCorrecto = true;

            try
            {                
                if(_lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar != null && _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar.Count > 0)
                {
                    // Each id is handled in turn. The journal is updated first and the line is
                    // deleted only if that update reports success. The loop stops at the first id
                    // that fails, so that failure is what the returned model reports.
                    foreach(long l in _lst_idEntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion_ABorrar)
                    {
                        // When no stored record exists for an id, no journal update is made and
                        // mdl_Devuelto keeps its previous value; if that value reports success,
                        // the delete below still runs for this id.
                        COM_EntradasMercanciaLineas_Trazabilidad mdl_COM_EntradasMercanciaLineas_Trazabilidad = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_Modelo_Por_Id(l);
                        if(mdl_COM_EntradasMercanciaLineas_Trazabilidad != null)
                        {
                            // The journal update is described as a modification from the stored
                            // quantities to zero. The article, location, date and purchase type
                            // are the same on both sides, so only the quantities change; for
                            // example, a record with quantity 5 is journaled as 5 to 0.
                            INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                            // The document type is the goods entry code, so the journal ties this
                            // movement to entry documents.
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                            // Article, warehouse, location, purchase type, relation and operation
                            // come from the promotional line; date and branch come from the entry
                            // header.
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Actual = mdl_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                            // Both current quantities are zero, so the record's quantity is taken
                            // back out of the journal.
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Actual = 0;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = 0;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;

                            // Setting Modificacion makes the update use the previous-values fields
                            // below as well as the current ones.
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = true;

                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idArticulo;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = mdl_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idAlmacen;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idUbicacion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_TiposCompraVenta.opcion;

                            // The previous quantities are the stored record's amounts in the first
                            // and second unit.
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = mdl_COM_EntradasMercanciaLineas_Trazabilidad.cantidad;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = mdl_COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.relacion;
                            mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.operacion;

                            // The journal function's result replaces mdl_Devuelto, so its success
                            // flag decides whether the delete runs.
                            mdl_Devuelto = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo);
                        }

                        if (mdl_Devuelto.TodoCorrecto)
                        {
                            // The delete result replaces mdl_Devuelto again, so a failed delete
                            // stops the loop and is reported.
                            mdl_Devuelto = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(l);
                        }

                        if (!mdl_Devuelto.TodoCorrecto)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Errors raised inside the loop turn the result into a failure with the general
                // delete error message; DoWork then does not complete the transaction.
                mdl_Devuelto.TodoCorrecto = false;
                mdl_Devuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/BorrarDatos_Final_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion");
                mdl_Devuelto.TodoCorrecto = false;
                mdl_Devuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_Devuelto;
        }
        
        #endregion Metodos Borrar Datos EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion
        
        #region Funciones Resumen Totales EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion
        
        /// <summary>
        /// Funcion para mostrar u ocultar el resumen de totales
        /// </summary>
        /// <param name="_bol_MostrarOcultar"></param>
        public void MostrarOcultar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion(bool _bol_MostrarOcultar)
        {
            // When showing, the main totals panel moves 47 pixels above the relational panel,
            // which is then made visible. When hiding, the relational panel is hidden and the main
            // panel takes its place. For example, with the relational panel at Y=500, the main
            // panel goes to 453 when shown and to 500 when hidden.
            if (_bol_MostrarOcultar)
            {
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location = new System.Drawing.Point(g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location.X,
                            (g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Location.Y - 47));

                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Visible = true;
            }
            else
            {
                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Visible = false;

                g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location = new System.Drawing.Point(g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location.X,
                            g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional.Location.Y);
            }

            // The grid height is set to end 27 pixels above the main panel's new position. With
            // the grid at Y=100 and the main panel at 453, the height is 453-100-27=326; at 500 it
            // is 373.
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Size = new System.Drawing.Size(g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Size.Width,
                 g_frm_P_EntradaMercanciaLinea.Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal.Location.Y - g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion.Location.Y - 27);

            // The totals are recalculated after every show or hide, so the panels never show stale
            // figures.
            Rellenar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion();
        }

        #endregion Funciones Resumen Totales EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion
    }
}
