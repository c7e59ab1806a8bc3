/*
 * Runs the edit screen for one CTA_PredefinidosCabeceras record on a P_Predefinido form: it loads
 * the header by id into the form's controls, shows the header's lines in a grid, validates and
 * saves the header, and deletes either the header or a single line. Loading, saving and deleting
 * each run on a BackgroundWorker while a modal PE_Esperando dialog blocks the caller; each
 * Completed handler closes that dialog, re-enables the form and then reads an
 * INTERNO_ValorDevuelto_Modelo result. The loaded header model is shared state: null means nothing
 * is loaded, and save and delete then use id -1. The line list is a second piece of shared state.
 * It is filled at load time, changed one line at a time afterwards, and is the source for every
 * refill of the grid. RecargarDatos must run before the grid or the header fields hold real data,
 * and ValidarDatos always runs before GrabarDatos_Final inside the save worker.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller bound to a single P_Predefinido form. It holds that form, the loaded header, the
    /// data-access objects and the background workers. The loaded header is used by both save and
    /// delete, and the line list is used by both the grid fill and the single-row updates.
    /// </summary>
    class P_Predefinido_Controladora
    {
        /// <summary>
        /// Set once by the constructor. Every method reads and writes controls through it, so none
        /// of them can be used before the controller is constructed.
        /// </summary>
        P_Predefinido g_frm_P_Predefinido = null;
        /// <summary>
        /// Only one waiting dialog is tracked at a time. Each entry method creates it and blocks in
        /// ShowDialog. The matching Completed handler closes it and sets it back to null, which is
        /// why every close is guarded by a null check.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;

        /// <summary>
        /// Filled by CargarDatos and refreshed by GrabarDatos_Final after a save. Null means no
        /// stored record is loaded, so ValidarDatos, GrabarDatos_Final and BorrarDatos_Final fall
        /// back to id -1.
        /// </summary>
        public INTERNO_CTA_PredefinidosCabeceras_Modelo g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo;

        /// <summary>
        /// Reads, saves and deletes header records. It is used by CargarDatos, GrabarDatos_Final
        /// and BorrarDatos_Final.
        /// </summary>
        CTA_PredefinidosCabeceras_Datos g_obj_CTA_PredefinidosCabeceras_Datos = new CTA_PredefinidosCabeceras_Datos();
        /// <summary>
        /// Reads and deletes line records. It is used by the single-row refresh and by the line
        /// delete.
        /// </summary>
        public CTA_PredefinidosLineas_Datos g_obj_CTA_PredefinidosLineas_Datos = new CTA_PredefinidosLineas_Datos();
        /// <summary>
        /// Inserts or removes the PorDefecto link between a fichero id and a header id, depending
        /// on the PorDefecto checkbox at save time.
        /// </summary>
        public CTA_PredefinidosPorDefecto_Datos g_obj_CTA_PredefinidosPorDefecto_Datos = new CTA_PredefinidosPorDefecto_Datos();

        /// <summary>
        /// Created on the first RecargarDatos and reused afterwards. Its handlers are attached only
        /// at creation, so repeated loads do not run the same handler twice.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Created anew on every GrabarDatos call. ComprobarCambios polls its IsBusy, so it must
        /// already exist when that loop runs.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Created anew on every BorrarDatos call for the header delete.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        public bool g_bol_Termino_CargaDatos_Inicial = false;

        #region ATRIBUTOS PREDEFINIDO LINEA

        public List<string> g_lst_ColumnasAMostrar_CTA_PredefinidoLinea = new List<string>();

        public ABS_Listado_CTA_PredefinidosLineas g_obj_ABS_Listado_CTA_PredefinidoLinea = new ABS_Listado_CTA_PredefinidosLineas();

        /// <summary>
        /// First element of the object list that is passed to P_Base_ActualizarRegistro_ConObjeto
        /// after a line is deleted. The line id is the second element.
        /// </summary>
        public string g_str_Opcion_PredefinidoLinea = Variables.G_STR_OPCION_CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA;

        /// <summary>
        /// Filter values for the line grid. When it is null or empty, Filtrar_PredefinidoLineas
        /// returns the whole line list unfiltered.
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_CTA_PredefinidoLinea = new Dictionary<string, object>();

        /// <summary>
        /// Created lazily on the first grid refill and kept. It supports cancellation so that a new
        /// refill can stop one that is still running before the grid is cleared.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea;

        /// <summary>
        /// Reset to true at the start of GrabarDatos and set to false on any save failure.
        /// ComprobarCambios returns it once the save worker is no longer busy.
        /// </summary>
        bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        /// <summary>
        /// Created anew for each single-line delete. The line id travels to it inside a
        /// List&lt;object&gt; argument.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_PredefinidoLinea;

        bool g_bol_BorrarDatos_VolverListado = true;

        // PARA LA CARGA DE LAS LINEAS LO SACO DEL MODELO YA CARGADO
        public List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = null;

        #endregion

        /// <summary>
        /// When true, ValidarDatos turns the code into an integer string before the duplicate
        /// check. For example, "002" and "2" are both checked as "2".
        /// </summary>
        public bool g_bol_CampoCodigo_Numerico = false;


        /// <summary>
        /// Stores the form and marks the initial load as finished. No data is read here;
        /// RecargarDatos does the loading.
        /// </summary>
        public P_Predefinido_Controladora(P_Predefinido _frm_P_Predefinidos)
        {
            g_frm_P_Predefinido = _frm_P_Predefinidos;

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        public void VaciarDatos()
        {
            // Dropping the header model makes any later save count as a new record (id -1) until
            // CargarDatos loads one again.
            g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo = null;

            g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text = "";
            g_frm_P_Predefinido.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_Predefinido.Selsaro_CheckBox_ActivarHistorico.Checked = false;
            g_frm_P_Predefinido.Selsaro_CheckBox_PorDefecto.Checked = false;


            // Id -1 is the "nothing selected" value. ValidarDatos and GrabarDatos_Final both test
            // for it, so the empty form must use exactly this value.
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            #region DataGridView PREDEFINIDO LINEAS

            // An empty list rather than null means a grid refill after clearing iterates over zero
            // items instead of skipping the work. Single-row inserts also have a list to add to.
            g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = new List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo>();

            // Rows are cleared only when there are any. A grid that is already empty is left
            // untouched.
            if (g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Count > 0)
            {
                g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Clear();
            }

            #endregion



            // PARA QUITAR LOS DATOS DEL TITULO DE LA PANTALLA
            string[] str_Palabras = { " [" };
            // Removes a data suffix added by CargarDatos. For example, "Predefinidos [ 001 Ventas]
            // -Modificar" split on " [" gives two parts and keeps "Predefinidos". A title with no
            // " [" splits into one part and is left as it is.
            if (g_frm_P_Predefinido.P_Base_TituloPantalla.Split(str_Palabras, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_Predefinido.P_Base_TituloPantalla = g_frm_P_Predefinido.P_Base_TituloPantalla.Split(str_Palabras, StringSplitOptions.None)[0];
            }

            // ACTUALIZAMOS EL CONTROL
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Predefinido.Tag.ToString());
        }

        #region VALIDACIONES
        /// <summary>
        /// Asks Datos_Generales for the next free codigo of CTA_PredefinidosCabeceras, limited to
        /// the textbox's maximum length, and writes it into the code textbox. A returned "-1" means
        /// no code fits, which is reported with the label's text. Exceptions become a generic
        /// failure, and only exceptions other than Control_Errores are logged here.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                string str_Codigo = Datos_Generales.Buscar_CodigoSiguiente("CTA_PredefinidosCabeceras", "codigo", "", -1, true, g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Selsaro_TextBox_MaxLength);
                // The comparison is on the string "-1". Any other string, including an empty one,
                // is treated as a usable code and written to the textbox.
                if (!str_Codigo.Equals("-1"))
                {
                    g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text = str_Codigo;
                }
                else
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_Predefinido.Selsaro_Label_Codigo.Text);
                    return mdl_ValorDevuelto;
                }
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
                return mdl_ValorDevuelto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/Buscar_CodigoSiguiente");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
                return mdl_ValorDevuelto;
            }

            return mdl_ValorDevuelto;
        }


        /// <summary>
        /// Returns true when there is nothing to save or the user declines to save, so the caller
        /// may go on and discard the edits. When the user accepts, it saves and returns whether the
        /// save succeeded, so a false result tells the caller to stay on the screen.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos itself blocks in ShowDialog until the save's Completed handler
                    // closes the waiting dialog.
                    GrabarDatos();

                    // Messages are pumped until the save worker reports it is not busy, so the
                    // flag read below holds this save's result rather than a stale one.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    // False after a validation failure or a failed save, because
                    // TareaAsincrona_GrabarDatos_Completed clears the flag in both cases.
                    return g_bol_GrabarDatos_TerminoCorrectamente;


                }
            }
            // No unsaved changes, or the user chose not to save. Either way the caller may
            // proceed.
            return true;
        }

        #endregion

        #region PREDEFINIDO LINEAS

        #region CARGA DE DATOS

        /// <summary>
        /// VA A EJECUTAR EL CODIGO ASINCRONO PARA RELLENAR EL DATAGRIDVIEW DE PREDEFINIDOLINEA
        /// </summary>
        public void Rellenar_DataGrid_PredefinidoLinea()
        {
            try
            {
                // A worker from an earlier refill is asked to cancel. Messages are then pumped
                // until it stops, because its ProgressChanged and Completed events run on this UI
                // thread and could otherwise add old rows after the clear below.
                if (g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea != null)
                {
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.CancelAsync();
                    while (g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {

                    // The first call builds the worker and wires its handlers once. Later calls
                    // reuse it, so the handlers are never attached twice.
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea = new System.ComponentModel.BackgroundWorker();
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.DoWork += TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_DoWork;
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_ProgressChanged;
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_Completed;
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.WorkerSupportsCancellation = true;
                }

                // The grid is cleared just before the run starts, so the grid only holds rows
                // reported by this run.
                g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Clear();
                g_TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // A failure to start is only logged. The grid may then be left empty with no
                // message to the user.
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/Rellenar_DataGrid_PredefinidoLinea");
            }
        }
        /// <summary>
        /// CODIGO ASINCRONO PARA RELLENAR EL DATAGRIDVIEW DE PREDEFINIDOLINEA
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A null line list reports nothing. The grid stays empty and Completed still sorts
                // it.
                if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null)
                {
                    // The filter is applied once, up front. Changes to the filter dictionary
                    // during the run do not affect this pass.
                    List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> lst_INTERNO_CTA_PredefinidoLinea_Listado_Modelo = Filtrar_PredefinidoLineas();

                    foreach (INTERNO_CTA_PredefinidosLineas_Listado_Modelo INTERNO_CTA_PredefinidoLinea_Listado_Modelo in lst_INTERNO_CTA_PredefinidoLinea_Listado_Modelo)
                    {
                        // Cancellation is checked before each row. A cancel request stops the loop
                        // at the next item, and Completed then skips sorting.
                        if (((System.ComponentModel.BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            return; // parar bucle porque el usuario canceló la tarea asíncrona
                        }

                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_PredefinidoLinea(INTERNO_CTA_PredefinidoLinea_Listado_Modelo, null));
                        // Each row pauses the worker for about one millisecond. A list of 500
                        // lines therefore takes at least about half a second to report in full.
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Every exception here is turned into cancellation without logging, so Completed
                // does not sort and the grid keeps whatever rows were already added.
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
        /// Runs on the UI thread with a row built by the worker thread. A failure to add a row is
        /// silently ignored and later rows still arrive.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sorting happens only after a full, uncancelled pass. Cancelled or failed passes leave
        /// the rows in the order they were added.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_PredefinidoLinea_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                g_frm_P_Predefinido.PredefinidoLinea_Ordenar_DataGridView();
            }
        }

        /// <summary>
        /// RELLENAMOS UN DATAGRIDVIEWROW
        /// </summary>
        /// <param name="_obj_DataGridViewRow">Datarow que le paso para que si no es nulo me lo rellene </param>
        public DataGridViewRow Transformar_Modelo_A_Row_PredefinidoLinea(INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // With an existing row passed in, the cells are overwritten in place, which is how a
            // modified line is refreshed. With null, a new row is cloned from the grid's template,
            // and CreateCells gives it one cell per grid column.
            DataGridViewRow obj_NewDataGridViewRow = _obj_DataGridViewRow;
            if (obj_NewDataGridViewRow == null)
            {
                obj_NewDataGridViewRow = (DataGridViewRow)g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.RowTemplate.Clone();
                obj_NewDataGridViewRow.CreateCells(g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea);
            }

            // The cell indexes 0 to 16 must follow the grid's column order. Cell 0 holds the id
            // that the update and delete methods search for with Equals against a long, so a match
            // needs the stored value to be a boxed long equal to the id.
            obj_NewDataGridViewRow.Cells[0].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.id;
            obj_NewDataGridViewRow.Cells[1].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.linea;
            obj_NewDataGridViewRow.Cells[2].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.debeHaber;
            obj_NewDataGridViewRow.Cells[3].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.conceptoFijo;
            obj_NewDataGridViewRow.Cells[4].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosAuxiliar;
            obj_NewDataGridViewRow.Cells[5].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosEntidad;
            obj_NewDataGridViewRow.Cells[6].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosImporte;
            obj_NewDataGridViewRow.Cells[7].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosCuentas;
            obj_NewDataGridViewRow.Cells[8].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Mayor;
            obj_NewDataGridViewRow.Cells[9].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosConceptos1;
            obj_NewDataGridViewRow.Cells[10].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosConceptos2;
            obj_NewDataGridViewRow.Cells[11].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.PredefinidosConceptos3;
            obj_NewDataGridViewRow.Cells[12].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.signoPositivo;
            obj_NewDataGridViewRow.Cells[13].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.repetir;
            obj_NewDataGridViewRow.Cells[14].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Departamento;
            obj_NewDataGridViewRow.Cells[15].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.noBuscarenCuenta;
            obj_NewDataGridViewRow.Cells[16].Value = _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.acumulado;

            return obj_NewDataGridViewRow;
        }

        #endregion

        #region FILTRAR Y BUSCAR

        /// <summary>
        /// With filters present, a predicate built by Funciones_Lambda from the dictionary and the
        /// listing descriptor produces a new list. Without filters, the shared list instance itself
        /// is returned.
        /// </summary>
        private List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> Filtrar_PredefinidoLineas()
        {
            if (g_dct_ListadoFiltros_CTA_PredefinidoLinea != null && g_dct_ListadoFiltros_CTA_PredefinidoLinea.Count > 0)
            {
                return g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.AsQueryable().
                    Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_PredefinidosLineas_Listado_Modelo>(g_dct_ListadoFiltros_CTA_PredefinidoLinea, g_obj_ABS_Listado_CTA_PredefinidoLinea)).ToList();
            }
            else
                return g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo;

        }
        #endregion

        #region ACTUALIZAR REGISTROS

        /// <summary>
        /// SE VA A ACTUALIZAR SOLO UN REGISTRO DEL DATAGRIDVIEW
        /// antes era un refrescar listado completo pero así se gana en tiempo
        /// </summary>
        public void PredefinidoLinea_Actualizar_Registro(long _lng_idPredefinidoLinea, G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // Reloads one line by id for the form's company and active exercise, then puts it into
            // the line list by replacing the item with the same id or appending it. For Modificar,
            // the matching grid row is refilled in place and the grid is re-sorted. For Insertar,
            // a new row is added and the grid is re-sorted. Any other action updates only the
            // list.
            try
            {
                #region CREO VARIABLE INTERNO_CTA_PredefinidosLineas_Listado_Modelo

                //  LO BUSCO EN LA BBDD AHORA CUANDO NO ME PASAN LOS DATOS DEL REGISTRO
                dynamic obj_Listado = g_obj_CTA_PredefinidosLineas_Datos.Obtener_RegistroListado(g_frm_P_Predefinido.P_Base_ValoresGenerales.lng_idEmpresa,
                    g_frm_P_Predefinido.P_Base_ValoresGenerales.EjercicioActivo.id,
                    null,   // LISTADO FILTROS DE LA BUSQUEDA  NULL == SERA LO COMPLETO
                    null,   // FILTRO PARENT                   NULL == SERA LO COMPLETO
                    null,   // FILTRO ORDER BY                 NULL == SERA 0
                    _lng_idPredefinidoLinea,   // POR DEFECTO -1   REGISTRO A FILTRAR
                    null);  // LISTA_ID                        NULL == SERA LO COMPLETO

                // The data call returns a dynamic value. Only a non-empty result is used, and it
                // is treated as a List<object> whose first element is the line model.
                if (obj_Listado != null && obj_Listado.Count > 0)
                {
                    INTERNO_CTA_PredefinidosLineas_Listado_Modelo INTERNO_CTA_PredefinidoLinea_Listado_Modelo = (INTERNO_CTA_PredefinidosLineas_Listado_Modelo)((List<object>)obj_Listado).FirstOrDefault();

                    // SI EXISTE LO REEMPLAZO
                    if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count > 0)
                    {
                        INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.
                            Where(m => m.id.Equals(INTERNO_CTA_PredefinidoLinea_Listado_Modelo.id)).FirstOrDefault();

                        if (_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null)
                        {
                            // FindIndex locates the same id that was found just above. Assigning
                            // by index keeps the line at its old position in the list.
                            g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo[g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.FindIndex(m => m.id.Equals(INTERNO_CTA_PredefinidoLinea_Listado_Modelo.id))] = INTERNO_CTA_PredefinidoLinea_Listado_Modelo;
                        }
                        else
                        {
                            g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Add(INTERNO_CTA_PredefinidoLinea_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // A null or empty list gets the line appended. A null list is created
                        // first, so this path also works before any load.
                        if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo == null)
                        {
                            g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = new List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo>();
                        }

                        g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Add(INTERNO_CTA_PredefinidoLinea_Listado_Modelo);
                    }

                    #region ACTUALIZO LA FILA / AÑADIR LA FILA  EN EL DATAGRIDVIEW

                    // If no grid row holds the id, for example because the current filter hid it,
                    // only the list changes and the grid is not re-sorted.
                    if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Modificar))
                    {
                        DataGridViewRow obj_DataGridViewRow =
                        g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(_lng_idPredefinidoLinea)).FirstOrDefault();

                        if (obj_DataGridViewRow != null)
                        {
                            Transformar_Modelo_A_Row_PredefinidoLinea(INTERNO_CTA_PredefinidoLinea_Listado_Modelo, obj_DataGridViewRow);

                            g_frm_P_Predefinido.PredefinidoLinea_Ordenar_DataGridView();
                        }
                    }
                    else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.Insertar))
                    {
                        g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Add(Transformar_Modelo_A_Row_PredefinidoLinea(INTERNO_CTA_PredefinidoLinea_Listado_Modelo, null));

                        g_frm_P_Predefinido.PredefinidoLinea_Ordenar_DataGridView();
                    }

                    #endregion
                }
                #endregion
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/PredefinidoLinea_Actualizar_Registro");
            }
        }

        /// <summary>
        /// SE VA A BORRAR SOLO UN REGISTRO DEL DATAGRIDVIEW
        /// </summary>
        public void PredefinidoLinea_Borrar_Registro(long _lng_idPredefinidoLinea)
        {
            // Removes one line by id from the line list and from the grid. This touches local
            // state only; the database delete is done by BorrarDatos_Final_PredefinidoLinea before
            // this runs.
            try
            {
                #region ELIMINO DE LA LISTA

                if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count > 0)
                {
                    INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.
                            Where(m => m.id.Equals(_lng_idPredefinidoLinea)).FirstOrDefault();

                    if (g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null)
                    {
                        g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Remove(_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo);
                    }
                }

                #endregion

                #region ELIMINO DE LA DataGridView

                // Rows are matched on cell 0 as in the update path. When no row matches, the grid
                // is left unchanged.
                DataGridViewRow obj_DataGridViewRow =
                    g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(_lng_idPredefinidoLinea)).FirstOrDefault();

                if (obj_DataGridViewRow != null)
                {
                    g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Remove(obj_DataGridViewRow);
                }
                #endregion
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/PredefinidoLinea_Actualizar_Registro");
            }
        }

        #endregion

        #region BORRAR DATOS
        /// <summary>
        /// Asks for confirmation, disables the form, and starts a fresh worker with the line id. It
        /// then blocks in the waiting dialog until the worker's Completed handler closes it.
        /// Declining the question does nothing.
        /// </summary>
        public void BorrarDatos_PredefinidoLinea(long _lng_id)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_Predefinido.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> lst_objetos = new List<object>();
                    // The id is boxed as a long. The worker's DoWork unboxes it with a (long)
                    // cast, which needs exactly that boxed type.
                    lst_objetos.Add(_lng_id);

                    g_obj_TareaAsincrona_BorrarDatos_PredefinidoLinea = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_PredefinidoLinea.DoWork += TareaAsincrona_BorrarDatos_PredefinidoLinea_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos_PredefinidoLinea.RunWorkerCompleted += TareaAsincrona_BorrarDatos_PredefinidoLinea_Completed;
                    // The worker starts before the dialog is shown. Its Completed event is
                    // delivered to the UI thread, so it runs only once ShowDialog's message loop
                    // is pumping, and it then closes a dialog that is already visible.
                    g_obj_TareaAsincrona_BorrarDatos_PredefinidoLinea.RunWorkerAsync(lst_objetos);

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // If anything failed before or during the dialog, the form is restored by hand:
                // the dialog is closed, the form is re-enabled, the error is logged and the user
                // is told the delete failed.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_Predefinido.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/BorrarDatos_PredefinidoLinea");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_BorrarDatos_PredefinidoLinea_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result starts as success and is always stored in e.Result by the finally block.
            // Completed can therefore always cast e.Result, even after a caught exception.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                List<object> lst_Objetos = (List<object>)e.Argument;
                long _lng_idPredefinidoLinea = (long)lst_Objetos[0];

                // The whole database delete, including its transaction, runs on the worker thread.
                mdl_ValorDevuelto = BorrarDatos_Final_PredefinidoLinea(_lng_idPredefinidoLinea);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_PredefinidoLinea_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_PredefinidoLinea_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                //Resultado de la tarea
                e.Result = mdl_ValorDevuelto;
            }
        }
        private void TareaAsincrona_BorrarDatos_PredefinidoLinea_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before the result is read, so the form
            // is usable even if the steps below throw.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Predefinido.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message shows nothing to the user.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    #region SE PREPARA LOS DATOS

                    // SE PREPARA LOS OBJETOS
                    List<object> lst_objetos = new List<object>();
                    // The form receives [option key, deleted id] together with the action from the
                    // result. It handles the local removal from the list and the grid.
                    lst_objetos.Add(g_str_Opcion_PredefinidoLinea);
                    lst_objetos.Add(mdl_ValorDevuelto.Id);

                    #endregion

                    // Read before the form call so that the value can be written back after it.
                    bool bol_SeModificoDatosPantalla = g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla;
                    g_frm_P_Predefinido.P_Base_ActualizarRegistro_ConObjeto(lst_objetos, mdl_ValorDevuelto.TipoAccion);
                    // The deleted line is already stored, so the unsaved-changes flag goes back to
                    // the state it had before the delete.
                    g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla = bol_SeModificoDatosPantalla;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_PredefinidoLinea_Completed");
            }

        }
        /// <summary>
        /// BORRAMOS OS DATOS DE LOS REGISTROS
        /// </summary>
        /// <param name="_lng_id">CODIGO ID</param>
        /// <returns>Si ha realizado o no con exito la acción y su ID, TipoAccion</returns>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_PredefinidoLinea(long _lng_id)
        {
            // The line delete runs in a Required transaction scope, which joins an ambient
            // transaction if there is one and otherwise starts its own. Complete is called only
            // when Borrar reports success, so a failed delete is rolled back when the scope is
            // disposed.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    mdl_ValorDevuelto = g_obj_CTA_PredefinidosLineas_Datos.Borrar(_lng_id);

                    if (mdl_ValorDevuelto.TodoCorrecto)
                    {
                        ts.Complete();
                    }

                    // Returning from inside the using block still disposes the scope, committing
                    // only if Complete was reached.
                    return mdl_ValorDevuelto;
                }
                catch (Control_Errores)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    // Disposing without Complete rolls back whatever the failed delete had
                    // started.
                    ts.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/BorrarDatos_Final_PredefinidoLinea");
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    ts.Dispose();
                }
            }

            // Reached only after one of the catch blocks. It returns the failure result with the
            // generic delete message.
            return mdl_ValorDevuelto;
        }


        #endregion

        #endregion

        #region CARGAR DATOS
        /// <summary>
        /// FUNCION QUE LLAMA A LA FUNCION CargarDatos y me muestra un mensaje en caso de error
        /// </summary>
        public void RecargarDatos()
        {
            // Disables the form, prepares a waiting dialog without a message, empties the screen
            // and starts the load worker. It then blocks until the load's Completed handler closes
            // the dialog. Unlike the save and delete entry points, a failure here is rethrown to
            // the caller as a Control_Errores carrying the load-error message.
            try
            {
                g_frm_P_Predefinido.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // A load that is still running is waited out by pumping messages, because
                    // RunWorkerAsync on a busy worker would throw.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.ProgressChanged += TareaAsincrona_CargarDatos_ProgressChanged;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                }

                // The screen is emptied on the UI thread before the worker starts. This way a
                // record that is not found leaves blank fields rather than the previous record's
                // values.
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                g_frm_P_Predefinido.Enabled = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_Predefinido_Controladora/RecargarDatos", true);
            }
        }
        /// <summary>
        /// Loads the header for P_Base_id. On success it copies the header's PredefinidosLineas
        /// into the line list and reports one built grid row per line. Progress code 1 is used
        /// here; the grid refill uses 2.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // CargarDatos returns true even when no record has that id. That case ends as
                // success with the blank form left by VaciarDatos, which is how a new record
                // opens.
                if (!CargarDatos(g_frm_P_Predefinido.P_Base_id))
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                else
                {
                    if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo != null &&
                        g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.PredefinidosLineas != null)
                    {
                        // ToList makes a separate list, so later add, replace and remove on the
                        // line list do not change the header model's own collection.
                        g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.PredefinidosLineas.ToList();

                        foreach (INTERNO_CTA_PredefinidosLineas_Listado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo in g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo)
                        {
                            DataGridViewRow r = Transformar_Modelo_A_Row_PredefinidoLinea(_mdl_INTERNO_CTA_PredefinidosLineas_Listado_Modelo, null);
                            ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, r);
                            // A 5 ms pause per line means 200 lines take at least about one
                            // second, all while the waiting dialog is shown.
                            System.Threading.Thread.Sleep(5);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                //Resultado de la tarea
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Adds each reported row on the UI thread. A failure is logged and later rows are still
        /// added.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                g_frm_P_Predefinido.Selsaro_DataGridView_PredefinidoLinea.Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_ProgressChanged");

            }
        }
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form enabled first, so the screen is never left
            // disabled, whatever the result.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Predefinido.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failed load shows its message and leaves the screen through Salir_P_Base.
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    g_frm_P_Predefinido.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_Predefinido.Salir_P_Base();
            }
            finally
            {
                // Focus goes to the code textbox in every case, including after a failed load has
                // called Salir_P_Base.
                g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Selsaro_TextBox_Foco();
            }
        }
        /// <summary>
        /// CARGAMOS LOS DATOS DEL REGISTRO
        /// </summary>
        /// <param name="_lng_id">CODIGO ID</param>
        /// <returns>Si ha realizado o no con exito la acción</returns>
        public bool CargarDatos(long _lng_id)
        {
            // Only an exception makes the result false. A record that is not found still returns
            // true and changes no controls.
            bool bol_Retorno = true;
            try
            {
                // A null result skips all the filling below, so the controls keep whatever
                // VaciarDatos set.
                g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo = g_obj_CTA_PredefinidosCabeceras_Datos.Obtener(_lng_id);
                if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo != null)
                {
                    #region MOVER PAGINADOR SI SE LLAMA DESDE UN LISTADO

                    // When the screen was opened from a listing with filtered objects, the
                    // position of this id in that list becomes the pager's current page. For
                    // example, an id that is the third element gives index 2. An id that is not in
                    // the list gives IndexOf(null), which returns -1, and that is what is passed
                    // on.
                    if (g_frm_P_Predefinido.P_Base_PantallaOrigen != null &&
                        g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                        g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.id;

                        int sn_Paginacion = g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(
                                                    g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(
                                                    lng_id_ParaPaginacion)).FirstOrDefault());

                        g_frm_P_Predefinido.g_obj_Funciones_Paginador.SetPaginaActual(sn_Paginacion);

                        g_frm_P_Predefinido.Selsaro_Paginador_Predefinido.PaginaActual = g_frm_P_Predefinido.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    #endregion


                    g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.codigo;
                    g_frm_P_Predefinido.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.descripcion;

                    // A stored null for activarHistorico shows as checked.
                    g_frm_P_Predefinido.Selsaro_CheckBox_ActivarHistorico.Checked = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.activarHistorico.HasValue ? g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.activarHistorico.Value : true;
                    g_frm_P_Predefinido.Selsaro_CheckBox_PorDefecto.Checked = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.PorDefecto;


                    #region CARGO EL FICHERO DE PREDEFINIDOS

                    // The fichero selector is filled from the related record, or reset to the
                    // "nothing selected" state of id -1 and empty texts when there is none.
                    if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFicheros != null)
                    {
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFicheros.id;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFicheros.codigo;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFicheros.descripcion;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFicheros.fechaBorrado;

                    }
                    else
                    {
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    #endregion

                    #region CARGO EL PREDEFINIDO DE FECHAS

                    // The fechas selector follows the same rule as the fichero selector: filled
                    // from the related record or reset to id -1.
                    if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFechas != null)
                    {
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFechas.id;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFechas.codigo;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFechas.descripcion;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.CTA_PredefinidosFechas.fechaBorrado;

                    }
                    else
                    {
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    #endregion

                    #region PONER TITULO DE LA PANTALLA

                    // camposMostrar_TituloMantenimiento is a comma-separated list of property
                    // names read by reflection. For example, "codigo,descripcion" with code "001"
                    // and description "Ventas" gives the title suffix " [ 001 Ventas] -Modificar".
                    // The name must match a property exactly, so "codigo, descripcion" looks up "
                    // descripcion". GetProperty then returns null, GetValue throws, and
                    // CargarDatos returns false.
                    string str_TituloMantenimiento = "";
                    if (g_frm_P_Predefinido.g_mdl_PRV_OpcionesDetalle != null &&
                        g_frm_P_Predefinido.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null &&
                        g_frm_P_Predefinido.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] str_Campos = g_frm_P_Predefinido.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(new char[] { ',' });
                        string str_CampoDescripcionVentana = "";

                        // PARA QUITAR LOS DATOS DEL TITULO DE LA PANTALLA
                        string[] str_Palabras = { " [" };
                        // Any earlier data suffix is removed first, so reloading the same screen
                        // does not stack several bracketed parts.
                        if (g_frm_P_Predefinido.P_Base_TituloPantalla.Split(str_Palabras, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_Predefinido.P_Base_TituloPantalla = g_frm_P_Predefinido.P_Base_TituloPantalla.Split(str_Palabras, StringSplitOptions.None)[0];
                        }

                        foreach (string gstr_Campo in str_Campos)
                        {

                            object _val_GetValue = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.GetType().GetProperty(gstr_Campo).GetValue(g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo, null);
                            // MIRAMOS QUE SEA DIFERENTE DE NULL Y LO AÑADIMOS
                            if (_val_GetValue != null)
                            {
                                // Each value is prefixed with a space, which is why the bracket
                                // opens as "[ " before the first value. Null values are skipped.
                                str_CampoDescripcionVentana += " " + _val_GetValue;
                            }

                            // Only when codigo is one of the listed fields does the menu entry get
                            // the code. Otherwise it receives an empty string.
                            if (gstr_Campo.Equals("codigo"))
                            {
                                str_TituloMantenimiento = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.codigo;
                            }

                        }

                        if (str_CampoDescripcionVentana != "")
                        {
                            g_frm_P_Predefinido.P_Base_TituloPantalla += " [" + str_CampoDescripcionVentana + "] -Modificar";
                        }


                    }

                    #endregion

                    // ACTUALIZAMOS EL CONTROL
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_Predefinido.Tag.ToString(), str_TituloMantenimiento);
                    // Cleared last, after every control has been filled, so the freshly loaded
                    // values do not count as unsaved changes.
                    g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla = false;
                }


            }
            catch (Control_Errores)
            {
                bol_Retorno = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/CargarDatos");
                bol_Retorno = false;
            }
            return bol_Retorno;
        }

        #endregion

        #region GRABAR DATOS

        /// <summary>
        /// FUNCION QUE LLAMA A LA FUNCION GrabarDatos
        /// </summary>
        public void GrabarDatos()
        {
            // Resets the success flag, disables the form and starts a new save worker. It then
            // blocks in the waiting dialog until the save's Completed handler closes it. An
            // exception here marks the save as failed, restores the form and tells the user.
            try
            {
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                g_frm_P_Predefinido.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_Predefinido.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Validation runs first on the worker. GrabarDatos_Final is called only when validation
        /// passes. Otherwise the validation result is passed through unchanged, so Completed can
        /// show its message and focus the control stored in Objeto.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // VALIDACIONES
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevueltoVal = ValidarDatos();
                if (mdl_ValorDevueltoVal.TodoCorrecto)
                {
                    mdl_ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    mdl_ValorDevuelto = mdl_ValorDevueltoVal;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                //Resultado de la tarea
                e.Result = mdl_ValorDevuelto;
            }
        }
        private void TareaAsincrona_GrabarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form enabled before the result is read, as in the other
            // Completed handlers.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Predefinido.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A message is shown only when there is one, and focus moves only when the
                    // failing control is known.
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                        if (mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_Predefinido, mdl_ValorDevuelto.Objeto);
                        }
                    }
                    // The flag is set to false even when the failure has no message, so
                    // ComprobarCambios still reports the save as failed.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    // The screen that opened this one is told about the saved id and action. A
                    // listing screen takes priority over an F3 lookup, and with neither present
                    // nothing is notified.
                    if (g_frm_P_Predefinido.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_Predefinido.P_Base_F3Origen != null)
                    {
                        g_frm_P_Predefinido.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    // Delete is enabled because a stored record now exists, which also holds after
                    // the first save of a new record.
                    g_frm_P_Predefinido.Selsaro_Button_Borrar.Enabled = true;
                    g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        /// <summary>
        /// VALIDACION DE DATOS                 
        /// </summary>
        /// <returns>Si los datos son correctos; si no, el mensaje y el objeto incorrecto</returns>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            // Each check runs only while the result is still correct, so the first failure wins
            // and its Objeto is the control that gets focus. The order is: generate the code if it
            // is empty, reject a duplicate code, require a description, require a valid fichero,
            // and check fechas only when something was entered.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                #region Buscar_CodigoSiguiente

                // An empty code is generated here and written into the textbox. The duplicate
                // check below and the save then both use the generated code.
                if (g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text.Trim().Length == 0)
                {
                    INTERNO_ValorDevuelto_Modelo mdl_Valor = Buscar_CodigoSiguiente();
                    if (!mdl_Valor.TodoCorrecto)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = mdl_Valor.Mensaje;
                        mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_TextBox_Codigo;
                    }
                }

                #endregion

                #region si es un campo char lo pasamos a Int para que queden igual 2 ==002

                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The trimmed code is checked against other rows of CTA_PredefinidosCabeceras,
                    // excluding the loaded header's id, or -1 for a new record, so a record is
                    // never a duplicate of itself.
                    string str_CodigoRepetido = g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text.Trim();
                    if (g_bol_CampoCodigo_Numerico)
                    {
                        // For example, "007" becomes "7". Text that is not numeric throws in
                        // int.Parse and ends in the general catch, which logs it and returns the
                        // generic validation message with no control to focus.
                        str_CodigoRepetido = int.Parse(str_CodigoRepetido).ToString();
                    }


                    #endregion



                    #region VALIDACIONES DE CAMPOS REPETIDOS

                    // SI ES REPETIDO CODIGO
                    if (Datos_Generales.Buscar_CodigoRepetido("CTA_PredefinidosCabeceras", "codigo", str_CodigoRepetido, "id", g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo != null ? g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.id : -1, "", -1, true))
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_Predefinido.Selsaro_Label_Codigo.Text);
                        mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_TextBox_Codigo;
                    }
                }
                #endregion

                #region VALIDACIONES DE CAMPOS VACIOS,etc

                // SI ESTA VACIO DESCRIPCION
                if (mdl_ValorDevuelto.TodoCorrecto && g_frm_P_Predefinido.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Predefinido.Selsaro_Label_Descripcion.Text);
                    mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_TextBox_Descripcion;
                }

                #region PREDEFINIDOS

                #region PREDEFINIDO FICHERO

                // The fichero is required. Empty code and description together give the "empty"
                // message.
                if (mdl_ValorDevuelto.TodoCorrecto
                    && g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                    && g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Text entered without a resolved selection, which means Id is still -1, gives the
                // "incorrect" message. After these two checks pass, the fichero id is never -1.
                if (mdl_ValorDevuelto.TodoCorrecto
                    && (g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                    || g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion
                #region PREDEFINIDO FECHAS

                // Fechas is optional. It is checked only when code or description text is present,
                // and then it must have a resolved id.
                if (mdl_ValorDevuelto.TodoCorrecto
                    && (g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0
                    || g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_ValorDevuelto.Objeto = g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                #endregion

                #endregion

                #endregion

            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/ValidarDatos");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }


            return mdl_ValorDevuelto;
        }


        /// <summary>
        /// GRABAMOS LOS DATOS DEL REGISTRO
        /// </summary>
        /// <returns>Si ha realizado o no con exito la acción y su ID, TipoAccion</returns>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Builds a header entity from the loaded id, or -1 when nothing is loaded, and from
            // the form fields. It saves the entity, then inserts or removes the PorDefecto link
            // for the pair of fichero id and header id, all in one Required transaction. The
            // transaction is completed only when both steps succeed.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevueltoFinal = new INTERNO_ValorDevuelto_Modelo();
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                try
                {
                    //  VARIABLES FINALES DE RETORNO
                    long lng_Id = -1;
                    // Insertar is only the starting value. It is replaced by the action the header
                    // save reports.
                    G_ENUM_TIPOACCION _enum_TipoAccion = G_ENUM_TIPOACCION.Insertar;

                    #region CABECERAS

                    // CREO EL OBJETO
                    CTA_PredefinidosCabeceras mdl_ObjetoBD = new CTA_PredefinidosCabeceras();

                    // COMPRUEBO QUE HA CARGADO ALGO EL REGISTRO AL CARGAR DATOS
                    mdl_ObjetoBD.id = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo != null ? g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.id : -1;

                    // PRINCIPALES
                    mdl_ObjetoBD.codigo = g_frm_P_Predefinido.Selsaro_TextBox_Codigo.Text.Trim();
                    mdl_ObjetoBD.descripcion = g_frm_P_Predefinido.Selsaro_TextBox_Descripcion.Text.Trim();
                    mdl_ObjetoBD.activarHistorico = g_frm_P_Predefinido.Selsaro_CheckBox_ActivarHistorico.Checked ? true : false;

                    // Always set, because ValidarDatos has already rejected id -1 for the fichero
                    // selector.
                    mdl_ObjetoBD.idPredefinidoFichero = g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id;

                    // An unselected fechas selector, id -1, is stored as null.
                    if (g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        mdl_ObjetoBD.idPredefinidoFechas = g_frm_P_Predefinido.Selsaro_F3_SoloSeleccion_PredefinidosFechas.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        mdl_ObjetoBD.idPredefinidoFechas = null;
                    }

                    #endregion
                    #region GRABAMOS EN BBDD

                    // The header save's Id and TipoAccion are copied into locals right after this
                    // call, because the PorDefecto call below replaces the result object.
                    mdl_ValorDevueltoFinal = g_obj_CTA_PredefinidosCabeceras_Datos.Grabar(mdl_ObjetoBD);

                    #endregion
                    #region ACTUALIZAR PREDEFINIDO DE FICHERO POR DEFECTO

                    if (mdl_ValorDevueltoFinal.TodoCorrecto)
                    {
                        lng_Id = mdl_ValorDevueltoFinal.Id;
                        _enum_TipoAccion = mdl_ValorDevueltoFinal.TipoAccion;

                        #region INSERTAMOS EN CTA_PredefinidosPorDefecto

                        if (g_frm_P_Predefinido.Selsaro_CheckBox_PorDefecto.Checked)
                        {
                            // .Value is safe to read here because the fichero id was assigned just
                            // above. The link ties the saved header to that fichero.
                            mdl_ValorDevueltoFinal = g_obj_CTA_PredefinidosPorDefecto_Datos.Insertar(mdl_ObjetoBD.idPredefinidoFichero.Value, lng_Id);
                        }
                        else
                        {
                            mdl_ValorDevueltoFinal = g_obj_CTA_PredefinidosPorDefecto_Datos.Borrar(mdl_ObjetoBD.idPredefinidoFichero.Value, lng_Id);
                        }

                        #endregion

                        // If the PorDefecto step fails, Complete is never called, and the header
                        // save is rolled back along with it.
                        if (mdl_ValorDevueltoFinal.TodoCorrecto)
                        {
                            ts.Complete();
                        }
                    }
                    #endregion
                    // Ending the scope here commits when Complete was called and rolls back
                    // otherwise. The reload below then reads outside the transaction.
                    ts.Dispose();

                    // Only a successful save gets the header's id and action back, because the
                    // last result object came from the PorDefecto call.
                    if (mdl_ValorDevueltoFinal.TodoCorrecto)
                    {
                        mdl_ValorDevueltoFinal.Id = lng_Id;
                        mdl_ValorDevueltoFinal.TipoAccion = _enum_TipoAccion;
                    }

                    // Reloading by the resulting id gives a new record its stored id. The next
                    // save then updates that record instead of inserting another one, and a delete
                    // targets it.
                    g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo = g_obj_CTA_PredefinidosCabeceras_Datos.Obtener(mdl_ValorDevueltoFinal.Id);


                }
                catch (Control_Errores)
                {
                    mdl_ValorDevueltoFinal.TodoCorrecto = false;
                    mdl_ValorDevueltoFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    ts.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/GrabarDatos_Final");
                    mdl_ValorDevueltoFinal.TodoCorrecto = false;
                    mdl_ValorDevueltoFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    ts.Dispose();
                }
            }

            return mdl_ValorDevueltoFinal;
        }
        #endregion

        #region BORRAR DATOS
        /// <summary>
        /// Asks for confirmation, stores the caller's flag, disables the form and starts a new
        /// worker that deletes the loaded header. It then blocks in the waiting dialog until the
        /// worker's Completed handler closes it.
        /// </summary>
        public void BorrarDatos(bool _bol_VolverAlListado)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_bol_BorrarDatos_VolverListado = _bol_VolverAlListado;
                    g_frm_P_Predefinido.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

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
                g_frm_P_Predefinido.Enabled = true;
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // All error handling for the database call is inside BorrarDatos_Final. The
                // catches here only cover anything that escapes it.
                mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                //Resultado de la tarea
                e.Result = mdl_ValorDevuelto;
            }
        }
        private void TareaAsincrona_BorrarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The dialog is closed and the form re-enabled before the result is read.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_Predefinido.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // The opening listing or F3 lookup is told about the deletion before the
                    // screen closes.
                    if (g_frm_P_Predefinido.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_Predefinido.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_Predefinido.P_Base_F3Origen != null)
                    {
                        g_frm_P_Predefinido.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(mdl_ValorDevuelto.Id, mdl_ValorDevuelto.TipoAccion);
                    }

                    // Cleared before Salir_P_Base so that the deleted record no longer counts as
                    // having unsaved changes.
                    g_frm_P_Predefinido.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_Predefinido.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }

        }
        /// <summary>
        /// BORRAMOS OS DATOS DE LOS REGISTROS
        /// </summary>
        /// <returns>Si ha realizado o no con exito la acción y su ID, TipoAccion</returns>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // Deletes the loaded header by id, or by -1 when nothing is loaded. The data-access
            // call's own result is returned as it is; exceptions become the generic delete
            // failure.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                mdl_ValorDevuelto = g_obj_CTA_PredefinidosCabeceras_Datos.Borrar(g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo != null ? g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo.id : -1);
                return mdl_ValorDevuelto;
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Predefinido_Controladora/BorrarDatos_Final");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }
        #endregion
    }
}
