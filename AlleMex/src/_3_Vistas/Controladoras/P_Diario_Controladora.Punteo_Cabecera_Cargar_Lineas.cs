/*
 * Deletes journal headers, toggles the punteo mark of a header and its lines, and loads the lines
 * of a selected header. Header changes go to the database through g_obj_CTA_DiarioCabecera_Datos
 * and g_obj_CTA_DiarioLinea_Datos. They are then merged into the shared list
 * g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo, and the row in the selected header tab is
 * redrawn from it. Loading lines chains two BackgroundWorkers: one fetches the lines into
 * g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo while a modal waiting form blocks the UI, and its
 * completion starts the second, which fills the lines grid. The ENESPERA flags block reentrant
 * calls made while Application.DoEvents pumps messages, and the CANCELAR flag is raised while
 * waiting for a running fill to finish.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using AlleMex._3_Vistas;
using Selsaro_Formularios;
using System;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    internal partial class P_Diario_Controladora
    {
        #region "Métodos"

        #region "Cabeceras"
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_CABECERAS_Final(long _lng_id)
        {
            // Created up front so the catch blocks have an object to mark as failed when Borrar
            // throws before assigning one.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_DiarioCabecera_Datos.Borrar(_lng_id);

                // Local removal waits for a successful delete, so the list never loses a row that
                // the database still holds.
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    //Elimino fila localmente de la cabecera
                    if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                    {
                        g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.RemoveAll(m => m.id == _lng_id);
                    }
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_Controladora/BorrarDatos_CABECERAS_Final");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Merges the rows the database reports as changed into the local header list. With no
        /// _lng_ultimoId it queries by the given update date, otherwise by that id; both queries
        /// are limited to the active exercise's season dates and the current company. Deleted rows
        /// are removed, known ids are replaced in place and new ids are appended. Example: local
        /// ids 1,2,3 and returned rows 2 deleted, 3 changed and 4 new give 1, 3 (new object at the
        /// same index), 4. Errors are logged and swallowed, so a merge can stop halfway.
        /// </summary>
        private void Actualizar_UltimosRegistrosModificados_Listado_Cabecera(DateTime? _dtt_fechaActualizacionInterna_ULTIMA, long? _lng_ultimoId = null)
        {
            try
            {
                System.Collections.Generic.List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR;

                // The id query wins whenever an id is given and the date is then ignored; a null
                // date with no id still goes to the date query.
                if (!_lng_ultimoId.HasValue)
                    lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR = g_obj_CTA_DiarioCabecera_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio, g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin, _dtt_fechaActualizacionInterna_ULTIMA, g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);
                else
                    lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR = g_obj_CTA_DiarioCabecera_Datos.Obtener_Registros_Para_Listado_Por_UltimoId(g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio, g_frm_P_Diario.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin, _lng_ultimoId, g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);

                if ((lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR != null) && (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR.Count > 0))
                {
                    foreach (INTERNO_CTA_DiarioCabecera_Listado_Modelo mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR in lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR)
                    {
                        // A non-null fechaBorrado marks a row deleted elsewhere; it is removed
                        // locally and never added, even when it was not in the list.
                        if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR.fechaBorrado != null)
                        {
                            //Se ha borrado en otro PC, por lo que borro fila del DataGrid
                            if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                            {
                                g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.RemoveAll(m => m.id == mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR.id);
                            }
                        }
                        else
                        {
                            //Actualizo o añado fila
                            //Busco fila en la lista
                            if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                            {
                                // With duplicate ids only the first match is replaced, and because
                                // the object itself is swapped, any other reference to the old
                                // object keeps its old values.
                                INTERNO_CTA_DiarioCabecera_Listado_Modelo mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_BUSQUEDA = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.id == mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR.id).FirstOrDefault();
                                //Existe ya la fila, por lo que reemplaza valores

                                if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_BUSQUEDA != null)
                                    g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo[g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.FindIndex(m => m.id == mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_BUSQUEDA.id)] = mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR;
                                else
                                    g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Add(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR);
                            }
                            else
                            {
                                // Reached when the list is null or empty; a null list is created
                                // here so the first changed row can still be added.
                                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = new System.Collections.Generic.List<INTERNO_CTA_DiarioCabecera_Listado_Modelo>();
                                }
                                g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Add(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_ACTUALIZAR);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_ControladoraActualizar_UltimosRegistrosModificados_Listado_Cabecera");
            }
        }

        /// <summary>
        /// Toggles the punteo mark of header _lng_id_Cabecera and of all its lines, then refreshes
        /// the header list, redraws that header's row in the selected tab, and reloads the header's
        /// details and lines. The current state is read from
        /// g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, not looked up by id, so that model must
        /// describe the same header; when it is null nothing happens. Control_Errores from the
        /// refresh steps is swallowed silently, while other exceptions are logged.
        /// </summary>
        public void Punteo_Cabecera(long _lng_id_Cabecera)
        {
            try
            {
                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                {
                    bool bol_Guardar_OK = true;

                    // The header mark, the line marks and the update date are written in one
                    // ambient transaction. If any of them throws, Complete is never reached, and
                    // writes that enlist in the transaction are not committed.
                    using (TransactionScope CTA_DiarioCabecera_Datos_Transaccion = new TransactionScope(TransactionScopeOption.Required))
                    {
                        try
                        {
                            // Only an exact match with the punteado code unmarks; a null or any
                            // other code marks. Example: punteado equal to
                            // G_MDL_TIPOPUNTEO_PUNTEADO.Codigo sets both the header and its lines
                            // to the NOPUNTEADO code.
                            if ((g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.punteado != null) && (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.punteado.Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo)))
                            {
                                g_obj_CTA_DiarioCabecera_Datos.Actualizar_Punteo(_lng_id_Cabecera, Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo);
                                g_obj_CTA_DiarioLinea_Datos.Actualizar_Punteo_Por_idDiarioCabecera(_lng_id_Cabecera, Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo);
                            }
                            else
                            {
                                g_obj_CTA_DiarioCabecera_Datos.Actualizar_Punteo(_lng_id_Cabecera, Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo);
                                g_obj_CTA_DiarioLinea_Datos.Actualizar_Punteo_Por_idDiarioCabecera(_lng_id_Cabecera, Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo);
                            }

                            // Written inside the same transaction as the punteo changes, so it is
                            // committed or dropped together with them.
                            g_obj_CTA_DiarioCabecera_Datos.Actualizar_FechaActualizacionInterna(_lng_id_Cabecera);

                            CTA_DiarioCabecera_Datos_Transaccion.Complete();
                            CTA_DiarioCabecera_Datos_Transaccion.Dispose();
                        }
                        catch (Control_Errores)
                        {
                            // On failure the user is told the save failed, and bol_Guardar_OK
                            // skips every refresh below, so the grid keeps showing the old mark.
                            bol_Guardar_OK = false;
                            CTA_DiarioCabecera_Datos_Transaccion.Dispose();

                            Mensajes.MostrarMensaje(Mensajes.G_STR_ERROR_GRABAR());
                        }
                        catch (Exception ex)
                        {
                            bol_Guardar_OK = false;
                            CTA_DiarioCabecera_Datos_Transaccion.Dispose();

                            Mensajes.MostrarMensaje(Mensajes.G_STR_ERROR_GRABAR());
                            Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_Controladora/Punteo_Cabecera");
                        }
                    }

                    if (bol_Guardar_OK)
                    {
                        DateTime? dtt_fechaActualizacionInterna_ULTIMA = null;
                        long? lng_ultimoId = null;

                        if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                        {
                            // Picks the row with the newest non-null fechaActualizacionInterna.
                            // Rows without a date are ignored, and when none has one the date
                            // stays null.
                            var mdl_ULTIMO = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();

                            if (mdl_ULTIMO != null)
                            {
                                // Both values come from the same row. Only the date is passed on,
                                // so the refresh queries by date and reloads the changed entry.
                                dtt_fechaActualizacionInterna_ULTIMA = new DateTime?(mdl_ULTIMO.fechaActualizacionInterna.Value);
                                lng_ultimoId = new long?(mdl_ULTIMO.id);
                            }
                        }

                        // Runs even when the date is still null (empty list or no dated rows), in
                        // which case the date query is made with a null date.
                        Actualizar_UltimosRegistrosModificados_Listado_Cabecera(dtt_fechaActualizacionInterna_ULTIMA, null);

                        INTERNO_CTA_DiarioCabecera_Listado_Modelo mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

                        if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                        {
                            // Looked up again after the merge, so the row is drawn from the
                            // refreshed object when the refresh returned it and from the older
                            // local entry otherwise; if the id is absent, no grid row changes.
                            mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.id == _lng_id_Cabecera).FirstOrDefault();
                        }

                        if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                        {
                            // Only the grid of the selected tab is updated, matched by tab Name;
                            // the other tabs' grids are not touched here.
                            if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name == g_frm_P_Diario.TabPage_Todos.Name)
                            {
                                // Rows are matched with object.Equals on the boxed id cell, so a
                                // row matches only when that cell holds a long equal to the id. An
                                // id cell holding null throws here and ends in the outer catch.
                                DataGridViewRow dtg_Fila_EDITAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                if (dtg_Fila_EDITAR != null)
                                {
                                    //Edito fila local con los datos leidos de BD
                                    Transformar_Modelo_A_Row_Cabecera(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, dtg_Fila_EDITAR);
                                }
                            }
                            else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name == g_frm_P_Diario.TabPage_DelDia.Name)
                            {
                                DataGridViewRow dtg_Fila_EDITAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                if (dtg_Fila_EDITAR != null)
                                {
                                    //Edito fila local con los datos leidos de BD
                                    Transformar_Modelo_A_Row_Cabecera_DelDia(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, dtg_Fila_EDITAR);
                                }
                            }
                            else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name == g_frm_P_Diario.TabPage_DeLaSemana.Name)
                            {
                                DataGridViewRow dtg_Fila_EDITAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                if (dtg_Fila_EDITAR != null)
                                {
                                    //Edito fila local con los datos leidos de BD
                                    Transformar_Modelo_A_Row_Cabecera_DeLaSemana(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, dtg_Fila_EDITAR);
                                }
                            }
                            else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name == g_frm_P_Diario.TabPage_DelMes.Name)
                            {
                                DataGridViewRow dtg_Fila_EDITAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                if (dtg_Fila_EDITAR != null)
                                {
                                    //Edito fila local con los datos leidos de BD
                                    Transformar_Modelo_A_Row_Cabecera_DelMes(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, dtg_Fila_EDITAR);
                                }
                            }
                            else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name == g_frm_P_Diario.TabPage_Descuadre.Name)
                            {
                                // In the Descuadre tab, a header whose Saldo is exactly 0 is
                                // removed instead of redrawn. Example: Saldo 0 removes the row,
                                // while Saldo 12.50 keeps it with the new values.
                                if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Saldo == 0)
                                {
                                    //Lo borro del DataGrid porque ya no aparece en Descuadrados
                                    DataGridViewRow dtg_Fila_BORRAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (dtg_Fila_BORRAR != null)
                                    {
                                        ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre).Rows.Remove(dtg_Fila_BORRAR);
                                    }
                                }
                                else
                                {
                                    DataGridViewRow dtg_Fila_EDITAR = ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre).Rows.Cast<DataGridViewRow>().Where(r => r.Cells[(int)Variables.EColumnasCabeceras.id].Value.Equals(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (dtg_Fila_EDITAR != null)
                                    {
                                        //Edito fila local con los datos leidos de BD
                                        Transformar_Modelo_A_Row_Cabecera_Descuadre(mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, dtg_Fila_EDITAR);
                                    }
                                }
                            }
                        }

                        // Runs on every successful save, even when the header was not found in the
                        // list. The line reload blocks in a modal waiting form, so this method
                        // returns only after the lines are fetched and their grid fill has
                        // started.
                        Cargar_Datos_Cabecera_Seleccionada(_lng_id_Cabecera);
                        Cargar_Listado_Desde_BD_Lineas(_lng_id_Cabecera);
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_Controladora/Punteo_Cabecera");
            }
        }
        #endregion

        #region "Lineas"

        /// <summary>
        /// Loads the lines of header _lng_idDiarioCabecera: stops any running grid fill, runs the
        /// fetch worker with the id, and blocks in a modal waiting form that the worker's
        /// completion handler closes. The id is stored before the guard, so a call arriving while
        /// another load is pending only updates g_lng_idDiarioCabecera_Seleccion. If the pending
        /// load is still in its wait loops, it starts the fetch with that newer id; once the fetch
        /// has started, the pending load keeps the old id.
        /// </summary>
        public void Cargar_Listado_Desde_BD_Lineas(long _lng_idDiarioCabecera)
        {
            try
            {
                g_lng_idDiarioCabecera_Seleccion = _lng_idDiarioCabecera;

                if (!g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA)
                {
                    // Set before the DoEvents loops below, because those loops let UI events call
                    // this method again.
                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = true;

                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // The fill worker is asked to stop, and messages keep being pumped until
                        // it is idle, so no fill is still running when the new fetch starts.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        // Lowered once the worker has stopped, so the flag does not stay raised
                        // for the next fill.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }

                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        // The existing fetch worker is reused and must be idle first, because
                        // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while
                        // it is busy.
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Created once and kept in the field, so each handler is attached only a
                        // single time.
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS = new System.ComponentModel.BackgroundWorker();
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed);
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerReportsProgress = false;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerSupportsCancellation = true;
                    }

                    // The id travels as the worker argument, and DoWork unboxes it as a long.
                    g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerAsync(g_lng_idDiarioCabecera_Seleccion);

                    // Stored in g_frm_PE_Esperando before ShowDialog because the completion
                    // handler closes it through that field. When the worker is started from the UI
                    // thread, its completion runs inside this dialog's message loop, so ShowDialog
                    // returns after the fetch ends.
                    g_frm_PE_Esperando = new PE_Esperando();
                    g_frm_PE_Esperando.ShowDialog();

                    // Cleared only after the dialog closes, so reentrant calls stay blocked for
                    // the whole load.
                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {
                // On error the waiting form is closed and the guard cleared, so later calls are
                // not locked out.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_Controladora/Cargar_Listado_Desde_BD_Lineas");
                g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread and replaces the shared line list with the lines of the header
        /// passed as the argument. Any exception, including a thread abort, sets e.Cancel, which
        /// makes Cancelled true in the completion handler, so the grid is not refilled; none of
        /// these errors is logged.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                long _lng_idDiarioCabecera = (long)e.Argument;
                g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = g_obj_CTA_DiarioLinea_Datos.Obtener_Registros_Para_Listado_Por_IdDiarioCabecera(_lng_idDiarioCabecera);
            }
            catch (System.Threading.ThreadAbortException)
            {
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs when the fetch ends, whether cancelled or not. It always closes the waiting form so
        /// the blocked ShowDialog in Cargar_Listado_Desde_BD_Lineas returns, and only a fetch that
        /// was not cancelled goes on to fill the lines grid.
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Cierro la ventana de esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            if (!e.Cancelled)
            {
                Rellenar_DataGrid_Lineas();
            }
        }

        /// <summary>
        /// Restarts the fill of the lines grid: waits out a running fill worker, clears the grid,
        /// resets both counters and the progress bar to 0, and starts the worker, whose own
        /// handlers produce the rows. It returns without waiting for the fill, and the ENESPERA
        /// guard makes a call arriving during the DoEvents wait do nothing.
        /// </summary>
        public void Rellenar_DataGrid_Lineas()
        {
            try
            {
                if (!g_bol_Rellenar_DataGrid_LINEAS_ENESPERA)
                {
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = true;

                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        //En caso de que exista ya la tarea, la cancelo
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    else
                    {
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS = new System.ComponentModel.BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork);
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged);
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed);
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerSupportsCancellation = true;
                    }

                    ((DataGridView)g_frm_P_Diario.Selsaro_DataGridView_Lineas).Rows.Clear();

                    // The grid has just been emptied, so both counters and the progress bar
                    // restart at 0 for the new fill.
                    g_int_TotalRegistrosInsertados_Lineas = 0;
                    g_int_TotalRegistros_Lineas = 0;

                    g_frm_P_Diario.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                    // Reached only with an idle worker, either newly created or waited out above,
                    // since RunWorkerAsync throws while busy.
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerAsync();

                    // Lowered right after starting, so the guard covers only the wait for the
                    // previous worker, not the fill itself.
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception ex)
            {

                Control_Errores.Errores_Log(string.Empty, ex, "P_Diario_Controladora/Rellenar_DataGrid_Lineas");
                g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
            }
        }
        #endregion

        #endregion
    }
}
