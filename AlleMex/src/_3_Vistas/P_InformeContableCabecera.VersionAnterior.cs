/*
 * Runs a maintenance form for an accounting report header and its three child lists: lines,
 * breakdown (desglose) and accumulated, each with its own grid and progress bar. Inicializar_Datos
 * loads the header for the code typed in the Código box on a worker thread, then loads the three
 * lists strictly one after another, and finally switches to the UI thread to fill the text boxes
 * and bind the grids. The three Datos_Columna_Seleccionada_* fields remember which column was
 * current in each grid, so the same column can be reselected after the grid is rebound. The Add
 * buttons work only in Modificar mode; after the child dialog closes they click their section's
 * Actualizar button, which reloads that one grid. If any step of the initial load throws, one
 * fault handler restores the controls and shows the error message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : P_Base_Mantenimientos
    {
        #region "VARIABLES / CONSTANTES"

        /// <summary>
        /// Holds the loaded header together with its three child lists. Inicializar_Datos replaces
        /// it on every load, and sets it to a new empty object when no header matches the code. The
        /// refresh and delete handlers read and write its lists directly.
        /// </summary>
        CAP_InformeContableCabecera Modelo_Objeto { get; set; }

        /// <summary>
        /// Header text of the column that was last current in the lines grid, or null if none has
        /// been recorded. After the grid is rebound, the column with the same header text is marked
        /// selected. The match is by exact text, so renaming a column header breaks the restore.
        /// </summary>
        string Datos_Columna_Seleccionada_Lineas = null;
        /// <summary>
        /// Same role as the lines field, for the breakdown grid. It is recorded only when that
        /// grid's Actualizar button is clicked, because this grid has no SelectionChanged handler.
        /// </summary>
        string Datos_Columna_Seleccionada_Desglose = null;
        /// <summary>
        /// Same role for the accumulated grid. It is also recorded only when its Actualizar button
        /// is clicked.
        /// </summary>
        string Datos_Columna_Seleccionada_Acumulado = null;

        #endregion
        #region "METODOS"

        /// <summary>
        /// Inicializa los botones que tendrá el formulario.
        /// </summary>
        public override void Inicializar_Botones()
        {
            // Points the base form's generic button slots at this form's own controls. Changing an
            // assignment here changes which control the base form holds as Buscar, Grabar, Borrar,
            // Salir or Cancelar.
            ex_btn_Buscar = ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente;
            ex_btn_Grabar = ex_btn_P_InformeContableCabecera_Grabar;
            ex_btn_Borrar = ex_btn_P_InformeContableCabecera_Borrar;
            ex_btn_Salir = Selsaro_ExitButton;
            ex_btn_Cancelar = Selsaro_CancelButton;
        }

        /// <summary>
        /// Runs five steps in sequence: fetch the header, fetch lines, fetch breakdown, fetch
        /// accumulated, then update the UI. Each step is a ContinueWith on the unwrapped task of
        /// the previous one, so a step starts only after the earlier list has actually arrived.
        /// Each step reads the previous task's Result, which rethrows any earlier failure, so an
        /// exception anywhere ends in the OnlyOnFaulted continuation at the end.
        /// </summary>
        public override void Inicializar_Datos()
        {
            // A new service instance is created on each call; this method keeps no service between
            // loads.
            Servicio_ReportesContables R = new Servicio_ReportesContables();
            // The code text is read inside the worker lambda, at the moment the task runs rather
            // than when the method is called.
            var cogerDatos = Task.Factory.StartNew(() => R.Devolver_Formulario_Basico(ex_txt_P_InformeContableCabecera_Codigo.Text));

            cogerDatos.ContinueWith(tarea_previa =>
            {
                // The header may be null when no record matches the code. The later steps check
                // this and, on the UI step, choose between filling the form and resetting it.
                this.Modelo_Objeto = ((Task<CAP_InformeContableCabecera>)tarea_previa).Result;
                // Task.Run on the async loader already yields the list task. Because this lambda
                // returns that task, ContinueWith produces a nested task, and Unwrap flattens it
                // so the next step waits for the real list.
                return Task.Run(() => Recuperar_Datos_Lineas());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                // When the header is null, the fetched list is dropped, but the chain still goes
                // on. That way every grid still goes through its hide, progress and show cycle.
                if (Modelo_Objeto != null)
                    Modelo_Objeto.L_ReportesContablesLineas = ((Task<List<CAP_InformeContableCabeceraLinea>>)tarea_previa).Result;
                return Task.Run(() => Recuperar_Datos_Desglose());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                if (Modelo_Objeto != null)
                    Modelo_Objeto.L_ReportesContablesDesglose = ((Task<List<CAP_InformeContableCabeceraDesglose>>)tarea_previa).Result;
                return Task.Run(() => Recuperar_Datos_Acumulado());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                if (Modelo_Objeto != null)
                    Modelo_Objeto.L_ReportesContablesAcumulado = ((Task<List<CAP_InformeContableCabeceraAcumulado>>)tarea_previa).Result;

                // Invoke runs the block on the UI thread and blocks this worker until it finishes.
                // This keeps all control access in the final step on the thread that owns the
                // controls.
                this.Invoke(new Action(() =>
                {
                if (Modelo_Objeto != null)
                {
                    // These copy the header's identifier and description into the two text boxes.
                    // Both boxes raise Controlar_Modificaciones_TextBox_TextChanged, which the
                    // designer wires.
                    ex_txt_P_InformeContableCabecera_Codigo.Text = Modelo_Objeto.IdInformeContableCabecera;
                    ex_txt_P_InformeContableCabecera_Descripcion.Text = Modelo_Objeto.Descripcion;
                    //CARGO LAS LINEAS
                    ex_dgv_P_InformeContableCabecera_Lineas.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Lineas.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesLineas)));

                    // The grid's columns come from the binding just done. Example: if the
                    // remembered text is "DESCRIPCION", only the column whose HeaderText is
                    // exactly "DESCRIPCION" gets Selected = true. A null remembered value skips
                    // every column.
                    if (ex_dgv_P_InformeContableCabecera_Lineas.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Lineas.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Lineas != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Lineas)
                                    C.Selected = true;
                        }
                    }

                    //CARGO LOS DESGLOSES
                    ex_dgv_P_InformeContableCabecera_Desglose.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Desglose.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesDesglose)));

                    // This applies the same reselection to the breakdown grid, using its own
                    // remembered header text.
                    if (ex_dgv_P_InformeContableCabecera_Desglose.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Desglose.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Desglose != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Desglose)
                                    C.Selected = true;
                        }
                    }

                    // The accumulated grid is bound last, in the same order the lists were
                    // fetched.
                    ex_dgv_P_InformeContableCabecera_Acumulado.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Acumulado.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesAcumulado)));


                    // This applies the same reselection to the accumulated grid.
                    if (ex_dgv_P_InformeContableCabecera_Acumulado.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Acumulado.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Acumulado != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Acumulado)
                                    C.Selected = true;
                        }
                    }
                    //SI eS NUEVO 
                    if (this.Modelo_Objeto.IncompletoActualizar == false)
                        if (this.Modo_Formulario == G_ENUM_TIPOSFORMULARIOS.Nuevo || this.Modo_Formulario == G_ENUM_TIPOSFORMULARIOS.Duplicar)
                            Selsaro_Aplicacion.General.Enumerados.G_ENUM_EVENTOS_PT.EventoEjecutado = false;
                }
                else
                {
                    // No header matched the code. An empty model replaces null so later handlers
                    // find an object, and the three grids are emptied. DataSource is cleared
                    // before Rows.Clear because WinForms does not allow clearing the rows of a
                    // data-bound grid directly.
                    Modelo_Objeto = new CAP_InformeContableCabecera();
                    ex_dgv_P_InformeContableCabecera_Desglose.DataSource = null;
                    ex_dgv_P_InformeContableCabecera_Desglose.Rows.Clear();
                    ex_dgv_P_InformeContableCabecera_Lineas.DataSource = null;
                    ex_dgv_P_InformeContableCabecera_Lineas.Rows.Clear();
                    ex_dgv_P_InformeContableCabecera_Acumulado.DataSource = null;
                    ex_dgv_P_InformeContableCabecera_Acumulado.Rows.Clear();
                }
                }));
            }).ContinueWith(tarea_fallida =>
            {
                // Runs only when the chain faulted. A loader may have stopped between hiding its
                // grid and showing it again, so every progress bar is hidden and every grid shown
                // before the innermost exception message is displayed.
                this.Invoke(new Action(() =>
                {
                    ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Visible = false;
                    ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Visible = false;
                    ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Visible = false;
                    ex_dgv_P_InformeContableCabecera_Lineas.Visible = true;
                    ex_dgv_P_InformeContableCabecera_Desglose.Visible = true;
                    ex_dgv_P_InformeContableCabecera_Acumulado.Visible = true;
                    MessageBox.Show(tarea_fallida.Exception.GetBaseException().Message);
                }));
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        #region"LINEAS"

        /// <summary>
        /// Hides the lines grid, shows its progress bar, awaits the service (which receives the bar
        /// to report progress), then reverses both. It is started through Task.Run, so every
        /// control change goes through Invoke. If the service throws, the restoring Invoke calls
        /// are skipped and the grid stays hidden.
        /// </summary>
        private async Task<List<CAP_InformeContableCabeceraLinea>> Recuperar_Datos_Lineas()
        {
            //DESACTIVAMOS LA VISIBILIDAD DEL DATAGRID
            ex_dgv_P_InformeContableCabecera_Lineas.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Lineas.Visible = false));
            //ACTIVAMOS EL PROGRESS BAR
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Visible = true));
            // The condition argument is the fixed literal passed below; no text from the form
            // reaches this query.
            Servicio_ReportesContablesLineas L = new Servicio_ReportesContablesLineas();
            // A null result from the service becomes an empty list, so the return value is never
            // null.
            List<CAP_InformeContableCabeceraLinea> resultado_datos = (await L.Devolver_Formularios_Lineas_Avance("string_condiciones", ex_pgb_InformeContableCabecera_BarraProgreso_Lineas))
                                                                                ?? new List<CAP_InformeContableCabeceraLinea>();

            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Visible = false));
            ex_dgv_P_InformeContableCabecera_Lineas.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Lineas.Visible = true));
            return resultado_datos;
        }
        /// <summary>
        /// Reloads only the lines grid. First it records the current column, so the reselection at
        /// the end has something to match. The first continuation stores the
        /// Devolver_Formulario_Basico result, and the second overwrites it with the loader's list
        /// before binding. Unlike Inicializar_Datos, this chain has no fault continuation.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesLineas L = new Servicio_ReportesContablesLineas();
            //GUARDO EN MEMORIA LA COLUMNA QUE TIENE SELECCIONADA ACTUALIZACIÓN LIGERA COMPLETA
            if (ex_dgv_P_InformeContableCabecera_Lineas.Columns.Count > 0)
                if (ex_dgv_P_InformeContableCabecera_Lineas.CurrentCell != null)
                    Datos_Columna_Seleccionada_Lineas = ex_dgv_P_InformeContableCabecera_Lineas.CurrentCell.OwningColumn.HeaderText;

            // The code box is read on the worker thread, as in Inicializar_Datos.
            var cogerDatos = Task.Factory.StartNew(() => L.Devolver_Formulario_Basico(ex_txt_P_InformeContableCabecera_Codigo.Text));

            cogerDatos.ContinueWith(tarea_previa =>
            {
                Modelo_Objeto.L_ReportesContablesLineas = ((Task<List<CAP_InformeContableCabeceraLinea>>)tarea_previa).Result;
                return Task.Run(() => Recuperar_Datos_Lineas());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                // This value replaces the one stored in the previous step, so the grid shows the
                // list returned by Recuperar_Datos_Lineas.
                Modelo_Objeto.L_ReportesContablesLineas = ((Task<List<CAP_InformeContableCabeceraLinea>>)tarea_previa).Result;

                if (Modelo_Objeto != null)
                {
                    //CARGO LAS LINEAS
                    ex_dgv_P_InformeContableCabecera_Lineas.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Lineas.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesLineas)));

                    // This runs on the worker thread. Only the binding itself is marshalled
                    // through Invoke; the column loop that follows is not.
                    if (ex_dgv_P_InformeContableCabecera_Lineas.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Lineas.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Lineas != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Lineas)
                                    C.Selected = true;
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Hands the lines grid to the base form's column show/hide routine, passing true and the
        /// column name "ID FORMULARIO". The same column name is what the breakdown Add handler
        /// reads line ids from.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_Columnas_Ocultar_Mostrar_Del_DataGridView(ex_dgv_P_InformeContableCabecera_Lineas, true, "ID FORMULARIO");
        }
        /// <summary>
        /// Adding a line needs a saved header, which this code takes to mean Modificar mode; any
        /// other mode only shows a message. The modal dialog receives Nuevo, null and the header
        /// code. Once it closes, PerformClick runs the lines refresh so a new line appears in the
        /// grid.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            if (this.Modo_Formulario == G_ENUM_TIPOSFORMULARIOS.Modificar)
            {
                var whatever = new P_InformeContableCabeceraLinea(P_InformeContableCabeceraLinea.G_ENUM_TipoModificacion_Formulario.Nuevo
                                                                        , null, this.ex_txt_P_InformeContableCabecera_Codigo.Text);
                whatever.ShowDialog();
                whatever = null;
                ex_btn_P_InformeContableCabecera_Lineas_Actualizar.PerformClick();
            }
            else
                MessageBox.Show("Primero debe guardar la cabecera antes de añadir sus lineas correspondientes.");
        }
        /// <summary>
        /// Passes the button as sender to the base form's shared double-click opener, which decides
        /// what to open.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// A RowIndex of -1 means the column header was double-clicked, so only real rows open a
        /// form.
        /// </summary>
        private void ex_dgv_P_InformeContableCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// Keeps the remembered column current as the user moves around the grid. Only the lines
        /// grid wires this event in the designer.
        /// </summary>
        private void ex_dgv_P_InformeContableCabecera_Lineas_SelectionChanged(object sender, EventArgs e)
        {
            if (ex_dgv_P_InformeContableCabecera_Lineas.CurrentCell != null)
                Datos_Columna_Seleccionada_Lineas = ex_dgv_P_InformeContableCabecera_Lineas.CurrentCell.OwningColumn.HeaderText;
        }
        /// <summary>
        /// Deletes the first selected row's item after the user confirms. The id comes from the
        /// row's first cell, so column 0 must hold IdInformeContableCabeceraLinea. Example: a first
        /// cell of "17" converts to 17, and the item with id 17 is looked up in the in-memory list.
        /// The grid is not reloaded after the service call.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Lineas_Delete_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesLineas L = new Servicio_ReportesContablesLineas();
            CAP_InformeContableCabeceraLinea parametroObjeto;
            int id;
            if (ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count <= 0)
                MessageBox.Show("Debe seleccionar el elemento que desea eliminar.");
            else
            {
                //Averiguamos el objeto
                id = Convert.ToInt32(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value);
                // The lookup uses the list loaded into the model, not a fresh query. A row added
                // since the last refresh is only found after the list is reloaded.
                parametroObjeto = Modelo_Objeto.L_ReportesContablesLineas.FirstOrDefault(P => P.IdInformeContableCabeceraLinea == id);
                if ((MessageBox.Show("¿Está seguro de eliminar el borrado númerado: " + parametroObjeto.IdInformeContableCabeceraLinea.ToString() + "?", "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    L.Borrar_Formulario(parametroObjeto);
            }
        }
        #endregion

        #region"DESGLOSE"

        /// <summary>
        /// Same hide, load, show cycle as the lines loader, but for the breakdown grid and its
        /// progress bar. A null result becomes an empty list.
        /// </summary>
        private async Task<List<CAP_InformeContableCabeceraDesglose>> Recuperar_Datos_Desglose()
        {
            //DESACTIVAMOS LA VISIBILIDAD DEL DATAGRID
            ex_dgv_P_InformeContableCabecera_Desglose.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Desglose.Visible = false));
            //ACTIVAMOS EL PROGRESS BAR
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Visible = true));
            // The breakdown service receives the same fixed condition literal as the lines loader.
            Servicio_ReportesContablesDesgloses L = new Servicio_ReportesContablesDesgloses();
            List<CAP_InformeContableCabeceraDesglose> resultado_datos = (await L.Devolver_Formularios_Desglose_Avance("string_condiciones", ex_pgb_InformeContableCabecera_BarraProgreso_Desglose))
                                                                                ?? new List<CAP_InformeContableCabeceraDesglose>();

            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Visible = false));
            ex_dgv_P_InformeContableCabecera_Desglose.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Desglose.Visible = true));
            return resultado_datos;
        }
        /// <summary>
        /// Reloads only the breakdown grid. It follows the same record column, fetch twice, bind
        /// and reselect sequence as the lines refresh; the second fetch's list is the one bound.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Actualizar_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesDesgloses L = new Servicio_ReportesContablesDesgloses();
            //GUARDO EN MEMORIA LA COLUMNA QUE TIENE SELECCIONADA ACTUALIZACIÓN LIGERA COMPLETA
            if (ex_dgv_P_InformeContableCabecera_Desglose.Columns.Count > 0)
                if (ex_dgv_P_InformeContableCabecera_Desglose.CurrentCell != null)
                    Datos_Columna_Seleccionada_Desglose = ex_dgv_P_InformeContableCabecera_Desglose.CurrentCell.OwningColumn.HeaderText;

            // The code box is again read on the worker thread.
            var cogerDatos = Task.Factory.StartNew(() => L.Devolver_Formulario_Basico(ex_txt_P_InformeContableCabecera_Codigo.Text));

            cogerDatos.ContinueWith(tarea_previa =>
            {
                Modelo_Objeto.L_ReportesContablesDesglose = ((Task<List<CAP_InformeContableCabeceraDesglose>>)tarea_previa).Result;
                return Task.Run(() => Recuperar_Datos_Desglose());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                // This overwrites the list stored in the previous continuation before binding.
                Modelo_Objeto.L_ReportesContablesDesglose = ((Task<List<CAP_InformeContableCabeceraDesglose>>)tarea_previa).Result;

                if (Modelo_Objeto != null)
                {
                    //CARGO LOS DESGLOSES
                    ex_dgv_P_InformeContableCabecera_Desglose.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Desglose.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesDesglose)));

                    // This reapplies the remembered breakdown column, matched by header text.
                    if (ex_dgv_P_InformeContableCabecera_Desglose.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Desglose.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Desglose != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Desglose)
                                    C.Selected = true;
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Same base show/hide routine as for lines, applied to the breakdown grid.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Filtros_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_Columnas_Ocultar_Mostrar_Del_DataGridView(ex_dgv_P_InformeContableCabecera_Desglose, true, "ID FORMULARIO");
        }
        /// <summary>
        /// A new breakdown needs both Modificar mode and a selected row in the lines grid, because
        /// the breakdown is attached to a line. Only the first selected line is used, even when
        /// several are selected.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Add_Click(object sender, EventArgs e)
        {
            if (this.Modo_Formulario == G_ENUM_TIPOSFORMULARIOS.Modificar)
            {
                if (ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count <= 0)
                    MessageBox.Show("Debe seleccionar la línea(s) de la cabecera en la que crear un nuevo desglose.");
                else
                {
                    // The dialog is built with the line form's Nuevo mode, null and the header
                    // code. Its line id is set separately just below, before ShowDialog.
                    var whatever = new P_InformesContablesDesglosesAbierto(P_InformeContableCabeceraLinea.G_ENUM_TipoModificacion_Formulario.Nuevo
                                                                                , null, this.ex_txt_P_InformeContableCabecera_Codigo.Text);
                    // Example: if the first selected lines row has 5 in its "ID FORMULARIO" cell,
                    // the dialog's line id becomes 5. That column must exist in the lines grid, or
                    // the lookup by name fails.
                    whatever.P_InformesContablesDesgloses_IdInformeContableCabeceraLinea = Convert.ToInt32(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells["ID FORMULARIO"].Value);
                    whatever.ShowDialog();
                    whatever = null;
                    ex_btn_P_InformeContableCabecera_Desglose_Actualizar.PerformClick();
                }
            }
            else
                MessageBox.Show("Primero debe guardar la cabecera antes de añadir sus lineas correspondientes.");
        }
        /// <summary>
        /// Passes the button as sender to the base form's shared opener.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Ver_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// RowIndex -1 is the header row, which is ignored.
        /// </summary>
        private void ex_dgv_P_InformeContableCabecera_Desglose_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// Deletes the selected breakdown after the user confirms. The id is read from cell 0 and
        /// matched against IdInformeContableCabeceraDesglose in the loaded list. The grid is not
        /// refreshed afterwards.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Delete_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesDesgloses L = new Servicio_ReportesContablesDesgloses();
            CAP_InformeContableCabeceraDesglose parametroObjeto;
            int id;
            if (ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows.Count <= 0)
                MessageBox.Show("Debe seleccionar el elemento que desea eliminar.");
            else
            {
                //Averiguamos el objeto
                id = Convert.ToInt32(ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows[0].Cells[0].Value);
                // The lookup searches the model's breakdown list as last loaded.
                parametroObjeto = Modelo_Objeto.L_ReportesContablesDesglose.FirstOrDefault(P => P.IdInformeContableCabeceraDesglose == id);
                if ((MessageBox.Show("¿Está seguro de eliminar el borrado númerado: " + parametroObjeto.IdInformeContableCabeceraDesglose.ToString() + "?", "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    L.Borrar_Formulario(parametroObjeto);
            }
        }
        #endregion

        #region"ACUMULADO"

        /// <summary>
        /// Same hide, load, show cycle for the accumulated grid; a null result becomes an empty
        /// list.
        /// </summary>
        private async Task<List<CAP_InformeContableCabeceraAcumulado>> Recuperar_Datos_Acumulado()
        {
            //DESACTIVAMOS LA VISIBILIDAD DEL DATAGRID
            ex_dgv_P_InformeContableCabecera_Acumulado.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Acumulado.Visible = false));
            //ACTIVAMOS EL PROGRESS BAR
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Visible = true));
            // The accumulated service also receives the fixed condition literal.
            Servicio_ReportesContablesAcumulado L = new Servicio_ReportesContablesAcumulado();
            List<CAP_InformeContableCabeceraAcumulado> resultado_datos = (await L.Devolver_Formularios_Acumulado_Avance("string_condiciones", ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado))
                                                                                ?? new List<CAP_InformeContableCabeceraAcumulado>();

            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Invoke(new Action(()
                => ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Visible = false));
            ex_dgv_P_InformeContableCabecera_Acumulado.Invoke(new Action(()
                => ex_dgv_P_InformeContableCabecera_Acumulado.Visible = true));
            return resultado_datos;
        }
        /// <summary>
        /// Reloads only the accumulated grid, using the same record column, fetch twice, bind and
        /// reselect sequence as the other two refresh handlers.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Actualizar_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesAcumulado L = new Servicio_ReportesContablesAcumulado();
            //GUARDO EN MEMORIA LA COLUMNA QUE TIENE SELECCIONADA ACTUALIZACIÓN LIGERA COMPLETA
            if (ex_dgv_P_InformeContableCabecera_Acumulado.Columns.Count > 0)
                if (ex_dgv_P_InformeContableCabecera_Acumulado.CurrentCell != null)
                    Datos_Columna_Seleccionada_Acumulado = ex_dgv_P_InformeContableCabecera_Acumulado.CurrentCell.OwningColumn.HeaderText;

            // The code box is read on the worker thread.
            var cogerDatos = Task.Factory.StartNew(() => L.Devolver_Formulario_Basico(ex_txt_P_InformeContableCabecera_Codigo.Text));

            cogerDatos.ContinueWith(tarea_previa =>
            {
                Modelo_Objeto.L_ReportesContablesAcumulado = ((Task<List<CAP_InformeContableCabeceraAcumulado>>)tarea_previa).Result;
                return Task.Run(() => Recuperar_Datos_Acumulado());
            }).Unwrap().ContinueWith(tarea_previa =>
            {
                // The loader's list replaces the earlier assignment and is the one bound below.
                Modelo_Objeto.L_ReportesContablesAcumulado = ((Task<List<CAP_InformeContableCabeceraAcumulado>>)tarea_previa).Result;

                if (Modelo_Objeto != null)
                {
                    //CARGO LOS ACUMULADOS
                    ex_dgv_P_InformeContableCabecera_Acumulado.Invoke(new Action(() =>
                        ex_dgv_P_InformeContableCabecera_Acumulado.Datasource_Cargar("(Ninguna)", Modelo_Objeto.L_ReportesContablesAcumulado)));

                    // This reapplies the remembered accumulated column by header text.
                    if (ex_dgv_P_InformeContableCabecera_Acumulado.Columns.Count > 0)
                    {
                        foreach (DataGridViewColumn C in ex_dgv_P_InformeContableCabecera_Acumulado.Columns)
                        {
                            if (Datos_Columna_Seleccionada_Acumulado != null)
                                if (C.HeaderText == Datos_Columna_Seleccionada_Acumulado)
                                    C.Selected = true;
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Same base show/hide routine, applied to the accumulated grid.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Filtros_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_Columnas_Ocultar_Mostrar_Del_DataGridView(ex_dgv_P_InformeContableCabecera_Acumulado, true, "ID FORMULARIO");
        }
        /// <summary>
        /// Only Modificar mode is needed; unlike the breakdown Add, no line has to be selected.
        /// When the dialog closes, the accumulated refresh runs through PerformClick.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Add_Click(object sender, EventArgs e)
        {
            if (this.Modo_Formulario == G_ENUM_TIPOSFORMULARIOS.Modificar)
            {
                var whatever = new P_InformeContablesAcumulado(P_InformeContableCabeceraLinea.G_ENUM_TipoModificacion_Formulario.Nuevo
                                                                        , null, this.ex_txt_P_InformeContableCabecera_Codigo.Text);
                whatever.ShowDialog();
                whatever = null;
                ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.PerformClick();
            }
            else
                MessageBox.Show("Primero debe guardar la cabecera antes de añadir sus lineas requeridas.");
        }
        /// <summary>
        /// Passes the button as sender to the base form's shared opener.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Ver_Click(object sender, EventArgs e)
        {
            this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// Double-clicks on the header row (RowIndex -1) are ignored.
        /// </summary>
        private void ex_dgv_P_InformeContableCabecera_Acumulado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                this.Controlador_Datagrid_AbrirFormularios_Doble_Click(sender, e);
        }
        /// <summary>
        /// Deletes the selected accumulated item after the user confirms. Cell 0 of the first
        /// selected row must hold IdInformeContableCabeceraAcumulado, the value matched against the
        /// loaded list. No reload follows.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Delete_Click(object sender, EventArgs e)
        {
            Servicio_ReportesContablesAcumulado L = new Servicio_ReportesContablesAcumulado();
            CAP_InformeContableCabeceraAcumulado parametroObjeto;
            int id;
            if (ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows.Count <= 0)
                MessageBox.Show("Debe seleccionar el elemento que desea eliminar.");
            else
            {
                //Averiguamos el objeto
                id = Convert.ToInt32(ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows[0].Cells[0].Value);
                // The lookup is done on the model's accumulated list from the last load.
                parametroObjeto = Modelo_Objeto.L_ReportesContablesAcumulado.FirstOrDefault(P => P.IdInformeContableCabeceraAcumulado == id);
                if ((MessageBox.Show("¿Está seguro de eliminar el borrado númerado: " + parametroObjeto.IdInformeContableCabeceraAcumulado.ToString() + "?", "Borrar", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
                    L.Borrar_Formulario(parametroObjeto);
            }
        }
        #endregion

        #region"EXCEPCIONES"

        /*Control TabControl*/
        protected void ex_tbc_P_InformesContables_Click(Object sender, MouseEventArgs e)
        {
        }
        #endregion
        #endregion

        #region "DISEÑO"

        /// <summary>
        /// Builds the layout. A tab page holds a horizontal splitter with the lines toolbar and
        /// grid on top. Its lower panel holds a second splitter with breakdown on the left and
        /// accumulated on the right, each with a toolbar, a progress bar and a read-only full-row
        /// grid. Layout is suspended and the splitters and grids are put in BeginInit before any
        /// property is set, then resumed and closed with EndInit afterwards. The Borrar buttons
        /// call the Delete_Click handlers, and only the lines grid subscribes to SelectionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            ex_btn_P_InformeContableCabecera_Borrar = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Grabar = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente = new Selsaro_Button();
            ex_txt_P_InformeContableCabecera_Codigo = new Selsaro_TextBox();
            ex_lbl_P_InformeContableCabecera_Codigo = new Selsaro_Label();
            ex_Paginador = new Selsaro_Paginador();
            ex_tbc_Principal = new Selsaro_TabControl();
            tbp_Lineas = new TabPage();
            spt_P_InformeContableCabecera_Principal = new SplitContainer();
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Lineas_Add = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Lineas_Ver = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Lineas_Filtros = new Selsaro_Button();
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas = new Selsaro_BarraProgreso();
            ex_btn_P_InformeContableCabecera_Lineas_Borrar = new Selsaro_Button();
            ex_dgv_P_InformeContableCabecera_Lineas = new Selsaro_DataGridView();
            spt_P_InformeContableCabecera_Secundario = new SplitContainer();
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose = new Selsaro_BarraProgreso();
            selsaro_Label_SinColor1 = new Selsaro_Label_SinColor();
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Desglose_Add = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Desglose_Ver = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Desglose_Filtros = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Desglose_Borrar = new Selsaro_Button();
            ex_dgv_P_InformeContableCabecera_Desglose = new Selsaro_DataGridView();
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado = new Selsaro_BarraProgreso();
            selsaro_Label_SinColor2 = new Selsaro_Label_SinColor();
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Acumulado_Add = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Acumulado_Ver = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros = new Selsaro_Button();
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar = new Selsaro_Button();
            ex_dgv_P_InformeContableCabecera_Acumulado = new Selsaro_DataGridView();
            ex_txt_P_InformeContableCabecera_Descripcion = new Selsaro_TextBox();
            ex_lbl_P_InformeContableCabecera_Descripcion = new Selsaro_Label();
            ex_tbc_Principal.SuspendLayout();
            tbp_Lineas.SuspendLayout();
            ((ISupportInitialize)spt_P_InformeContableCabecera_Principal).BeginInit();
            spt_P_InformeContableCabecera_Principal.Panel1.SuspendLayout();
            spt_P_InformeContableCabecera_Principal.Panel2.SuspendLayout();
            spt_P_InformeContableCabecera_Principal.SuspendLayout();
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Lineas).BeginInit();
            ((ISupportInitialize)spt_P_InformeContableCabecera_Secundario).BeginInit();
            spt_P_InformeContableCabecera_Secundario.Panel1.SuspendLayout();
            spt_P_InformeContableCabecera_Secundario.Panel2.SuspendLayout();
            spt_P_InformeContableCabecera_Secundario.SuspendLayout();
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Desglose).BeginInit();
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Acumulado).BeginInit();
            SuspendLayout();
            // 
            // ex_btn_P_InformeContableCabecera_Borrar
            // 
            ex_btn_P_InformeContableCabecera_Borrar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ex_btn_P_InformeContableCabecera_Borrar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Borrar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Borrar;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            ex_btn_P_InformeContableCabecera_Borrar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Borrar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Borrar.Location = new Point(754, 86);
            ex_btn_P_InformeContableCabecera_Borrar.Name = "ex_btn_P_InformeContableCabecera_Borrar";
            ex_btn_P_InformeContableCabecera_Borrar.Size = new Size(31, 36);
            ex_btn_P_InformeContableCabecera_Borrar.TabIndex = 67;
            ex_btn_P_InformeContableCabecera_Borrar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Borrar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Borrar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Borrar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Borrar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Grabar
            // 
            ex_btn_P_InformeContableCabecera_Grabar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ex_btn_P_InformeContableCabecera_Grabar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Grabar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Grabar;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            ex_btn_P_InformeContableCabecera_Grabar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Grabar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Grabar.ForeColor = SystemColors.ControlText;
            ex_btn_P_InformeContableCabecera_Grabar.Location = new Point(754, 44);
            ex_btn_P_InformeContableCabecera_Grabar.Name = "ex_btn_P_InformeContableCabecera_Grabar";
            ex_btn_P_InformeContableCabecera_Grabar.Size = new Size(31, 36);
            ex_btn_P_InformeContableCabecera_Grabar.TabIndex = 66;
            ex_btn_P_InformeContableCabecera_Grabar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Grabar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Grabar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Grabar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Grabar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente
            // 
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_Imagen = G_ENUM_IMAGENES.BuscarCodigoSiguiente;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "";
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Location = new Point(235, 92);
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente";
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Size = new Size(21, 21);
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.TabIndex = 69;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.TabStop = false;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente.Click += new EventHandler(ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente_Click);
            // 
            // ex_txt_P_InformeContableCabecera_Codigo
            // 
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_BordeColor_Foco = Color.Red;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_BordeColor_Normal = Color.Black;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Fondo = Color.FromArgb(235, 237, 175);
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_MaxLength = 10;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Multiline = false;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_ScrollBars = ScrollBars.None;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_TextAlign = HorizontalAlignment.Left;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_InformeContableCabecera_Codigo.Location = new Point(135, 93);
            ex_txt_P_InformeContableCabecera_Codigo.Name = "ex_txt_P_InformeContableCabecera_Codigo";
            ex_txt_P_InformeContableCabecera_Codigo.Padding = new Padding(2);
            ex_txt_P_InformeContableCabecera_Codigo.Size = new Size(94, 20);
            ex_txt_P_InformeContableCabecera_Codigo.TabIndex = 5;
            ex_txt_P_InformeContableCabecera_Codigo.Selsaro_TextBox_Evento_TextChanged += new EventHandler(Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableCabecera_Codigo
            // 
            ex_lbl_P_InformeContableCabecera_Codigo.AutoSize = true;
            ex_lbl_P_InformeContableCabecera_Codigo.Location = new Point(31, 96);
            ex_lbl_P_InformeContableCabecera_Codigo.Name = "ex_lbl_P_InformeContableCabecera_Codigo";
            ex_lbl_P_InformeContableCabecera_Codigo.Size = new Size(40, 13);
            ex_lbl_P_InformeContableCabecera_Codigo.TabIndex = 68;
            ex_lbl_P_InformeContableCabecera_Codigo.Text = "Código";
            // 
            // ex_Paginador
            // 
            ex_Paginador.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ex_Paginador.Location = new Point(12, 622);
            ex_Paginador.Name = "ex_Paginador";
            ex_Paginador.PaginaActual = 1;
            ex_Paginador.PaginasTotales = 1;
            ex_Paginador.Size = new Size(364, 39);
            ex_Paginador.TabIndex = 390;
            ex_Paginador.TabStop = false;
            ex_Paginador.txt_ValorPaginaActual = 999999999;
            ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new EventHandler(ctu_Paginacion_Primera_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new EventHandler(ctu_Paginacion_Anterior_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new EventHandler(ctu_Paginacion_Siguiente_Click);
            ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new EventHandler(ctu_Paginacion_Ultima_Click);
            ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new KeyPressEventHandler(txt_PaginaActual_KeyPress);
            // 
            // ex_tbc_Principal
            // 
            ex_tbc_Principal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_tbc_Principal.Controls.Add(tbp_Lineas);
            ex_tbc_Principal.DrawMode = TabDrawMode.OwnerDrawFixed;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = Color.Black;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = Color.Black;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = Color.Black;
            ex_tbc_Principal.Location = new Point(15, 142);
            ex_tbc_Principal.Name = "ex_tbc_Principal";
            ex_tbc_Principal.SelectedIndex = 0;
            ex_tbc_Principal.Size = new Size(729, 474);
            ex_tbc_Principal.TabIndex = 391;
            // 
            // tbp_Lineas
            // 
            tbp_Lineas.Controls.Add(spt_P_InformeContableCabecera_Principal);
            tbp_Lineas.Location = new Point(4, 22);
            tbp_Lineas.Name = "tbp_Lineas";
            tbp_Lineas.Size = new Size(721, 448);
            tbp_Lineas.TabIndex = 2;
            tbp_Lineas.Text = "Líneas";
            tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // spt_P_InformeContableCabecera_Principal
            // 
            spt_P_InformeContableCabecera_Principal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            spt_P_InformeContableCabecera_Principal.BorderStyle = BorderStyle.FixedSingle;
            spt_P_InformeContableCabecera_Principal.Location = new Point(3, 3);
            spt_P_InformeContableCabecera_Principal.Name = "spt_P_InformeContableCabecera_Principal";
            spt_P_InformeContableCabecera_Principal.Orientation = Orientation.Horizontal;
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Lineas_Actualizar);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Lineas_Add);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Lineas_Ver);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Lineas_Filtros);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_pgb_InformeContableCabecera_BarraProgreso_Lineas);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Lineas_Borrar);
            spt_P_InformeContableCabecera_Principal.Panel1.Controls.Add(ex_dgv_P_InformeContableCabecera_Lineas);
            spt_P_InformeContableCabecera_Principal.Panel1MinSize = 242;
            spt_P_InformeContableCabecera_Principal.Panel2.Controls.Add(spt_P_InformeContableCabecera_Secundario);
            spt_P_InformeContableCabecera_Principal.Panel2MinSize = 170;
            spt_P_InformeContableCabecera_Principal.Size = new Size(715, 442);
            spt_P_InformeContableCabecera_Principal.SplitterDistance = 242;
            spt_P_InformeContableCabecera_Principal.TabIndex = 1015;
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Actualizar
            // 
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Actualizar;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Location = new Point(132, 6);
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Lineas_Actualizar";
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.TabIndex = 1014;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Lineas_Actualizar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Lineas_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Add
            // 
            ex_btn_P_InformeContableCabecera_Lineas_Add.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Lineas_Add.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Nuevo;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            ex_btn_P_InformeContableCabecera_Lineas_Add.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Lineas_Add.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Location = new Point(8, 6);
            ex_btn_P_InformeContableCabecera_Lineas_Add.Name = "ex_btn_P_InformeContableCabecera_Lineas_Add";
            ex_btn_P_InformeContableCabecera_Lineas_Add.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Lineas_Add.TabIndex = 1002;
            ex_btn_P_InformeContableCabecera_Lineas_Add.TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Add.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Lineas_Add.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Lineas_Add.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Ver
            // 
            ex_btn_P_InformeContableCabecera_Lineas_Ver.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Ver;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            ex_btn_P_InformeContableCabecera_Lineas_Ver.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Location = new Point(39, 6);
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Name = "ex_btn_P_InformeContableCabecera_Lineas_Ver";
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Lineas_Ver.TabIndex = 1003;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Lineas_Ver.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Lineas_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Filtros
            // 
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Filtros;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Location = new Point(70, 6);
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Name = "ex_btn_P_InformeContableCabecera_Lineas_Filtros";
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.TabIndex = 1005;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Lineas_Filtros.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Lineas_Filtros_Click);
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Lineas
            // 
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.BackColor = Color.Transparent;
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Location = new Point(6, 214);
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Lineas";
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.Size = new Size(700, 23);
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.TabIndex = 1009;
            ex_pgb_InformeContableCabecera_BarraProgreso_Lineas.TabStop = false;
            // 
            // ex_btn_P_InformeContableCabecera_Lineas_Borrar
            // 
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Borrar;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar Línea";
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Location = new Point(101, 6);
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Name = "ex_btn_P_InformeContableCabecera_Lineas_Borrar";
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.TabIndex = 1001;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Lineas_Borrar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Lineas_Delete_Click);
            // 
            // ex_dgv_P_InformeContableCabecera_Lineas
            // 
            ex_dgv_P_InformeContableCabecera_Lineas.AllowDrop = true;
            ex_dgv_P_InformeContableCabecera_Lineas.AllowUserToAddRows = false;
            ex_dgv_P_InformeContableCabecera_Lineas.AllowUserToDeleteRows = false;
            ex_dgv_P_InformeContableCabecera_Lineas.AllowUserToResizeRows = false;
            ex_dgv_P_InformeContableCabecera_Lineas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_dgv_P_InformeContableCabecera_Lineas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ex_dgv_P_InformeContableCabecera_Lineas.ColumnHeadersHeight = 17;
            ex_dgv_P_InformeContableCabecera_Lineas.EnableHeadersVisualStyles = false;
            ex_dgv_P_InformeContableCabecera_Lineas.Location = new Point(6, 37);
            ex_dgv_P_InformeContableCabecera_Lineas.Name = "ex_dgv_P_InformeContableCabecera_Lineas";
            ex_dgv_P_InformeContableCabecera_Lineas.ReadOnly = true;
            ex_dgv_P_InformeContableCabecera_Lineas.RowHeadersVisible = false;
            ex_dgv_P_InformeContableCabecera_Lineas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_InformeContableCabecera_Lineas.Size = new Size(700, 174);
            ex_dgv_P_InformeContableCabecera_Lineas.TabIndex = 1004;
            ex_dgv_P_InformeContableCabecera_Lineas.TabStop = false;
            ex_dgv_P_InformeContableCabecera_Lineas.CellDoubleClick += new DataGridViewCellEventHandler(ex_dgv_P_InformeContableCabecera_Lineas_CellDoubleClick);
            ex_dgv_P_InformeContableCabecera_Lineas.SelectionChanged += new EventHandler(ex_dgv_P_InformeContableCabecera_Lineas_SelectionChanged);
            // 
            // spt_P_InformeContableCabecera_Secundario
            // 
            spt_P_InformeContableCabecera_Secundario.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            spt_P_InformeContableCabecera_Secundario.BorderStyle = BorderStyle.FixedSingle;
            spt_P_InformeContableCabecera_Secundario.Location = new Point(3, 3);
            spt_P_InformeContableCabecera_Secundario.Name = "spt_P_InformeContableCabecera_Secundario";
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_pgb_InformeContableCabecera_BarraProgreso_Desglose);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(selsaro_Label_SinColor1);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Desglose_Actualizar);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Desglose_Add);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Desglose_Ver);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Desglose_Filtros);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_btn_P_InformeContableCabecera_Desglose_Borrar);
            spt_P_InformeContableCabecera_Secundario.Panel1.Controls.Add(ex_dgv_P_InformeContableCabecera_Desglose);
            spt_P_InformeContableCabecera_Secundario.Panel1MinSize = 350;
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(selsaro_Label_SinColor2);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_btn_P_InformeContableCabecera_Acumulado_Actualizar);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_btn_P_InformeContableCabecera_Acumulado_Add);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_btn_P_InformeContableCabecera_Acumulado_Ver);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_btn_P_InformeContableCabecera_Acumulado_Filtros);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_btn_P_InformeContableCabecera_Acumulado_Borrar);
            spt_P_InformeContableCabecera_Secundario.Panel2.Controls.Add(ex_dgv_P_InformeContableCabecera_Acumulado);
            spt_P_InformeContableCabecera_Secundario.Panel2MinSize = 353;
            spt_P_InformeContableCabecera_Secundario.Size = new Size(707, 188);
            spt_P_InformeContableCabecera_Secundario.SplitterDistance = 350;
            spt_P_InformeContableCabecera_Secundario.TabIndex = 0;
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Desglose
            // 
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.BackColor = Color.Transparent;
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Location = new Point(6, 159);
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Desglose";
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.Size = new Size(337, 23);
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.TabIndex = 1021;
            ex_pgb_InformeContableCabecera_BarraProgreso_Desglose.TabStop = false;
            // 
            // selsaro_Label_SinColor1
            // 
            selsaro_Label_SinColor1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            selsaro_Label_SinColor1.AutoSize = true;
            selsaro_Label_SinColor1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            selsaro_Label_SinColor1.Location = new Point(271, 18);
            selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            selsaro_Label_SinColor1.Size = new Size(73, 13);
            selsaro_Label_SinColor1.TabIndex = 1020;
            selsaro_Label_SinColor1.Text = "DESGLOSE";
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Actualizar
            // 
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Actualizar;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Location = new Point(130, 6);
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Desglose_Actualizar";
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.TabIndex = 1019;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Desglose_Actualizar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Desglose_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Add
            // 
            ex_btn_P_InformeContableCabecera_Desglose_Add.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Desglose_Add.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Nuevo;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            ex_btn_P_InformeContableCabecera_Desglose_Add.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Desglose_Add.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Location = new Point(6, 6);
            ex_btn_P_InformeContableCabecera_Desglose_Add.Name = "ex_btn_P_InformeContableCabecera_Desglose_Add";
            ex_btn_P_InformeContableCabecera_Desglose_Add.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Desglose_Add.TabIndex = 1016;
            ex_btn_P_InformeContableCabecera_Desglose_Add.TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Add.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Desglose_Add.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Desglose_Add.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Desglose_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Ver
            // 
            ex_btn_P_InformeContableCabecera_Desglose_Ver.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Ver;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            ex_btn_P_InformeContableCabecera_Desglose_Ver.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Location = new Point(37, 6);
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Name = "ex_btn_P_InformeContableCabecera_Desglose_Ver";
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Desglose_Ver.TabIndex = 1017;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Desglose_Ver.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Desglose_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Filtros
            // 
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Filtros;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Location = new Point(68, 6);
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Name = "ex_btn_P_InformeContableCabecera_Desglose_Filtros";
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.TabIndex = 1018;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Desglose_Filtros.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Desglose_Filtros_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Desglose_Borrar
            // 
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Borrar;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Selsaro_Button_ToolTip = "Borrar Línea";
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Location = new Point(99, 6);
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Name = "ex_btn_P_InformeContableCabecera_Desglose_Borrar";
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.TabIndex = 1015;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Desglose_Borrar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Desglose_Delete_Click);
            // 
            // ex_dgv_P_InformeContableCabecera_Desglose
            // 
            ex_dgv_P_InformeContableCabecera_Desglose.AllowDrop = true;
            ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToAddRows = false;
            ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToDeleteRows = false;
            ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToOrderColumns = true;
            ex_dgv_P_InformeContableCabecera_Desglose.AllowUserToResizeRows = false;
            ex_dgv_P_InformeContableCabecera_Desglose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_dgv_P_InformeContableCabecera_Desglose.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ex_dgv_P_InformeContableCabecera_Desglose.ColumnHeadersHeight = 17;
            ex_dgv_P_InformeContableCabecera_Desglose.EnableHeadersVisualStyles = false;
            ex_dgv_P_InformeContableCabecera_Desglose.Location = new Point(6, 37);
            ex_dgv_P_InformeContableCabecera_Desglose.Name = "ex_dgv_P_InformeContableCabecera_Desglose";
            ex_dgv_P_InformeContableCabecera_Desglose.ReadOnly = true;
            ex_dgv_P_InformeContableCabecera_Desglose.RowHeadersVisible = false;
            ex_dgv_P_InformeContableCabecera_Desglose.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_InformeContableCabecera_Desglose.Size = new Size(338, 119);
            ex_dgv_P_InformeContableCabecera_Desglose.TabIndex = 1005;
            ex_dgv_P_InformeContableCabecera_Desglose.TabStop = false;
            ex_dgv_P_InformeContableCabecera_Desglose.CellDoubleClick += new DataGridViewCellEventHandler(ex_dgv_P_InformeContableCabecera_Desglose_CellDoubleClick);
            // 
            // ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado
            // 
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.BackColor = Color.Transparent;
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Location = new Point(6, 159);
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Name = "ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado";
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.Size = new Size(338, 23);
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.TabIndex = 1028;
            ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado.TabStop = false;
            // 
            // selsaro_Label_SinColor2
            // 
            selsaro_Label_SinColor2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            selsaro_Label_SinColor2.AutoSize = true;
            selsaro_Label_SinColor2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            selsaro_Label_SinColor2.Location = new Point(252, 18);
            selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            selsaro_Label_SinColor2.Size = new Size(92, 13);
            selsaro_Label_SinColor2.TabIndex = 1027;
            selsaro_Label_SinColor2.Text = "ACUMULADOS";
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Actualizar
            // 
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Actualizar;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Location = new Point(130, 6);
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Actualizar";
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.TabIndex = 1026;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Actualizar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Acumulado_Actualizar_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Add
            // 
            ex_btn_P_InformeContableCabecera_Acumulado_Add.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Nuevo;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Selsaro_Button_ToolTip = "Nueva Línea";
            ex_btn_P_InformeContableCabecera_Acumulado_Add.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Location = new Point(6, 6);
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Add";
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Acumulado_Add.TabIndex = 1023;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Add.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Acumulado_Add_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Ver
            // 
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Ver;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Selsaro_Button_ToolTip = "Ver Línea";
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Location = new Point(37, 6);
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Ver";
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.TabIndex = 1024;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Ver.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Acumulado_Ver_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Filtros
            // 
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Filtros;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar";
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Location = new Point(68, 6);
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Filtros";
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.TabIndex = 1025;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Filtros.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Acumulado_Filtros_Click);
            // 
            // ex_btn_P_InformeContableCabecera_Acumulado_Borrar
            // 
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.BackColor = Color.Maroon;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Borrar;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Selsaro_Button_ToolTip = "Borrar Línea";
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.FlatAppearance.BorderSize = 0;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Location = new Point(99, 6);
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Name = "ex_btn_P_InformeContableCabecera_Acumulado_Borrar";
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Size = new Size(25, 25);
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.TabIndex = 1022;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.TabStop = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.UseVisualStyleBackColor = false;
            ex_btn_P_InformeContableCabecera_Acumulado_Borrar.Click += new EventHandler(ex_btn_P_InformeContableCabecera_Acumulado_Delete_Click);
            // 
            // ex_dgv_P_InformeContableCabecera_Acumulado
            // 
            ex_dgv_P_InformeContableCabecera_Acumulado.AllowDrop = true;
            ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToAddRows = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToDeleteRows = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToOrderColumns = true;
            ex_dgv_P_InformeContableCabecera_Acumulado.AllowUserToResizeRows = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_dgv_P_InformeContableCabecera_Acumulado.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ex_dgv_P_InformeContableCabecera_Acumulado.ColumnHeadersHeight = 17;
            ex_dgv_P_InformeContableCabecera_Acumulado.EnableHeadersVisualStyles = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.Location = new Point(6, 37);
            ex_dgv_P_InformeContableCabecera_Acumulado.Name = "ex_dgv_P_InformeContableCabecera_Acumulado";
            ex_dgv_P_InformeContableCabecera_Acumulado.ReadOnly = true;
            ex_dgv_P_InformeContableCabecera_Acumulado.RowHeadersVisible = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_InformeContableCabecera_Acumulado.Size = new Size(338, 119);
            ex_dgv_P_InformeContableCabecera_Acumulado.TabIndex = 1020;
            ex_dgv_P_InformeContableCabecera_Acumulado.TabStop = false;
            ex_dgv_P_InformeContableCabecera_Acumulado.CellDoubleClick += new DataGridViewCellEventHandler(ex_dgv_P_InformeContableCabecera_Acumulado_CellDoubleClick);
            // 
            // ex_txt_P_InformeContableCabecera_Descripcion
            // 
            ex_txt_P_InformeContableCabecera_Descripcion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Bloqueable = true;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_BordeColor_Foco = Color.Red;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_BordeColor_Normal = Color.Black;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Fondo = Color.FromArgb(235, 237, 175);
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_MaxLength = 200;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Multiline = false;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_NoBloquear = true;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Obligatorio = true;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_ReadOnly = false;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_ScrollBars = ScrollBars.None;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_TextAlign = HorizontalAlignment.Left;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            ex_txt_P_InformeContableCabecera_Descripcion.Location = new Point(135, 116);
            ex_txt_P_InformeContableCabecera_Descripcion.Name = "ex_txt_P_InformeContableCabecera_Descripcion";
            ex_txt_P_InformeContableCabecera_Descripcion.Padding = new Padding(2);
            ex_txt_P_InformeContableCabecera_Descripcion.Size = new Size(605, 20);
            ex_txt_P_InformeContableCabecera_Descripcion.TabIndex = 394;
            ex_txt_P_InformeContableCabecera_Descripcion.Selsaro_TextBox_Evento_TextChanged += new EventHandler(Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_InformeContableCabecera_Descripcion
            // 
            ex_lbl_P_InformeContableCabecera_Descripcion.AutoSize = true;
            ex_lbl_P_InformeContableCabecera_Descripcion.Location = new Point(31, 119);
            ex_lbl_P_InformeContableCabecera_Descripcion.Name = "ex_lbl_P_InformeContableCabecera_Descripcion";
            ex_lbl_P_InformeContableCabecera_Descripcion.Size = new Size(63, 13);
            ex_lbl_P_InformeContableCabecera_Descripcion.TabIndex = 395;
            ex_lbl_P_InformeContableCabecera_Descripcion.Text = "Descripción";
            // 
            // P_InformeContableCabecera
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(797, 670);
            Controls.Add(ex_txt_P_InformeContableCabecera_Descripcion);
            Controls.Add(ex_lbl_P_InformeContableCabecera_Descripcion);
            Controls.Add(ex_tbc_Principal);
            Controls.Add(ex_Paginador);
            Controls.Add(ex_btn_P_InformeContableCabecera_Borrar);
            Controls.Add(ex_btn_P_InformeContableCabecera_Grabar);
            Controls.Add(ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente);
            Controls.Add(ex_txt_P_InformeContableCabecera_Codigo);
            Controls.Add(ex_lbl_P_InformeContableCabecera_Codigo);
            Name = "P_InformeContableCabecera";
            FormClosed += new FormClosedEventHandler(P_InformeContableCabecera_FormClosed);
            Load += new EventHandler(P_InformeContableCabecera_Load);
            Shown += new EventHandler(P_InformeContableCabecera_Shown);
            Controls.SetChildIndex(ex_lbl_P_InformeContableCabecera_Codigo, 0);
            Controls.SetChildIndex(ex_txt_P_InformeContableCabecera_Codigo, 0);
            Controls.SetChildIndex(ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente, 0);
            Controls.SetChildIndex(ex_btn_P_InformeContableCabecera_Grabar, 0);
            Controls.SetChildIndex(ex_btn_P_InformeContableCabecera_Borrar, 0);
            Controls.SetChildIndex(ex_Paginador, 0);
            Controls.SetChildIndex(ex_tbc_Principal, 0);
            Controls.SetChildIndex(ex_lbl_P_InformeContableCabecera_Descripcion, 0);
            Controls.SetChildIndex(ex_txt_P_InformeContableCabecera_Descripcion, 0);
            ex_tbc_Principal.ResumeLayout(false);
            tbp_Lineas.ResumeLayout(false);
            spt_P_InformeContableCabecera_Principal.Panel1.ResumeLayout(false);
            spt_P_InformeContableCabecera_Principal.Panel2.ResumeLayout(false);
            ((ISupportInitialize)spt_P_InformeContableCabecera_Principal).EndInit();
            spt_P_InformeContableCabecera_Principal.ResumeLayout(false);
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Lineas).EndInit();
            spt_P_InformeContableCabecera_Secundario.Panel1.ResumeLayout(false);
            spt_P_InformeContableCabecera_Secundario.Panel1.PerformLayout();
            spt_P_InformeContableCabecera_Secundario.Panel2.ResumeLayout(false);
            spt_P_InformeContableCabecera_Secundario.Panel2.PerformLayout();
            ((ISupportInitialize)spt_P_InformeContableCabecera_Secundario).EndInit();
            spt_P_InformeContableCabecera_Secundario.ResumeLayout(false);
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Desglose).EndInit();
            ((ISupportInitialize)ex_dgv_P_InformeContableCabecera_Acumulado).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
