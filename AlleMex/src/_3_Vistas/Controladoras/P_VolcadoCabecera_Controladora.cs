/*
 * Shows one accounting dump header and its lines on a form. The header is loaded by id and its
 * fields go to labels, while the lines stream into a grid. The user can delete a line or the whole
 * header, or post (volcar) and unpost (desvolcar) the document. Each long operation shows a modal
 * PE_Esperando dialog, runs a BackgroundWorker that returns an INTERNO_ValorDevuelto_Modelo
 * through e.Result, and handles that result on the UI thread in a Completed handler. All paths
 * share the loaded header model, the in-memory line list and the status flags held as fields.
 * Results are pushed back to the screen that opened this one so it can refresh its row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Transactions;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;
using AlleMex._0_Modelos;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using BrireRio;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Reflection;

namespace AlleMex._3_Vistas.Controladoras
{
    public class P_VolcadoCabecera_Controladora
    {
        //CONSTRUCTOR
        public P_VolcadoCabecera_Controladora(P_VolcadoCabecera _frm_P_VolcadoCabecera)
        {
            // The form is held for the controller's whole life, and every method below reads or
            // writes its controls, so it must be passed in and must not be null.
            this.g_frm_P_VolcadoCabecera = _frm_P_VolcadoCabecera;

            //EJECUCION DE FUNCIONES DE CARGA DE DATOS ASINCRONAS AL INICIAR PANTALLA
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea = new BackgroundWorker();
            // The grid-fill worker is built once here and reused for every refill.
            // Rellenar_DataGrid_VolcadoLinea cancels and waits for it rather than creating a new
            // one, so these handlers are attached only once.
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_DoWork);
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_ProgressChanged);
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_Completed);
            // ReportProgress in the DoWork handler throws InvalidOperationException unless this is
            // true, and reporting progress is the only way the built rows reach the grid.
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.WorkerReportsProgress = true;
            // CancelAsync throws InvalidOperationException when cancellation is not supported, so
            // this must stay true for Rellenar_DataGrid_VolcadoLinea to cancel a running fill.
            g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.WorkerSupportsCancellation = true;
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region VARIABLES

        /// <summary>
        /// One wait dialog shared by load, both deletes, post and unpost. Each launcher creates it
        /// before calling ShowDialog, and each Completed handler closes it and sets it back to
        /// null, so only the latest dialog is tracked.
        /// </summary>
        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on first use by RecargarDatos and reused afterwards, so its handlers are
        /// attached once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Rebuilt with new handlers each time the whole header is deleted.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// Rebuilt with new handlers each time a single line is deleted, and given the line id as
        /// its argument.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_VolcadoLinea;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea;
        private P_VolcadoCabecera g_frm_P_VolcadoCabecera = null;
        private CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();
        private CTA_VolcadoLineas_Datos g_obj_CTA_VolcadoLineas_Datos = new CTA_VolcadoLineas_Datos();
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// The header currently on screen. It is null after VaciarDatos and when the data layer
        /// found no header for the id. Delete, post, unpost and the totals refresh all read its id,
        /// fecha and idPredefinidoFichero.
        /// </summary>
        public INTERNO_CTA_VolcadoCabecera_Modelo g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo = null;
        public List<string> g_lst_ColumnasAMostrar_CTA_VolcadoLinea = new List<string>();
        /// <summary>
        /// Listing definition handed, together with the filter dictionary, to Funciones_Lambda so
        /// it can build the filter expression for the line grid.
        /// </summary>
        public ABS_Listado g_obj_ABS_Listado = new ABS_Listado_CTA_VolcadoListado();
        /// <summary>
        /// First element of the parameter list sent back to the form after a line is deleted, ahead
        /// of the deleted id.
        /// </summary>
        public string g_str_Opcion_VolcadoLinea = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_VOLCADOLINEA;
        /// <summary>
        /// Column filters for the line grid. When it is null or empty, Filtrar_VolcadoLinea returns
        /// the full line list unfiltered.
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_CTA_VolcadoLinea = new Dictionary<string, object>();
        /// <summary>
        /// In-memory lines of the current header. After a load it is the loaded model's own
        /// VolcadoLineas list, not a copy. The update and delete methods edit it in place, and the
        /// grid refill and the totals read it.
        /// </summary>
        public List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = null;
        /// <summary>
        /// Set only by Mostrar_VolcadoDesvolcado from the stored state, and reset to false by
        /// VaciarDatos.
        /// </summary>
        public bool g_bol_EstaVolcado = false;
        /// <summary>
        /// Result of the closing-period check made after a load. It goes back to SinComprobar in
        /// VaciarDatos and at the start of every load completion. The load completion refreshes the
        /// post/unpost button only while it still holds SinComprobar.
        /// </summary>
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SinComprobar;
        /// <summary>
        /// Performs the actual post, unpost and export operations for the volcar and desvolcar
        /// workers.
        /// </summary>
        private Funciones_Volcado g_obj_Funciones_Volcado = new Funciones_Volcado();
        
        #endregion

        #region VARIABLES CABECERA

        /// <summary>
        /// Returns the screen to its empty state before a reload. It drops the model and the
        /// closing result, blanks the labels, gives the line list a new empty instance rather than
        /// null so the list methods need no null check, clears the grid, and trims the title.
        /// </summary>
        public void VaciarDatos()
        {
            g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo = null;
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SinComprobar;

            g_bol_EstaVolcado = false;
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_PredefinidoFichero.Text = "";
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Fecha.Text = "";
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Entidad.Text = "";
            // The amount labels get null while the text labels get an empty string; a WinForms
            // control treats a null Text as an empty string, so both end up blank.
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteDebe.Text = null;
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteHaber.Text = null;
            g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Saldo.Text = null;

            //Filtros Lineas
            g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = new List<INTERNO_CTA_VolcadoLinea_Listado_Modelo>();

            //Limpiar DataGrid
            if (g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Count > 0)
            {
                // Only the rows are removed; the grid's columns stay, and the row builder depends
                // on them.
                g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            }
            
            //Recargar Titulo Pantalla
            string[] limpiarTitulo = { @" [" };
            // Keeps only the text before the first " [", which removes the suffix CargarDatos
            // appended. For example, "Volcado [ 12 430] -Modificar" becomes "Volcado", while a
            // title without " [" splits into one part and is left as it is.
            if (g_frm_P_VolcadoCabecera.P_Base_TituloPantalla.Split(limpiarTitulo, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_VolcadoCabecera.P_Base_TituloPantalla = g_frm_P_VolcadoCabecera.P_Base_TituloPantalla.Split(limpiarTitulo, StringSplitOptions.None)[0];
            }
            //Recargar Nombre Opcion Menu Seleccionado
            Selsaro_Aplicacion.General.Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_VolcadoCabecera.Tag.ToString());
        }

        #endregion

        #region VARIABLES RELLENAR DATAGRID

        /// <summary>
        /// Refills the line grid from the in-memory list, through the filters, without blocking the
        /// UI. Call it on the UI thread after the filters or the list change. On completion the
        /// form re-sorts the grid.
        /// </summary>
        public void Rellenar_DataGrid_VolcadoLinea()
        {
            try
            {
                // Asks a running fill to stop, then pumps the message loop until the worker is
                // idle. Pumping matters because the worker's pending progress and completion
                // callbacks are posted to this thread, and IsBusy stays true until they run.
                // RunWorkerAsync would throw if the worker were still busy.
                g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.CancelAsync();
                while (g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.IsBusy) Application.DoEvents();

                //LIMPIAR DATAGRIDVIEW
                g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();

                // Rows are cleared before the restart, so a cancelled fill's partial rows do not
                // stay mixed with the new ones.
                g_TareaAsincrona_Rellenar_DataGrid_VolcadoLinea.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/Rellenar_DataGrid_VolcadoLinea");
            }
        }

        /// <summary>
        /// Runs on a worker thread. It builds one grid row per filtered line and hands each row to
        /// the UI thread through ReportProgress, because rows can only be added to the grid on the
        /// UI thread, in the ProgressChanged handler.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Filtering happens here, off the UI thread. The unfiltered branch returns the
                // shared list itself.
                List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> lst_Preview = Filtrar_VolcadoLinea();
                foreach (INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl_Preview in lst_Preview)
                {
                    // Checked before each row, so a cancel request from a new refill stops this
                    // pass after at most one more row and marks it cancelled.
                    if (((BackgroundWorker)sender).CancellationPending == true)
                    {
                        e.Cancel = true;
                        return;
                    }
                    ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_VolcadoLinea(mdl_Preview, null));
                    // Pauses 1 ms between rows, so rows are posted to the UI thread one at a time
                    // rather than in one burst.
                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Every failure here, like a cancellation, ends with e.Cancel set. The Completed
                // handler then skips the sort, rows already added stay in the grid, and nothing is
                // logged.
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
        /// Metodo que transforma el modelo CTA_VolcadoLinea a un DataGridViewRow para añadirlo al DataGridView
        /// </summary>
        /// <param name="_mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo">Modelo</param>
        /// <param name="_obj_DataGridViewRow">Si se pasa, se actualizan los valores del Row pasado por parámetros</param>
        /// <returns>DataGridViewRow relleno</returns>
        public DataGridViewRow Transformar_Modelo_A_Row_VolcadoLinea(INTERNO_CTA_VolcadoLinea_Listado_Modelo _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo , DataGridViewRow _obj_DataGridViewRow)
        {
            // Builds a grid row from a line, or refreshes an existing one. With a null row, a copy
            // of the grid's RowTemplate gets its cells created from the grid's columns. With a
            // given row, only its cell values are overwritten, so the row keeps its position and
            // selection.
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                //Crear las celdas
                obj_DataGridViewRow.CreateCells(g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas);
            }

            //Rellenar datos de Fila
            obj_DataGridViewRow.Cells[0].Value = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.id;
            // Cell order is fixed: 0 id, 1 Mayor, 2 concepto, 3 Debe, 4 Haber, 5 observaciones.
            // The update and delete methods find rows by cell 0, so the id must stay in that cell.
            obj_DataGridViewRow.Cells[1].Value = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Mayor;
            obj_DataGridViewRow.Cells[2].Value = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.concepto;
            // A zero Debe is swapped for the literal 0.00m, which carries two decimal places of
            // scale; any other value is used as it is before going through
            // Funciones.RedondearDecimal with 2 digits.
            decimal objDebe = 0.00m;
            if (_mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Debe != 0) objDebe = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Debe;
            obj_DataGridViewRow.Cells[3].Value = Funciones.RedondearDecimal(objDebe, 2);

            // The Haber cell gets the same zero treatment as the Debe cell above.
            decimal objHaber = 0.00m;
            if (_mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Haber != 0) objHaber = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Haber;
            obj_DataGridViewRow.Cells[4].Value = Funciones.RedondearDecimal(objHaber, 2);

            obj_DataGridViewRow.Cells[5].Value = _mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.observaciones;            
            // The same row instance is returned, whether it was created here or passed in.
            return obj_DataGridViewRow;
        }

        /// <summary>
        /// Runs on the UI thread for each row the fill worker reports, and appends that row to the
        /// grid.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Any error adding the row is swallowed and not logged, so a failed row is just
                // missing from the grid.
                g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The form sorts the grid only after a fill that ran to the end. A cancelled or failed
        /// fill leaves its rows unsorted until the next fill.
        /// </summary>
        void TareaAsincrona_Rellenar_DataGrid_VolcadoLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled) g_frm_P_VolcadoCabecera.VolcadoLinea_Ordenar_DataGridView();
        }

        #endregion
        
        #region VARIABLES FUNCIONES VOLCADO LINEAS

        /// <summary>
        /// Returns the lines that pass the current column filters. Funciones_Lambda turns the
        /// dictionary and the listing definition into a predicate, which is applied with
        /// AsQueryable and copied into a new list. Without filters, the field's list itself is
        /// returned, not a copy.
        /// </summary>
        private List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> Filtrar_VolcadoLinea()
        {
            if (g_dct_ListadoFiltros_CTA_VolcadoLinea != null && g_dct_ListadoFiltros_CTA_VolcadoLinea.Count > 0)
            {
                return g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_VolcadoLinea_Listado_Modelo>(g_dct_ListadoFiltros_CTA_VolcadoLinea, g_obj_ABS_Listado)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo;
            }
        }

        /// <summary>
        /// Método que actualiza o añade un registro en la lista y en la grid de Volcado Linea según el TipoAccion pasado por parametro
        /// Solo actualiza sus campos
        /// </summary>
        /// <param name="_lng_idVolcadoLinea">Id del registro a tratar</param>
        /// <param name="_enum_TipoAccion">Tipo de la accion a realizar</param>
        public void VolcadoLinea_Actualizar_Registro(long _lng_idVolcadoLinea , Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                // Re-reads the single line from the data layer. If it no longer exists (null),
                // neither the list nor the grid is touched.
                INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo = g_obj_CTA_VolcadoLineas_Datos.Obtener_Registro_Para_Listado_Por_Id(_lng_idVolcadoLinea);
                if (mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo != null)
                {
                    //Actualizar nuevo registro en Lista Modelo
                    if (g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Count > 0)
                    {
                        // A line is matched by id. An existing entry is replaced at its index,
                        // which keeps the list order, and a line not yet in the list is appended.
                        INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl = g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.id)).FirstOrDefault();
                        if (mdl != null) g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo[g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo.id))] = mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo;
                        else g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo);
                    }
                    else
                    {
                        // A null or empty list is handled here. The list is created if needed, and
                        // the line is added whatever the action.
                        if (g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo == null) g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = new List<INTERNO_CTA_VolcadoLinea_Listado_Modelo>();
                        g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo);
                    }

                    //Actualizar Fila en DataGrid o Añadirla si no estuviera
                    if (_enum_TipoAccion.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar))
                    {
                        // Looks up the grid row whose cell 0 equals the id. The match uses Equals
                        // on the boxed cell value, so it succeeds only when the cell holds a long
                        // with that same value.
                        DataGridViewRow obj_Row = g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(_lng_idVolcadoLinea)).FirstOrDefault();
                        if (obj_Row != null)
                        {
                            // Modificar updates the existing row in place and re-sorts. If the row
                            // is not shown, for example because a filter hid it, the grid stays
                            // unchanged while the list is still updated.
                            Transformar_Modelo_A_Row_VolcadoLinea(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo, obj_Row);
                            g_frm_P_VolcadoCabecera.VolcadoLinea_Ordenar_DataGridView();
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Nuevo))
                    {
                        // Nuevo always appends a new row and re-sorts, without checking the active
                        // filters. Any other action value updates only the list.
                        g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_VolcadoLinea(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo, null));
                        g_frm_P_VolcadoCabecera.VolcadoLinea_Ordenar_DataGridView();
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/VolcadoLinea_Actualizar_Registro");
            }
        }

        /// <summary>
        /// Método que borra un registro de la lista y en la grid de Volcado Linea por el id pasado por parametro
        /// </summary>
        /// <param name="_lng_idVolcadoLinea">Id del registro a borrar</param>
        public void VolcadoLinea_Borrar_Registro(long _lng_idVolcadoLinea)
        {
            try
            {
                //Borrar registro en Lista Modelo
                if (g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Count > 0)
                {
                    // The line is removed from the in-memory list when it is there. With an
                    // unknown id, the list is left as it is.
                    INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo = g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Where(m => m.id.Equals(_lng_idVolcadoLinea)).FirstOrDefault();
                    if (mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo != null) g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Remove(mdl_INTERNO_CTA_VolcadoLinea_Listado_Modelo);
                }

                //Borrar registro en DataGrid
                DataGridViewRow obj_Row = g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(_lng_idVolcadoLinea)).FirstOrDefault();
                // The row is removed from the grid independently of the list, using the same cell
                // 0 match as the update method. If no row matches, the grid is left as it is.
                if (obj_Row != null) g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(obj_Row);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/VolcadoLinea_Actualizar_Registro");
            }
        }

        #endregion

        #region VARIABLES BORRAR DATOS VOLCADO LINEA

        /// <summary>
        /// Lanzar la tarea de borrar 
        /// </summary>
        public void BorrarDatos_VolcadoLinea(long _lng_id)
        {
            // Deletes one line after the user confirms. The form is disabled and the wait dialog
            // is shown modally while the worker runs. The Completed handler closes the dialog,
            // enables the form again and reports the result.
            try
            {
                // Declining the question returns at once, without disabling the form or starting a
                // worker.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //DESHABILITAR PANTALLA
                    g_frm_P_VolcadoCabecera.Enabled = false;

                    //Lanzar la tarea
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // The line id travels to the worker inside an object list, which the DoWork
                    // handler unpacks as position 0.
                    List<object> obj_Param = new List<object>();
                    obj_Param.Add(_lng_id);

                    // A new worker is built for each delete, so its handlers never pile up from
                    // earlier deletes.
                    g_obj_TareaAsincrona_BorrarDatos_VolcadoLinea = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_VolcadoLinea.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_VolcadoLinea_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos_VolcadoLinea.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_VolcadoLinea_Completed);
                    g_obj_TareaAsincrona_BorrarDatos_VolcadoLinea.RunWorkerAsync(obj_Param);

                    // ShowDialog blocks here but still runs a message loop. That loop delivers the
                    // worker's completion, whose handler closes this dialog so the call returns.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                //Cerrar el formulario de proceso de tarea
                if (g_frm_PE_Esperando != null)
                {
                    // On a failure while starting, the dialog is closed and the form enabled
                    // again, and the user sees the generic delete error.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                //HABILITAR PANTALLA
                g_frm_P_VolcadoCabecera.Enabled = true;

                //Lanzar mensaje
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/BorrarDatos_VolcadoLinea");
                Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Tarea asincrona que ejecuta la funcion de borrar
        /// </summary>
        void TareaAsincrona_BorrarDatos_VolcadoLinea_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                try
                {
                    // Unpacks the id placed by BorrarDatos_VolcadoLinea. Both casts must match
                    // what was put in the list: a List of object holding a long.
                    List<object> obj_Parametros = (List<object>)e.Argument;
                    long lng_id = (long)obj_Parametros[0];

                    //Llamada BorrarDatos
                    mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_VolcadoLinea(lng_id);
                }
                catch (System.Threading.ThreadAbortException ex_TA)
                {
                    Control_Errores.Errores_Log(ex_TA.Message, ex_TA, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_VolcadoLinea_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores ex_BE)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_VolcadoLinea_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
            }
            finally
            {
                // Set in the finally block, so the Completed handler always finds a result to
                // cast, even after an exception.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It closes the wait dialog and enables the form before reading the
        /// result, so the screen is usable again whatever the outcome.
        /// </summary>
        void TareaAsincrona_BorrarDatos_VolcadoLinea_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar el formulario de proceso de tarea
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //HABILITAR PANTALLA
            g_frm_P_VolcadoCabecera.Enabled = true;

            try
            {
                // The result is read only from e.Result. A failure inside the handler itself is
                // only logged, with no message shown.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // A failure with a blank message shows nothing. A null message makes Trim
                    // throw, which is caught and logged below.
                    if (!mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length.Equals(0))
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success the form receives a two-item list, the option string and then the
                    // deleted id, together with the action type from the data layer, so it can
                    // update its own view of the line.
                    List<object> obj_Param = new List<object>();
                    obj_Param.Add(g_str_Opcion_VolcadoLinea);
                    obj_Param.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);

                    // The modified flag is cleared after that call, so leaving the screen does not
                    // prompt about unsaved changes.
                    g_frm_P_VolcadoCabecera.P_Base_ActualizarRegistro_ConObjeto(obj_Param, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    //Indicar que se han guardado los datos
                    g_frm_P_VolcadoCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_VolcadoLinea_Completed");
            }
        }

        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_VolcadoLinea(long _lng_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The data layer's result replaces the local model, and that result, with its
                    // Id and TipoAccion, is what travels back to the Completed handler.
                    mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_VolcadoLineas_Datos.Borrar(_lng_id);
                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        transaction.Complete();
                    }

                    // Returning from inside the using still disposes the scope on the way out,
                    // which commits or rolls back at that point.
                    return mdl_INTERNO_ValorDevuelto_Modelo;
                }
                catch (Control_Errores control_errores)
                {
                    // On an exception the failure is recorded on the model created at the top,
                    // since the data layer's result was never assigned.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/BorrarDatos_Final_VolcadoLinea");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
            }
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region VARIABLES CARGARDATOS

        /// <summary>
        /// Lanzar la tarea de cargar 
        /// </summary>
        public void RecargarDatos()
        {
            // Reloads the header for the form's P_Base_id. The form is disabled, the screen
            // emptied and the load worker started, and the wait dialog blocks until the Completed
            // handler closes it. Errors while starting are rethrown to the caller as
            // Control_Errores.
            try
            {
                //Deshabilitar pantalla
                g_frm_P_VolcadoCabecera.Enabled = false;

                //Lanzar la tarea
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();

                // When a load worker already exists it is reused, and the loop pumps messages
                // until an earlier run has fully completed, because RunWorkerAsync throws while it
                // is busy.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();//Esperar a que se cancele la ultima opcion
                }
                else
                {
                    // On the first call the worker is created and wired for progress, so loaded
                    // rows can be posted to the grid.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_CargarDatos_ProgressChanged);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                }

                //Limpiar datos pantallas
                VaciarDatos();

                //Lanzar Tarea
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // VaciarDatos runs before the worker starts, so the grid is empty before the first
                // loaded row arrives.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                //Habilitar pantalla
                g_frm_P_VolcadoCabecera.Enabled = true;

                //Cerrar el formulario de proceso de tarea
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Unlike the other launchers, this one rethrows: the form is enabled and the
                // dialog closed first, then the error is wrapped in Control_Errores with the load
                // error message.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_VolcadoCabecera_Controladora/RecargarDatos", true);
            }            
        }

        /// <summary>
        /// Tarea asincrona que ejecuta la funcion de cargar
        /// </summary>
        void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. CargarDatos fills the labels, marshalling itself onto the
            // UI thread, and then each line of the loaded header is reported as a grid row.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                try
                {
                    //Cargar Datos del DAO
                    if (!CargarDatos(g_frm_P_VolcadoCabecera.P_Base_id))
                    {
                        // A false return from CargarDatos becomes a load failure. The Completed
                        // handler then shows the message and leaves the screen.
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                    }
                    else
                    {
                        //Rellenar VolcadoLinea
                        if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo != null)
                        {
                            // When no header was found, or it has no line list, no rows are
                            // reported and the result stays successful.
                            if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.VolcadoLineas != null)
                            {
                                // The list field now points at the model's own VolcadoLineas.
                                // Later updates, deletes and totals work on that same list.
                                g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.VolcadoLineas;

                                DataGridViewRow obj_DataGridViewRow;
                                // Rows are sent in ascending id order. OrderBy with ToList builds
                                // a separate sorted copy, so the shared list keeps its own order.
                                foreach (INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl_Preview in g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.OrderBy(m => m.id).ToList())
                                {
                                    obj_DataGridViewRow = Transformar_Modelo_A_Row_VolcadoLinea(mdl_Preview, null);

                                    ((BackgroundWorker)sender).ReportProgress(1, obj_DataGridViewRow);
                                    // Pauses 5 ms between rows, so each one is posted to the UI
                                    // thread on its own.
                                    System.Threading.Thread.Sleep(5);
                                }
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException ex_TA)
                {
                    Control_Errores.Errores_Log(ex_TA.Message, ex_TA, "P_VolcadoCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Control_Errores ex_BE)
                {
                    // Control_Errores is turned into the load error message without a log entry;
                    // the other exception types are logged first.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            finally
            {
                // Always set, so the Completed handler can cast e.Result in every case.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Adds each loaded row on the UI thread. Failures are logged and the remaining rows still
        /// arrive.
        /// </summary>
        void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_VolcadoCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_CargarDatos_ProgressChanged");
            }
        }

        /// <summary>
        /// Runs on the UI thread after a load. It closes the dialog and enables the form, then
        /// either reports the failure and leaves the screen, or runs the closing-period check for
        /// the header's date.
        /// </summary>
        void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The closing result is reset first, so the check in the finally block reflects only
            // this load.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SinComprobar;

            //Cerrar el formulario de proceso de tarea
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            //Habilitar pantalla
            g_frm_P_VolcadoCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    // A failed load shows its message and then leaves through Salir_P_Base; the
                    // screen is not kept open with partial data.
                    g_frm_P_VolcadoCabecera.Salir_P_Base();
                }
                else
                {
                    //Comprobar / Bloquear por Ejercicio Cierre
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_VolcadoCabecera, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.fecha, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_QUEUSA.Fecha); // the host check takes its mode as an int
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_VolcadoCabecera.Salir_P_Base();
            }
            finally
            {
                // The post/unpost button is refreshed only when the closing check left
                // SinComprobar. That is also the case after a failed load, since the check never
                // ran and the reset above still holds.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.SinComprobar))
                {
                    //Poder modificar datos pantalla por si se actualiza desde algun sitio
                    Mostrar_VolcadoDesvolcado();
                }
            }
        }

        /// <summary>
        /// Reads the header by id and copies its fields to the form. It returns false only when an
        /// exception occurs. A null header still returns true and leaves the labels and the
        /// pagination untouched.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bol_TodoCorrecto = true;
            try
            {
                //Cargar Modelo que tenga el campo id igual al pasado por parámetros
                g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo = g_obj_CTA_VolcadoCabecera_Datos.Obtener(_lng_id);
                if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo != null)
                {
                    // All control updates sit in one delegate, because this method is called from
                    // the load worker's thread and WinForms controls may only be touched on the
                    // thread that created them.
                    MethodInvoker obj_Establecer_Controles = delegate
                    {
                    //Establecer Indice Para Paginacion
                    if (g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen != null && g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        // If the opening list has filtered items, its paginator is moved to this
                        // header's position so next and previous follow that list.
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id;
                        // If no item has this ID, FirstOrDefault gives null and IndexOf gives -1,
                        // which is passed on to SetPaginaActual as it is.
                        int int_IndiceElemento = g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_VolcadoCabecera.g_obj_Funciones_Paginador.SetPaginaActual(int_IndiceElemento);
                        g_frm_P_VolcadoCabecera.Selsaro_Paginador_VolcadoCabecera.PaginaActual = g_frm_P_VolcadoCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    //Establecer datos del modelo en los controles
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_PredefinidoFichero.Text = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.PredefinidosFicheros;
                    // Only the date part is shown, as day, month and four-digit year.
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Fecha.Text = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.fecha.ToString("dd/MM/yyyy");                    
                    // The entity label reads "(code) description".
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Entidad.Text = "(" + g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Entidad_Codigo + ") " + g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Entidad_Descripcion;
                    // A missing amount shows as 0. The format "0.00" always gives two decimals,
                    // with the separator of the current culture.
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteDebe.Text = string.Format("{0:0.00}", g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Deber.HasValue == true ? g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Deber.Value : 0);
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteHaber.Text = string.Format("{0:0.00}", g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Haber.HasValue == true ? g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Haber.Value : 0);

                    // Null amounts count as zero in the balance below.
                    decimal decImporteDeber = default(decimal);
                    if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Deber.HasValue == true) decImporteDeber = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Deber.Value;
                    decimal decImporteHaber = default(decimal);
                    if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Haber.HasValue == true) decImporteHaber = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.Importe_Haber.Value;
                    
                    // The balance is Haber minus Debe, passed through Funciones.RedondearDecimal
                    // with 2 digits. For example, Debe 150.00 and Haber 100.00 give -50, shown as
                    // "-50.00" with the culture's separator.
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Saldo.Text = string.Format("{0:0.00}", Funciones.RedondearDecimal((decImporteHaber - decImporteDeber), 2));

                    string strTituloPantalla = "";
                    if (g_frm_P_VolcadoCabecera.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_VolcadoCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_VolcadoCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The title fields come from the detail options as a comma-separated list
                        // of property names. Names are not trimmed, so "id, fecha" asks for a
                        // property named " fecha".
                        string[] strCamposMostrar = g_frm_P_VolcadoCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string strTitulo = "";

                        string[] limpiarTitulo = { @" [" };
                        // Any earlier " [..." suffix is removed first, so a reload does not stack
                        // a second suffix.
                        if (g_frm_P_VolcadoCabecera.P_Base_TituloPantalla.Split(limpiarTitulo, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_VolcadoCabecera.P_Base_TituloPantalla = g_frm_P_VolcadoCabecera.P_Base_TituloPantalla.Split(limpiarTitulo, StringSplitOptions.None)[0];
                        }

                        // The header is read by reflection, property by property, using the
                        // configured names.
                        dynamic mdl_aux = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo;
                        foreach (string str in strCamposMostrar)
                        {
                            // GetProperty returns null for a name the model lacks, and the
                            // GetValue call then throws. Invoke carries that exception back to
                            // this method, which logs it and returns false, so the load fails.
                            object mdl_aux_SubModelo = mdl_aux.GetType().GetProperty(str).GetValue(mdl_aux, null);
                            // Null values are skipped, and each other value is appended with a
                            // leading space. For example, fields "id,Entidad_Codigo" with values
                            // 12 and 430 give " 12 430", and the title becomes "Volcado [ 12 430]
                            // -Modificar".
                            if (mdl_aux_SubModelo != null) strTitulo += " " + mdl_aux_SubModelo;
                        }
                        if (strTitulo != "")
                        {
                            g_frm_P_VolcadoCabecera.P_Base_TituloPantalla = g_frm_P_VolcadoCabecera.P_Base_TituloPantalla + " [" + strTitulo + "] -Modificar";
                        }
                    }

                    //Recargar Nombre Opcion Menu Seleccionado
                    Selsaro_Aplicacion.General.Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_VolcadoCabecera.Tag.ToString(), strTituloPantalla);
                    
                    //Poder modificar datos pantalla por si se actualiza desde algun sitio
                    g_frm_P_VolcadoCabecera.P_Base_SeModificoDatosPantalla = false;
                    };
                    // Invoke is synchronous: the controls are set before CargarDatos returns, and
                    // so before the worker starts reporting rows.
                    if (g_frm_P_VolcadoCabecera.InvokeRequired) g_frm_P_VolcadoCabecera.Invoke(obj_Establecer_Controles);
                    else obj_Establecer_Controles();
                }
            }
            catch (Control_Errores ex_BE)
            {
                // A Control_Errores makes the load fail without a further log entry here; other
                // exceptions are logged first.
                bol_TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/CargarDatos");
                bol_TodoCorrecto = false;
            }

            return bol_TodoCorrecto;
        }

        #endregion

        #region VARIABLES BORRAR DATOS

        /// <summary>
        /// Lanzar la tarea de borrar 
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Deletes the whole header after confirmation. It follows the same pattern as the
                // line delete, but on success the opening screen is notified and this screen is
                // left.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //DESHABILITAR PANTALLA
                    g_frm_P_VolcadoCabecera.Enabled = false;

                    //Lanzar la tarea
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                    // A new worker is built for each delete request, with no argument; the DoWork
                    // side reads the loaded model directly.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    // The modal dialog's message loop delivers the worker's completion, which
                    // closes the dialog so this call returns.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                //Cerrar el formulario de proceso de tarea
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                //HABILITAR PANTALLA
                g_frm_P_VolcadoCabecera.Enabled = true;

                //Lanzar mensaje
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Tarea asincrona que ejecuta la funcion de borrar
        /// </summary>
        void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as a success result. Each catch only marks failure and sets the generic
            // delete message, and the finally block always publishes the result.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                try
                {
                    //Llamada BorrarDatos
                    mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
                }
                catch (System.Threading.ThreadAbortException ex_TA)
                {
                    Control_Errores.Errores_Log(ex_TA.Message, ex_TA, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores ex_BE)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
            }
            finally
            {
                // Always published, so the Completed handler can cast e.Result even after an
                // exception.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Closes the dialog and enables the form before reading the result, so the screen is
        /// usable whatever happens next.
        /// </summary>
        void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar el formulario de proceso de tarea
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //HABILITAR PANTALLA
            g_frm_P_VolcadoCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // A failure with a blank message shows nothing; a null message throws and is
                    // caught and logged below.
                    if (!mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length.Equals(0))
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success, only one caller is told about the deletion. A list origin takes
                    // precedence, and an F3 origin is used only when there is no list origin.
                    if (g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }
                    else if (g_frm_P_VolcadoCabecera.P_Base_F3Origen != null)
                    {
                        // The F3 origin receives the same Id and TipoAccion that the data layer
                        // returned for the deletion.
                        g_frm_P_VolcadoCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_INTERNO_ValorDevuelto_Modelo.Id, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    }

                    //Indicar que se han guardado los datos
                    g_frm_P_VolcadoCabecera.P_Base_SeModificoDatosPantalla = false;

                    //Cerrar pantalla
                    g_frm_P_VolcadoCabecera.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the loaded header through the data layer. Unlike the line delete, no
        /// TransactionScope is opened here.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                // -1 is sent when no header is loaded; the data layer's result for that id is
                // returned unchanged.
                mdl_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_VolcadoCabecera_Datos.Borrar(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo != null ? g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id : -1);
                
                return mdl_INTERNO_ValorDevuelto_Modelo;
            }
            catch (Control_Errores control_errores)
            {
                // Exceptions become a failure result with the generic delete message, so the
                // worker always gets a model back.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/BorrarDatos_Final");
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            // Reached only after an exception; the success path has already returned the data
            // layer's result.
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region FUNCIONES COMPLEMENTARIAS

        /// <summary>
        /// Recalcular los importes en pantalla y actualizar el registro en la pantalla de origen
        /// </summary>
        public void Calcular_Actualizar_Importe()
        {
            // Recomputes the totals from the in-memory lines after a line changes, then asks the
            // opening screen to refresh this header's row.
            try
            {
                if (g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Count > 0)
                {
                    // Lines marked "D" are summed into the Debe label and lines marked "H" into
                    // the Haber label. Lines with any other mark count in neither total.
                    decimal decImporteHaber = g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Where(m => m.debeHaber.Equals("D")).Sum(m => m.importe);
                    decimal decImporteDeber = g_lst_INTERNO_CTA_VolcadoLinea_Listado_Modelo.Where(m => m.debeHaber.Equals("H")).Sum(m => m.importe);
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteDebe.Text = string.Format("{0:0.00}", decImporteHaber);
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteHaber.Text = string.Format("{0:0.00}", decImporteDeber);

                    // The balance is the "H" total minus the "D" total, as in the header load. For
                    // example, D lines of 100 and 50 with one H line of 120 give Debe 150.00,
                    // Haber 120.00 and a balance of -30 before rounding.
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Saldo.Text = string.Format("{0:0.00}", Funciones.RedondearDecimal((decImporteDeber - decImporteHaber), 2));
                }
                else
                {
                    // With no lines, the fixed text "0,00" is written; unlike the formatted totals
                    // above, it does not follow the current culture.
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteDebe.Text = "0,00";
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_ImporteHaber.Text = "0,00";
                    g_frm_P_VolcadoCabecera.Selsaro_Label_SinColor_Saldo.Text = "0,00";
                }

                // The opening list, or else the F3 origin, is told this header was modified so it
                // can reload its row. This call reads the loaded header's id.
                if (g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen != null)
                {
                    g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                }
                else if (g_frm_P_VolcadoCabecera.P_Base_F3Origen != null)
                {
                    g_frm_P_VolcadoCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/Calcular_Actualizar_Importe");
            }
        }

        /// <summary>
        /// Sets the post/unpost button from the stored state of the loaded header. Posted headers
        /// get the unpost image, tooltip and Tag "1"; all others, including no header at all, get
        /// the post image, tooltip and Tag "0".
        /// </summary>
        public void Mostrar_VolcadoDesvolcado()
        {
            // Reset first, so a null model leaves the flag false.
            g_bol_EstaVolcado = false;

            if (g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo != null)
            {
                // The state comes from the data layer, not from the model, so after a post or
                // unpost it reflects what was actually stored.
                g_bol_EstaVolcado = g_obj_CTA_VolcadoCabecera_Datos.Esta_Volcado(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id);
            }

            if (g_bol_EstaVolcado)
            {
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.desvolcar;
                // The Tag mirrors the flag as "1" or "0" on the button itself.
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Tag = "1";
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Selsaro_Button_ToolTip = "Desvolcar";
            }
            else
            {
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Selsaro_Button_Imagen = global::Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.volcar;
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Tag = "0";
                g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado.Selsaro_Button_ToolTip = "Volcar";
            }
            // Asignar_Imagen runs after the image enum is set, so the button shows the image
            // chosen above.
            Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_VolcadoCabecera.Selsaro_Button_Volcado);
        }

        /// <summary>
        /// Unposts the loaded header in a background worker while a modal wait dialog is shown. The
        /// form is not disabled on this path. Failures while starting are only logged.
        /// </summary>
        public void Desvolcar_Documento()
        {
            try
            {
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona_Desvolcar_Documento = new BackgroundWorker();
                TareaAsincrona_Desvolcar_Documento.DoWork += new DoWorkEventHandler(TareaAsincrona_Desvolcar_Documento_DoWork);
                TareaAsincrona_Desvolcar_Documento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Desvolcar_Documento_Completed);
                // The worker is a local variable; only the shared wait dialog links it to its
                // Completed handler.
                TareaAsincrona_Desvolcar_Documento.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                //Cerrar el formulario de proceso de tarea
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/Desvolcar_Documento");
            }
        }

        /// <summary>
        /// Tarea asincrona que desvolca este documento
        /// </summary>
        void TareaAsincrona_Desvolcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // The whole unpost, including any reads through the sales library, runs in one
            // TransactionScope with the Required option. It is completed only on success;
            // otherwise it is disposed without Complete, which rolls it back.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    try
                    {
                        // The sales due-dates screen code defaults to the general constant and can
                        // be overridden by the Control_Pantallas entry whose tipo is the sales
                        // due-dates type.
                        string str_Pantalla_Vencimientos = Selsaro_Aplicacion.General.Variables.G_MDL_PANTALLA_VENCIMIENTOSVENTAS.Codigo;
                        if (g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control_Pantallas != null && g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control_Pantallas.Count > 0)
                        {
                            // The first matching entry wins. Without entries, or without a match,
                            // the default code stays.
                            GEN_ControlPantallas mdl = g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control_Pantallas.Where(m => m.tipo == Selsaro_Aplicacion.General.Variables.G_STR_PANTALLATIPO_VENCIMIENTOSVENTAS).FirstOrDefault();
                            if (mdl != null) //Hay registros en Control
                            {
                                str_Pantalla_Vencimientos = mdl.pantalla;
                            }
                        }

                        //Si la pantalla de vencimientos de ventas configurada es la auxiliar
                        if (str_Pantalla_Vencimientos == Selsaro_Aplicacion.General.Variables.G_MDL_PANTALLA_VENCIMIENTOSVENTAS_AUX_1.Codigo)
                        {
                            /*Se usa dinamicamente la libreria de ventas*/
                            List<long> lst_DesvolcadosIdVtoVentas = null;
                            string str_RutaPantallaDesvolcado = "";
                            long lng_idFactura_Destino = -1;
                            // Due dates are read only when the header's predefined file is the
                            // sales-invoice one; the invoice id is then the header's related
                            // document.
                            if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idPredefinidoFichero))
                            {
                                //Obtener los vencimientos de la factura
                                lng_idFactura_Destino = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idDocumentoRelacionado;
                                // The sales library is loaded from the configured path, built as
                                // root + "\" + library name + ".dll", and its data class is named
                                // library name + "." + class name.
                                Assembly LoadLibreriaVentas = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                Type miClase = LoadLibreriaVentas.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                // If the type is not found, GetType returns null and
                                // CreateInstance throws. This and any other reflection failure
                                // land in the general catch below and give the unpost error
                                // message.
                                object obj = Activator.CreateInstance(miClase);

                                // A non-public instance method is looked up by its configured
                                // name. It is invoked with the invoice id and must return a List
                                // of long with the due-date ids.
                                MethodInfo m = obj.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] parametros = new object[] { lng_idFactura_Destino };
                                lst_DesvolcadosIdVtoVentas = (List<long>)m.Invoke(obj, parametros);
                                if (lst_DesvolcadosIdVtoVentas != null && lst_DesvolcadosIdVtoVentas.Count > 0)
                                {
                                    // The due-dates route is passed on only when the invoice has
                                    // at least one due date; otherwise it stays empty.
                                    str_RutaPantallaDesvolcado = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1;
                                }
                            }
                            // In this branch, the related-document argument stays -1 unless the
                            // header is a sales invoice. The branch below always passes
                            // idDocumentoRelacionado.
                            mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Funciones_Volcado.Desvolcar_Documento(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.fecha, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idPredefinidoFichero, null, lng_idFactura_Destino, str_RutaPantallaDesvolcado, lst_DesvolcadosIdVtoVentas);
                        }
                        else
                        {
                            // Other screen configurations unpost with the related document, no
                            // route and no due-date list.
                            mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Funciones_Volcado.Desvolcar_Documento(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.fecha, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idPredefinidoFichero, null, g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idDocumentoRelacionado, "", null);
                        }

                        // The transaction commits only when Desvolcar_Documento reports success.
                        if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                        {
                            transaction.Complete();
                        }

                        // Disposed here in the success path too, before the result is published in
                        // the finally block.
                        transaction.Dispose();
                    }
                    catch (System.Threading.ThreadAbortException ex_TA)
                    {
                        // Disposed without Complete, so nothing done inside the scope is
                        // committed.
                        transaction.Dispose();

                        Control_Errores.Errores_Log(ex_TA.Message, ex_TA, "P_VolcadoCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                    }
                    catch (Control_Errores ex_BE)
                    {
                        transaction.Dispose();

                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                    }
                    catch (Exception ex)
                    {
                        transaction.Dispose();

                        Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                    }
                }
                finally
                {
                    e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }
        /// <summary>
        /// Closes the wait dialog, then either refreshes this screen and the opening list after a
        /// successful unpost, or shows the error message.
        /// </summary>
        void TareaAsincrona_Desvolcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar el formulario de proceso de tarea
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // A failure inside this handler is only logged, with no message shown.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The button is re-read from the stored state, so it now offers posting again.
                    Mostrar_VolcadoDesvolcado();

                    if (g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_Campos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        // Only the "volcado" field of this header's row in the opening list is
                        // updated, with the value the unpost returned in Objeto_Auxiliar_1. Then
                        // the list runs its function 1.
                        lst_Campos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, "volcado", mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1));
                        g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_Campos, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                        g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_EjecutarFuncion(1);
                    }
                }
                else
                {
                    // The message set by the worker is shown as it is.
                    Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_Desvolcar_Documento_Completed");
            }
        }

        /// <summary>
        /// Posts the loaded header in a background worker while a modal wait dialog is shown. It
        /// mirrors Desvolcar_Documento, including the shared dialog and the logging of start-up
        /// failures.
        /// </summary>
        public void Volcar_Documento()
        {
            try
            {
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona_Volcar_Documento = new BackgroundWorker();
                TareaAsincrona_Volcar_Documento.DoWork += new DoWorkEventHandler(TareaAsincrona_Volcar_Documento_DoWork);
                TareaAsincrona_Volcar_Documento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Volcar_Documento_Completed);
                TareaAsincrona_Volcar_Documento.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                //Cerrar el formulario de proceso de tarea
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/Volcar_Documento");
            }
        }

        /// <summary>
        /// Tarea asincrona que volca este documento
        /// </summary>
        void TareaAsincrona_Volcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as a success result with an empty message; each catch sets the post error
            // message.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // The post and any configured export run in one TransactionScope with the Required
            // option, so a failed export also rolls back the post.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    try
                    {
                        //Si el volcado se genera a partir de la factura de ventas, se deben cargar sus vencimientos
                        List<long> lst_DesvolcadosIdVtoVentas = null;
                        string str_RutaPantallaDesvolcado = "";
                        // Here the related document is always used as the invoice id, whatever the
                        // predefined file.
                        long lng_idFactura_Destino = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idDocumentoRelacionado;
                        // For sales-invoice headers, due dates are loaded through the sales
                        // library without checking the screen configuration, unlike the unpost
                        // path. The route argument stays empty.
                        if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idPredefinidoFichero))
                        {
                            //Obtener los vencimientos de la factura
                            Assembly LoadLibreriaVentas = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                            // Same reflection lookup as the unpost path; a missing type or method
                            // ends in the general catch with the post error message.
                            Type miClase = LoadLibreriaVentas.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                            object obj = Activator.CreateInstance(miClase);

                            MethodInfo m = obj.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] parametros = new object[] { lng_idFactura_Destino };
                            // The returned due-date ids are passed to Volcar_Documento; for other
                            // headers the argument stays null.
                            lst_DesvolcadosIdVtoVentas = (List<long>)m.Invoke(obj, parametros);
                        }

                        //Generar volcado
                        mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Funciones_Volcado.Volcar_Documento(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.lng_idEmpresa, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.EjercicioActivo.id, g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.fecha, g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.idPredefinidoFichero, false, null, lng_idFactura_Destino, str_RutaPantallaDesvolcado, lst_DesvolcadosIdVtoVentas);

                        // Commit rule: the post must succeed, and then either no export is
                        // configured or the export also succeeds.
                        if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                        {
                            //Comprobar si hay que exportar el volcado (que cuando se exporte se complete la transaccion, que si no peta al imputar el registro)
                            if (g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control != null && g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control.idVolcadoExportacion.HasValue == true && g_frm_P_VolcadoCabecera.P_Base_ValoresGenerales.Control.idVolcadoExportacion.Equals(Selsaro_Aplicacion.General.Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS) == true) //Si esta configurado
                            {
                                List<long> lst_Volcados_Contaplus = new List<long>();
                                lst_Volcados_Contaplus.Add(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id);

                                // The export receives a one-element list holding only this
                                // header's id.
                                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Exportacion = g_obj_Funciones_Volcado.Exportar_Contaplus(lst_Volcados_Contaplus);
                                if (mdl_INTERNO_ValorDevuelto_Modelo_Exportacion.TodoCorrecto)
                                {
                                    transaction.Complete();
                                }
                                else
                                {
                                    // A failed export replaces the post result, so its message is
                                    // the one the user sees. The transaction is not completed and
                                    // the post is rolled back.
                                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Exportacion;
                                }
                            }
                            else
                            {
                                transaction.Complete();
                            }
                        }

                        // Disposed here in every non-exception path; without an earlier Complete,
                        // this rolls the post back.
                        transaction.Dispose();
                    }
                    catch (System.Threading.ThreadAbortException ex_TA)
                    {
                        // Disposed without Complete, so neither the post nor the export is
                        // committed.
                        transaction.Dispose();

                        Control_Errores.Errores_Log(ex_TA.Message, ex_TA, "P_VolcadoCabecera_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                    }
                    catch (Control_Errores ex_BE)
                    {
                        transaction.Dispose();

                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                    }
                    catch (Exception ex)
                    {
                        transaction.Dispose();

                        Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                    }
                }
                finally
                {
                    e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }
        /// <summary>
        /// Closes the wait dialog, then either refreshes this screen and the opening list after a
        /// successful post, or shows the error message.
        /// </summary>
        void TareaAsincrona_Volcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar el formulario de proceso de tarea
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // The button is re-read from the stored state, so after a successful post it
                    // offers unposting.
                    Mostrar_VolcadoDesvolcado();

                    if (g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_Campos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        // Only the "volcado" field of this header's row in the opening list is
                        // refreshed, with the value the post returned in Objeto_Auxiliar_1. Then
                        // the list runs its function 1.
                        lst_Campos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id, "volcado", mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1));
                        g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_Campos, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                        g_frm_P_VolcadoCabecera.P_Base_PantallaOrigen.P_Base_EjecutarFuncion(1);
                    }
                }
                else
                {
                    // The worker's message is shown, which may come from the export step when that
                    // failed.
                    Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoCabecera_Controladora/TareaAsincrona_Volcar_Documento_Completed");
            }            
        }

        #endregion
    }
}
