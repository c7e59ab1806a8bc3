/*
 * Refreshes the journal screen from records changed since the newest ones already held, and finds
 * the opening, regularisation and closing entries among the loaded headers. The first method moves
 * the header list forward through the header refresh method. It then points the selected header at
 * its refreshed instance and redraws that header's row in the grid of whichever tab is open. Next
 * it pulls changed lines for that header and applies deletions, replacements and additions to both
 * the shared line list and the line grid. The second method rebuilds three shared special-header
 * fields and their labels from the shared header list, so it only reflects headers that list
 * already holds. Neither method lets an exception reach its caller: failures are logged, or, for
 * Control_Errores in the second method, dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;

namespace AlleMex._3_Vistas.Controladoras
{
    partial class P_Diario_Controladora
    {

        #region "ACTUALIZAR_ULTIMOS_MODIFICADOS_LISTADOCABECERASLINEAS"

        /// <summary>
        /// The argument is the id of a journal line to highlight. That line ends up selected only
        /// if it comes back among the changed lines of the selected header. Headers are refreshed
        /// before lines, so the selected header's row shows current values before its lines are
        /// merged.
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas (long _lng_idDiarioLinea)
        {
            try
            {
                #region "DECLARACIONES"

                long? lng_id_Cabecera = null;

                INTERNO_CTA_DiarioCabecera_Listado_Modelo mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
                INTERNO_CTA_DiarioLinea_Listado_Modelo mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo_Ultima;

                DateTime? dte_FechaActualizacionInterna_Lineas = null;

                #endregion

                if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                {
                    // The newest header change already held sets the starting point for the header
                    // refresh, or the selected header (whose line changed) when its id is older. The
                    // id stays null when the list is empty or no header has an update time.
                    mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna)).FirstOrDefault();
                    if (mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                    {
                        lng_id_Cabecera = mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id;
                        // Worked example: if the newest changed header has id 120 and the selected
                        // header has id 85, the refresh starts from 85. If the selected header
                        // were 130, it would stay at 120.
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lng_id_Cabecera > g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id) lng_id_Cabecera = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id;
                    }
                }

                // Called even when the starting id is still null. The header list is read again
                // after this call rather than reusing anything taken from it above.
                Actualizar_UltimosRegistrosModificados_Listado_Cabecera(null, lng_id_Cabecera);

                if ((g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0))
                {
                    if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                    {

                        // Looks the selected header up again by id, so later steps use the
                        // instance the list now holds. If that id is no longer in the list, the
                        // field becomes null: no header row is redrawn and the line query below
                        // receives -1.
                        g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.id.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();


                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                        {

                            // Only the grid behind the open tab is touched; grids under the other
                            // tabs keep their old values until they are reloaded elsewhere.
                            if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                            {
                                if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name))
                                {
                                    

                                    #region "SI_TAB_PAGE_SELECCIONADO_EQUIVALE_TODOS"

                                    // Rows are matched by comparing the boxed value in the first
                                    // cell with a long id. A row is found only if that cell holds
                                    // a long equal to the id.
                                    System.Windows.Forms.DataGridViewRow row_Encabezado = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (row_Encabezado != null)
                                    {
                                        Transformar_Modelo_A_Row_Cabecera(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, row_Encabezado);
                                    }
                                    #endregion
                                }
                                else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name))
                                {


                                    #region "SI_TAB_PAGE_SELECCIONADO_EQUIVALE_DELDIA"

                                    System.Windows.Forms.DataGridViewRow row_Encabezado_DelDia = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelDia.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (row_Encabezado_DelDia != null)
                                    {
                                        Transformar_Modelo_A_Row_Cabecera_DelDia(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, row_Encabezado_DelDia);
                                    }
                                    #endregion

                                }
                                else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name))
                                {

                                    #region "SI_TAB_PAGE_SELECCIONADO_EQUIVALE_DELASEMANA"

                                    System.Windows.Forms.DataGridViewRow row_Encabezado_DelDia = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DeLaSemana.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (row_Encabezado_DelDia != null)
                                    {
                                        Transformar_Modelo_A_Row_Cabecera_DeLaSemana(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, row_Encabezado_DelDia);
                                    }
                                    #endregion

                                }
                                else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name))
                                {

                                    #region "SI_TAB_PAGE_SELECCIONADO_EQUIVALE_DELMES"

                                    System.Windows.Forms.DataGridViewRow row_Encabezado_DelDia = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_DelMes.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                    if (row_Encabezado_DelDia != null)
                                    {
                                        Transformar_Modelo_A_Row_Cabecera_DelMes(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, row_Encabezado_DelDia);
                                    }
                                    #endregion
                                }
                                else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name))
                                {

                                    #region "SI_TAB_PAGE_SELECCIONADO_EQUIVALE_DESCUADRE"

                                    // On this tab a zero balance removes the header's row instead
                                    // of redrawing it. A non-zero balance only redraws a row
                                    // already present; a header missing from this grid is never
                                    // added here.
                                    if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Saldo == decimal.Zero)
                                    {
                                        System.Windows.Forms.DataGridViewRow row_Encabezado_Descuadre = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                        if (row_Encabezado_Descuadre != null)
                                        {
                                            g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Remove(row_Encabezado_Descuadre);
                                        }
                                    }
                                    else
                                    {
                                        System.Windows.Forms.DataGridViewRow row_Encabezado_Descuadre = g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id)).FirstOrDefault();
                                        if (row_Encabezado_Descuadre != null)
                                        {
                                            Transformar_Modelo_A_Row_Cabecera_Descuadre(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, row_Encabezado_Descuadre);
                                        }
                                    }
                                    #endregion
                                }
                            }

                            
                        }
                    }

                }


                dte_FechaActualizacionInterna_Lineas = null;
                // The newest update time among all held lines, including lines of other headers
                // added by earlier refreshes, becomes the lower bound for the line query. It stays
                // null when the list is empty or no line has an update time.
                if ((g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Count > 0))
                {

                    mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo_Ultima = (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna)).FirstOrDefault();
                    if (mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo_Ultima != null)
                    {
                        dte_FechaActualizacionInterna_Lineas = mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo_Ultima.fechaActualizacionInterna.Value;
                    }
                }

                // Clearing first means that, after the loop, at most the row for the requested
                // line id is selected, and only if that line is among the changes.
                g_frm_P_Diario.Selsaro_DataGridView_Lineas.ClearSelection();

                // Passes -1 in place of a header id when no header is selected.
                List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = g_obj_CTA_DiarioLinea_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion((g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null ? g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id : -1), dte_FechaActualizacionInterna_Lineas);
                if ((lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null) && (lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Count > 0))
                {
                    foreach (INTERNO_CTA_DiarioLinea_Listado_Modelo mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo in lst_INTERNO_CTA_DiarioLinea_Listado_Modelo)
                    {
                        // A line with a deletion time is dropped from the shared list and from the
                        // grid, whatever header it belongs to.
                        if (mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.fechaBorrado != null)
                        {
                            if ((g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Count > 0))
                            {
                                g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.RemoveAll(m => m.id.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id));
                            }

                            System.Windows.Forms.DataGridViewRow row_Linea = g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id)).FirstOrDefault();
                            if (row_Linea != null)
                            {
                                g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Remove(row_Linea);
                            }
                        }
                        else
                        {

                            // Set only when the line was already in the shared list. In that case
                            // its grid row is expected to exist and gets redrawn rather than
                            // added.
                            bool bln_Modificar_Linea_En_List = false;

                            if ((g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo != null) && (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Count > 0))
                            {
                                INTERNO_CTA_DiarioLinea_Listado_Modelo obj_Temp_INTERNO_CTA_DiarioLinea_Listado_Modelo = g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id)).FirstOrDefault();
                                if (obj_Temp_INTERNO_CTA_DiarioLinea_Listado_Modelo != null)
                                {
                                    // Replaces the held instance at its own position, so the list
                                    // keeps its order and holds no duplicate for this id.
                                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo[g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id))] = mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo;

                                    bln_Modificar_Linea_En_List = true;
                                }
                                else
                                {
                                    // New lines join the shared list even when they belong to
                                    // another header. That is why the list can hold more lines
                                    // than the grid shows.
                                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo);

                                }
                            }
                            else
                            {
                                // An empty but existing list is reused; a new list is created only
                                // when the field is null.
                                if (g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = new List<INTERNO_CTA_DiarioLinea_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo);
                            }

                            if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                            {
                                // Only lines of the selected header are shown in the grid; changes
                                // to other headers' lines update the list alone.
                                if ((g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.idDiarioCabecera)))
                                {

                                    if (bln_Modificar_Linea_En_List == true)
                                    {
                                        System.Windows.Forms.DataGridViewRow row_Linea = ((g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id))).FirstOrDefault());
                                        // If the expected row is not in the grid, the changed line
                                        // is left undrawn and the selection is not moved to it.
                                        if (row_Linea != null)
                                        {
                                            Transformar_Modelo_A_Row_Linea(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, row_Linea);

                                            if (mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id.Equals(_lng_idDiarioLinea))
                                            {
                                                row_Linea.Selected = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Passing null instead of an existing row makes the
                                        // conversion produce the row that is appended.
                                        g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_Linea(mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo, null));

                                        if (mdl_INTERNO_CTA_DiarioLinea_Listado_Modelo.id.Equals(_lng_idDiarioLinea))
                                        {
                                            // The appended row is the last one. For example, a
                                            // grid with 5 rows has 6 after the add, and index 5 is
                                            // selected.
                                            g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows[g_frm_P_Diario.Selsaro_DataGridView_Lineas.Rows.Count - 1].Selected = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Logged and not rethrown. Changes already made to the lists and grids before the
                // failure stay in place.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region "CARGAR_DATOS_APERTURA_REGULARIZACION_CIERRE"

        /// <summary>
        /// Clears and then refills the shared fields for the opening, regularisation and closing
        /// headers, together with their labels. Each field ends up null, and its label empty, when
        /// no held header carries the matching special id.
        /// </summary>
        private void Cargar_Datos_AperturaRegularizacionCierre()
        {
            try
            {
                #region "INICIALIZACION"

                // Resets happen before any check, so an empty header list or a missing entry
                // leaves blank labels instead of numbers from an earlier load.
                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Apertura.Text = "";
                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Cierre.Text = "";
                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Regularizacion.Text = "";

                g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA = null;
                g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE = null;
                g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION = null;

                #endregion

                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {

                    // Holds the ids of the three special entry kinds. It is used to narrow the
                    // header list once before each kind is picked out.
                    long[] arr_idPredefinidoFichero_Especial = new long[] { 
                            Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id,
                            Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id,
                            Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id 
                    };

                    // Headers without a special id are excluded; only headers whose id is one of
                    // the three remain.
                    List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.idPredefinidoFichero_Especial.HasValue && arr_idPredefinidoFichero_Especial.Contains(m.idPredefinidoFichero_Especial.Value)).ToList();

                    if (lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                    {


                        // If several headers share the opening id, the first one in list order
                        // wins. The same rule holds for closing and regularisation below.
                        g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.idPredefinidoFichero_Especial.HasValue && m.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id)).FirstOrDefault();
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA != null)
                        {
                            // The label shows the entry number of the matched header.
                            g_frm_P_Diario.Selsaro_Label_TiposAsientos_Apertura.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA.numeroAsiento.ToString();
                        }

                        // Closing is looked up before regularisation. The order does not affect
                        // the result, because each field depends only on its own id.
                        g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.idPredefinidoFichero_Especial.HasValue && m.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id)).FirstOrDefault();
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE != null)
                        {
                            g_frm_P_Diario.Selsaro_Label_TiposAsientos_Cierre.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE.numeroAsiento.ToString();
                        }

                        g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION = lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.idPredefinidoFichero_Especial.HasValue && m.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id)).FirstOrDefault();
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION != null)
                        {
                            g_frm_P_Diario.Selsaro_Label_TiposAsientos_Regularizacion.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION.numeroAsiento.ToString();
                        }

                    }
                }
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                // Exceptions of type Control_Errores are caught just above and dropped without
                // logging. Any other exception is logged here and not rethrown.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
