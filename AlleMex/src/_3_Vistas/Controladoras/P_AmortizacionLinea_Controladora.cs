/*
 * Drives a Windows Forms screen that edits one depreciation line under a depreciation header. It
 * loads a line by id into the fixed-asset picker and the amount and date boxes, validates and
 * saves them inside a transaction, and deletes lines. Loading, saving and deleting each run on a
 * BackgroundWorker while a modal wait form is shown. Each worker hands an
 * INTERNO_ValorDevuelto_Modelo back through e.Result, and its Completed handler closes the wait
 * form, re-enables the screen and acts on that result. Shared fields hold the current line, the
 * chosen asset, the asset's other lines and its finished flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;


namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Each instance serves one P_AmortizacionLinea form and one header. Most state is held in
    /// public fields, so the form can read and set them directly between calls.
    /// </summary>
    public class P_AmortizacionLinea_Controladora
    {
        #region VARIABLES

        /// <summary>
        /// The screen this controller reads and writes. Every method works on its controls directly
        /// rather than through a separate view model.
        /// </summary>
        P_AmortizacionLinea g_frm_P_AmortizacionLinea = null;
        /// <summary>
        /// The wait dialog is created fresh before each background task and shown modally. The
        /// Completed handlers or the catch blocks close it and set it to null, and the null checks
        /// keep it from being closed twice.
        /// </summary>
        Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;

        #region BACKGROUNDWORKER_TAREASASINCRONAS

        /// <summary>
        /// The load worker is created once and reused, so its handlers are attached only once.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// The save worker is replaced by a new worker on every GrabarDatos call. ComprobarCambios
        /// polls this field to wait for the save to end.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Like the save worker, the delete worker is created anew on each BorrarDatos call.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// The grid filler is created once, with progress reporting on. A later refill cancels a
        /// running fill through g_bol_Rellenar_DataGrid_LINEAS_CANCELAR rather than through
        /// CancelAsync.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_LINEAS;

        #endregion BACKGROUNDWORKER_TAREASASINCRONAS

        #region OBJETOS_DATOS

        CTA_AmortizacionesLinea_Datos g_obj_CTA_AmortizacionesLinea_Datos = new CTA_AmortizacionesLinea_Datos();
        CTA_Inmovilizados_Datos g_obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();

        #endregion OBJETOS_DATOS

        /// <summary>
        /// The header this line belongs to. Its id becomes the line's parent id on save. Its date
        /// and company select the fiscal year, and its depreciation date feeds the amount
        /// calculation.
        /// </summary>
        public CTA_AmortizacionesCabecera g_mdl_CTA_AmortizacionesCabecera = null;
        /// <summary>
        /// The fixed asset currently chosen in the picker. It is null when none is chosen, and it
        /// is set back to null when the duplicate check or the calculation clears the screen.
        /// </summary>
        public CTA_Inmovilizados g_mdl_CTA_Inmovilizados = null;
        /// <summary>
        /// The asset's other depreciation lines, loaded by Validar_Inmovilizado with the current
        /// line's id (or -1 for a new line). Their importeAmortizar values are added to the amount
        /// already amortized.
        /// </summary>
        public List<CTA_AmortizacionesLinea> g_lst_CTA_AmortizacionesLinea = null;
        /// <summary>
        /// The value is taken from the asset on load, replaced by the calculation result, or forced
        /// to true on save when the amounts reach the depreciable total. GrabarDatos_Final writes
        /// it back to the asset.
        /// </summary>
        public bool g_bol_Inmovilizado_AmortizacionTerminada = false;
        /// <summary>
        /// Mostrar_Cerrado compares this value with the closed-accounting constant to decide
        /// whether the screen is locked.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
        /// <summary>
        /// When this is Lectura, every load ends by calling Mostrar_Cerrado.
        /// </summary>
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Lectura;

        /// <summary>
        /// This stays false while the constructor runs Datos_Iniciales and becomes true only once
        /// it returns.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        #region VARIABLES_LINEAS

        /// <summary>
        /// The line being edited, or null for a new line. When it is null, GrabarDatos_Final
        /// inserts with id -1 and the next line number, and the duplicate checks compare against
        /// -1.
        /// </summary>
        public CTA_AmortizacionesLinea g_mdl_CTA_AmortizacionesLinea = null;
        /// <summary>
        /// The active fiscal year matching the header's date and company, passed into
        /// Funciones_Contabilidad.Calcular_ImporteAmortizar. It stays null if Datos_Iniciales
        /// failed.
        /// </summary>
        GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_DECABECERA = null;

        #region VARIABLES_GRABAR

        /// <summary>
        /// This is reset to true at the start of every save and set to false on any failure.
        /// ComprobarCambios returns it once the save worker has finished.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// After a successful save that does not close the screen, this clears the screen for a new
        /// line.
        /// </summary>
        public bool g_bol_GrabarDatos_VaciarDatos = false;
        /// <summary>
        /// After a successful save, this closes the screen.
        /// </summary>
        public bool g_bol_GrabarDatos_Salir = false;

        #endregion VARIABLES_GRABAR

        #region VARIABLES_DATA_GRID

        /// <summary>
        /// Names of the columns to show in the lines grid.
        /// </summary>
        public List<string> g_lst_ColumnasAMostrar_LINEAS = new List<string>();
        /// <summary>
        /// Listing definition for the lines grid. It supplies the column set with data types, the
        /// default sort column and the filter metadata.
        /// </summary>
        public ABS_Listado_CTA_AmortizacionesLinea_Resumen g_obj_ABS_Listado_LINEAS = new ABS_Listado_CTA_AmortizacionesLinea_Resumen();
        /// <summary>
        /// Filters applied by Filtrar_LINEAS. When this is empty, the cached list is used
        /// unfiltered.
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_LINEAS = new Dictionary<string, object>();
        /// <summary>
        /// Listing rows for all lines of the header, loaded by the grid worker.
        /// Validar_Inmovilizado also reads it to reject an asset already used by another line of
        /// the same header.
        /// </summary>
        public List<AlleMex._0_Modelos.INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = null;
        /// <summary>
        /// Rellenar_DataGrid_Lineas raises this to stop a running fill. The worker checks it before
        /// each row and returns with e.Cancel set.
        /// </summary>
        bool g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;

        /// <summary>
        /// This counter is incremented on the worker thread once per row and read on the UI thread
        /// in ProgressChanged to move the progress bar.
        /// </summary>
        int g_int_TotalRegistrosInsertados_Lineas = 0;
        /// <summary>
        /// Total rows in the sorted, filtered list. It is zero until the worker has counted them.
        /// </summary>
        int g_int_TotalRegistros_Lineas = 0;

        #endregion VARIABLES_DATA_GRID

        #endregion VARIABLES_LINEAS

        #endregion VARIABLES

        #region PUBLICO

        /// <summary>
        /// Stores the form, header, accounting state and date-closing mode, then loads the fiscal
        /// year and the history control's auxiliary data. g_bol_Termino_CargaDatos_Inicial is
        /// raised only after that.
        /// </summary>
        public P_AmortizacionLinea_Controladora(P_AmortizacionLinea _frm_P_AmortizacionLinea, CTA_AmortizacionesCabecera _mdl_CTA_AmortizacionesCabecera, string _str_Estado, Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE)
        {
            g_frm_P_AmortizacionLinea = _frm_P_AmortizacionLinea;
            g_mdl_CTA_AmortizacionesCabecera = _mdl_CTA_AmortizacionesCabecera;
            g_str_Estado = _str_Estado;
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
            this.Datos_Iniciales();
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// Errors here are logged and not rethrown. A failure can therefore leave the fiscal year
        /// null while the constructor still completes.
        /// </summary>
        private void Datos_Iniciales()
        {
            try
            {
                // Finds the active fiscal year for the header's date and company. The later amount
                // calculations use it.
                g_mdl_GEN_EjerciciosActivos_Empresa_DECABECERA = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_CTA_AmortizacionesCabecera.fecha, g_mdl_CTA_AmortizacionesCabecera.idEmpresa);

                // Hands the form's general values and working date to the history control before
                // any asset is shown in it.
                g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Cargar_DatosAuxiliares(g_frm_P_AmortizacionLinea.P_Base_ValoresGenerales, g_frm_P_AmortizacionLinea.P_Base_FechaTrabajo);
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_AmortizacionLinea_Controladora/Datos_Iniciales");
            }
        }

        /// <summary>
        /// Resets the screen to an empty line. It drops the current line, clears the asset picker
        /// with Id -1, blanks the amount, rate and date boxes, and empties the history control. It
        /// also removes the " [...]" suffix that CargarDatos adds to the title, so "Title [ 3 X]
        /// -Modificar" becomes "Title".
        /// </summary>
        public void VaciarDatos(bool _bol_BorrarConcepto)
        {
            g_mdl_CTA_AmortizacionesLinea = null;
            g_bol_Inmovilizado_AmortizacionTerminada = false;

            // Id -1 is the "no asset" value that ValidarDatos tests and GrabarDatos_Final would
            // save as the asset id.
            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id = -1;
            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo = "";
            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion = "";
            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_FechaBorrado = null;

            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizable.Text = "";
            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text = "";
            g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = "";
            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text = "";
            g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text = "";
            g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text = "";

            g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Vaciar_Datos();

            // The title is split on " [" and only the text before the first occurrence is kept. A
            // title without the marker splits into one part and stays unchanged.
            String[] arr = g_frm_P_AmortizacionLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None);

            if (arr.Count() > 1)
            {

                g_frm_P_AmortizacionLinea.P_Base_TituloPantalla = g_frm_P_AmortizacionLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None)[0];
            }
            // Pushes the shortened screen name, keyed by the form's Tag, to the top menu bar.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_AmortizacionLinea.Tag.ToString());
        }

        /// <summary>
        /// Returns true when nothing was modified or the user declines to save. When the user
        /// accepts, it saves without clearing or closing and returns whether that save succeeded.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_AmortizacionLinea.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos(false, false);
                    // GrabarDatos blocks on the wait dialog, but this loop keeps pumping messages
                    // until the save worker reports not busy. The flag read next then reflects the
                    // finished save, including its Completed handler.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        System.Windows.Forms.Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        #endregion PUBLICO

        #region RECARGAR_DATOS

        /// <summary>
        /// The screen is disabled, any earlier load is waited out and the screen is cleared before
        /// the worker starts. ShowDialog then blocks until TareaAsincrona_CargarDatos_Completed
        /// closes the wait form.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_AmortizacionLinea.Enabled = false;
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();

                // The load worker is reused. If a previous load is still running, this waits for
                // it, because RunWorkerAsync on a busy worker throws.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();

                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                }

                // Clearing first ensures that when the id matches no line, the screen is left
                // empty rather than showing a previous line.
                this.VaciarDatos(true);

                // The worker must be started before ShowDialog, because ShowDialog does not return
                // until the Completed handler closes the wait form.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc)
            {
                // On failure the form is re-enabled and the wait form closed before the error is
                // rethrown as Control_Errores with the load-error message.
                g_frm_P_AmortizacionLinea.Enabled = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), exc, "P_AmortizacionLinea_Controladora/RecargarDatos", true);
            }
        }

        private void TareaAsincrona_CargarDatos_DoWork(Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                if (!this.CargarDatos(g_frm_P_AmortizacionLinea.P_Base_id))
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException bwtae)
            {
                Control_Errores.Errores_Log(bwtae.Message, bwtae, "P_AmortizacionLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");

                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");

                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread once loading ends. It closes the wait form, re-enables the screen,
        /// and either leaves the screen on failure or refreshes the history tab on success.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_AmortizacionLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // A failed load shows the message and closes the screen through Salir_P_Base
                // rather than leaving a half-filled form.
                if (!obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(obj_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    g_frm_P_AmortizacionLinea.Salir_P_Base();
                }
                else
                {
                    // The history control is reloaded only when its tab is the one selected. It
                    // reloads for the loaded asset or is cleared when there is none.
                    if (g_frm_P_AmortizacionLinea.Selsaro_TabControl_AmortizacionLinea.SelectedTab != null)
                    {
                        if (g_frm_P_AmortizacionLinea.Selsaro_TabControl_AmortizacionLinea.SelectedTab.Name.Equals(g_frm_P_AmortizacionLinea.TabPage_Historico.Name))
                        {
                            if (g_mdl_CTA_Inmovilizados != null)
                            {
                                g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Recargar_Datos(g_mdl_CTA_Inmovilizados.id);
                            }
                            else
                            {
                                g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Vaciar_Datos();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_AmortizacionLinea.Salir_P_Base();
            }
            finally
            {
                // This runs in finally, so read-only mode is applied after every load outcome,
                // including failures.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Lectura))
                {
                    this.Mostrar_Cerrado();
                }
            }
        }

        /// <summary>
        /// Loads the line by id and fills the screen. It returns false only when an exception
        /// occurs. If no line matches, nothing is filled and it still returns true. It also syncs
        /// the origin screen's pager, the asset data and the title suffix.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool bolExcepctionControlada = true;

            try
            {
                g_mdl_CTA_AmortizacionesLinea = g_obj_CTA_AmortizacionesLinea_Datos.Obtener(_lng_id);

                if (g_mdl_CTA_AmortizacionesLinea != null)
                {
                    if (g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen != null)
                    {
                        // When the origin screen has a filtered list, the pager is moved to the
                        // position of the entry whose ID matches this line, so paging continues
                        // from this record.
                        if (g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            long lng_id_ParaPaginacion = g_mdl_CTA_AmortizacionesLinea.id;

                            int iPosicionPaginador = g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                            g_frm_P_AmortizacionLinea.g_obj_Funciones_Paginador.SetPaginaActual(iPosicionPaginador);
                            g_frm_P_AmortizacionLinea.Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_frm_P_AmortizacionLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                        }
                    }

                    // The line's own asset becomes the chosen asset, and its stored finished flag
                    // seeds g_bol_Inmovilizado_AmortizacionTerminada.
                    g_mdl_CTA_Inmovilizados = g_mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados;
                    g_bol_Inmovilizado_AmortizacionTerminada = g_mdl_CTA_Inmovilizados.amortizadoTerminado;

                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id = g_mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados.id;
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo = g_mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados.numeroOrden;
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion = g_mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados.concepto;
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_FechaBorrado = g_mdl_CTA_AmortizacionesLinea.CTA_Inmovilizados.fechaBorrado;
                    // The asset is not looked up again, the rate is not overwritten and the amount
                    // is not recalculated. Only the asset's other lines are reloaded and the
                    // depreciable and already-amortized boxes are filled.
                    this.Validar_Inmovilizado(-1, false, false, false, false);

                    // The two-decimal and dd/MM/yyyy formats written here are the forms
                    // GrabarDatos_Final parses back.
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = String.Format("{0:0.00}", g_mdl_CTA_AmortizacionesLinea.tipoAmortizacion);
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text = String.Format("{0:0.00}", g_mdl_CTA_AmortizacionesLinea.importeAmortizar);
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text = g_mdl_CTA_AmortizacionesLinea.fechaCalculoInicio.ToString("dd/MM/yyyy");
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text = g_mdl_CTA_AmortizacionesLinea.fechaCalculoFin.ToString("dd/MM/yyyy");

                    // camposMostrar_TituloMantenimiento holds comma-separated property names of
                    // the line model, and their values are appended to the title. For example,
                    // "linea,importeAmortizar" with 3 and 120.50 gives "Title [ 3 120.50]
                    // -Modificar". A name that is not a property makes GetProperty return null,
                    // and the resulting exception fails the whole load.
                    if (g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] arr = g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(char.Parse(","));
                        string strAnadirTitulo = "";

                        // Any previous suffix is stripped first so repeated loads do not stack
                        // suffixes.
                        String[] arrPantalla = g_frm_P_AmortizacionLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None);

                        if (arrPantalla.Count() > 1)
                        {
                            g_frm_P_AmortizacionLinea.P_Base_TituloPantalla = g_frm_P_AmortizacionLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None)[0];
                        }

                        foreach (string str in arr)
                        {
                            var Valor = g_mdl_CTA_AmortizacionesLinea.GetType().GetProperty(str).GetValue(g_mdl_CTA_AmortizacionesLinea, null);

                            // Null property values are skipped. If every value is null the suffix
                            // stays empty and no brackets are added.
                            if (Valor != null)
                            {
                                strAnadirTitulo += " " + Valor;
                            }
                        }

                        if (strAnadirTitulo != "")
                        {
                            g_frm_P_AmortizacionLinea.P_Base_TituloPantalla += " [" + strAnadirTitulo + "] -Modificar";
                        }
                    }
                }

                // Registers the screen name with an empty description in the top menu bar.
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_AmortizacionLinea.Tag.ToString(), "");
                // This is cleared last so the values just loaded count as unmodified for
                // ComprobarCambios.
                g_frm_P_AmortizacionLinea.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores)
            {
                bolExcepctionControlada = false;
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/CargarDatos");
                bolExcepctionControlada = false;
            }

            return bolExcepctionControlada;
        }

        #endregion RECARGAR_DATOS

        #region GRABAR_DATOS

        /// <summary>
        /// Records what to do after a successful save, resets the success flag and starts a new
        /// save worker. It then blocks on the wait dialog until the Completed handler closes it.
        /// Errors while starting mark the save failed and show the save-error message.
        /// </summary>
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos, bool _bol_GrabarDatos_Salir)
        {
            try
            {
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                g_bol_GrabarDatos_Salir = _bol_GrabarDatos_Salir;

                g_bol_GrabarDatos_TerminoCorrectamente = true;

                g_frm_P_AmortizacionLinea.Enabled = false;
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();

                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);

                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc)
            {
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_AmortizacionLinea.Enabled = true;
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Validates first and calls GrabarDatos_Final only when validation passes. A failed
        /// validation result is passed through as it is, so its Objeto reaches the Completed
        /// handler for focusing.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_Validacion_Modelo_Comprobacion = this.ValidarDatos();

                if (obj_INTERNO_Validacion_Modelo_Comprobacion.TodoCorrecto)
                {
                    obj_INTERNO_ValorDevuelto_Modelo = this.GrabarDatos_Final();
                }
                else
                {
                    obj_INTERNO_ValorDevuelto_Modelo = obj_INTERNO_Validacion_Modelo_Comprobacion;
                }
            }
            catch (System.Threading.ThreadAbortException bwtae)
            {
                Control_Errores.Errores_Log(bwtae.Message, bwtae, "P_AmortizacionLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Runs on the UI thread after saving. On failure it shows the message and focuses the
        /// offending control when one was named. On success it reloads the grid, notifies the
        /// origin screen, and then closes, clears or refocuses the screen as the stored flags
        /// require.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_AmortizacionLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    // A failure with an empty message changes only the success flag and shows
                    // nothing.
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        if (obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_AmortizacionLinea, obj_INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }
                }
                else
                {
                    // The grid is reloaded from the database, so the cached list used by the
                    // duplicate-asset check includes the line just saved.
                    this.Rellenar_DataGrid_Lineas(true);

                    // The origin screen receives the option followed by the saved id, together
                    // with the result's TipoAccion.
                    List<object> lstParams = new List<object>();
                    {
                        lstParams.Add(g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                        lstParams.Add(obj_INTERNO_ValorDevuelto_Modelo.Id);
                    }

                    g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lstParams, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    if (g_bol_GrabarDatos_Salir)
                    {
                        g_frm_P_AmortizacionLinea.Close();
                    }
                    else
                    {
                        if (g_bol_GrabarDatos_VaciarDatos)
                        {
                            this.VaciarDatos(false);
                        }

                        // When the screen stays open, focus returns to the asset code box and the
                        // screen is marked unmodified.
                        Funciones.Poner_Foco_Objeto(g_frm_P_AmortizacionLinea, g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                        g_frm_P_AmortizacionLinea.P_Base_SeModificoDatosPantalla = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_AmortizacionLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo.Trim().Length.Equals(0) && g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion.Trim().Length.Equals(0))
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Titulo);
                        obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Text was typed into the picker but never resolved to an asset, which leaves
                    // Id at -1.
                    if ((g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id == -1)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Titulo);
                        obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text.Trim().Length == 0)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionLinea.Selsaro_Label_TipoAmortizacion.Text);
                        obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion;
                    }
                }

                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text.Trim().Length == 0)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionLinea.Selsaro_Label_ImporteAmortizar.Text);
                        obj_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar;
                    }
                }

                // The two date checks set no Objeto, so a failure here moves no focus.
                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text.Trim().Length == 0)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionLinea.Selsaro_Label_FechaCalculoAmortizacion_Inicio.Text);
                    }
                }

                if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text.Trim().Length == 0)
                    {
                        obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionLinea.Selsaro_Label_FechaCalculoAmortizacion_Fin.Text);
                    }
                }
            }
            catch (Control_Errores)
            {
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/ValidarDatos");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Builds a new line model from the header id, the picker's asset id and the text boxes,
        /// and saves it in one TransactionScope. A successful save also updates the asset's
        /// finished flag before the scope is completed. After the scope ends, the saved line is
        /// reread.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            obj_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            using (TransactionScope transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    CTA_AmortizacionesLinea mdl_CTA_AmortizacionesLinea_Grabar = new CTA_AmortizacionesLinea();

                    mdl_CTA_AmortizacionesLinea_Grabar.idAmortizacionCabecera = g_mdl_CTA_AmortizacionesCabecera.id;
                    mdl_CTA_AmortizacionesLinea_Grabar.idInmovilizado = g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id;

                    // An existing line keeps its id and line number.
                    if (g_mdl_CTA_AmortizacionesLinea != null)
                    {
                        mdl_CTA_AmortizacionesLinea_Grabar.id = g_mdl_CTA_AmortizacionesLinea.id;
                        mdl_CTA_AmortizacionesLinea_Grabar.linea = g_mdl_CTA_AmortizacionesLinea.linea;
                    }
                    else
                    {
                        // A new line is sent with id -1 and the number after the header's last
                        // line. For example, if the last number is 4, the new line gets 5.
                        mdl_CTA_AmortizacionesLinea_Grabar.id = -1;

                        int numeroLinea = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_UltimoNumeroLinea(g_mdl_CTA_AmortizacionesCabecera.id);
                        mdl_CTA_AmortizacionesLinea_Grabar.linea = numeroLinea + 1;
                    }

                    // The rate and amount are parsed with the current culture, which is also the
                    // culture String.Format used when filling them.
                    mdl_CTA_AmortizacionesLinea_Grabar.tipoAmortizacion = decimal.Parse(g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text.Trim());
                    mdl_CTA_AmortizacionesLinea_Grabar.importeAmortizar = decimal.Parse(g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text.Trim());
                    // The dates are parsed in the exact dd/MM/yyyy form used everywhere on this
                    // screen, with the current culture they were written with.
                    mdl_CTA_AmortizacionesLinea_Grabar.fechaCalculoInicio = DateTime.ParseExact(g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);
                    mdl_CTA_AmortizacionesLinea_Grabar.fechaCalculoFin = DateTime.ParseExact(g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture);

                    obj_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_AmortizacionesLinea_Datos.Grabar(mdl_CTA_AmortizacionesLinea_Grabar);

                    if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The line is marked finished when this amount plus the amount already
                        // amortized reaches the depreciable total. For example, 200 + 800 >= 1000
                        // sets the flag. Otherwise the flag keeps whatever the load or the
                        // calculation gave it.
                        if ((mdl_CTA_AmortizacionesLinea_Grabar.importeAmortizar + (decimal.Parse(g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text))) >= g_mdl_CTA_Inmovilizados.importeAmortizable)
                        {
                            g_bol_Inmovilizado_AmortizacionTerminada = true;
                        }

                        // Updates the asset through the saved line's id inside the same
                        // transaction, so the asset update and the line save are committed or
                        // rolled back together.
                        g_obj_CTA_Inmovilizados_Datos.Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea(obj_INTERNO_ValorDevuelto_Modelo.Id, g_bol_Inmovilizado_AmortizacionTerminada);

                        // The scope is completed only after a successful save. Disposing it
                        // without Complete rolls back.
                        transaccion.Complete();
                    }

                    // Disposing here ends the scope before the reread below, so the reread runs
                    // outside the transaction.
                    transaccion.Dispose();

                    if (obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The saved line becomes the current line, so the next save updates it
                        // instead of inserting a new one.
                        g_mdl_CTA_AmortizacionesLinea = g_obj_CTA_AmortizacionesLinea_Datos.Obtener(obj_INTERNO_ValorDevuelto_Modelo.Id);
                    }
                }
                catch (Control_Errores)
                {
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaccion.Dispose();
                }
                catch (Exception exc)
                {
                    Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/GrabarDatos_Final");
                    obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaccion.Dispose();
                }
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion GRABAR_DATOS

        #region BORRAR_DATOS

        /// <summary>
        /// Asks for confirmation and starts a new delete worker only on yes. ShowDialog blocks
        /// until the Completed handler closes the wait form.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_AmortizacionLinea.Enabled = false;
                    g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();

                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_Completed);

                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_AmortizacionLinea.Enabled = true;
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs BorrarDatos_Final on the worker thread. Any exception becomes a failed result with
        /// the delete-error message, and the finally block always sets e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                obj_INTERNO_ValorDevuelto_Modelo = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException bwtae)
            {
                Control_Errores.Errores_Log("", bwtae, "P_AmortizacionLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_AmortizacionLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// On failure, a non-empty message is shown and the screen stays open. On success, the
        /// origin screen is notified with the option and id, the screen is marked unmodified and it
        /// is closed.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_AmortizacionLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (obj_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    List<object> lstParams = new List<object>();
                    {
                        lstParams.Add(g_frm_P_AmortizacionLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                        lstParams.Add(obj_INTERNO_ValorDevuelto_Modelo.Id);
                    }

                    g_frm_P_AmortizacionLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lstParams, obj_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    g_frm_P_AmortizacionLinea.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_AmortizacionLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_AmortizacionLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the current line by id, or passes -1 when no line is loaded. The data layer's
        /// result is returned as it is, and exceptions become the delete-error message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                obj_INTERNO_ValorDevuelto_Modelo = g_obj_CTA_AmortizacionesLinea_Datos.Borrar(g_mdl_CTA_AmortizacionesLinea != null ? g_mdl_CTA_AmortizacionesLinea.id : -1);
            }
            catch (Control_Errores)
            {
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log(exc.Message, exc, "P_AmortizacionLinea_Controladora/BorrarDatos_Final");
                obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                obj_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return obj_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion BORRAR_DATOS

        #region FUNCIONES

        /// <summary>
        /// Optionally looks up an asset by id, then rejects it if another line of this header
        /// already uses it. Otherwise it fills the depreciable and already-amortized boxes. The
        /// flags also decide whether to copy the asset's rate, recalculate the amount and refresh
        /// the history tab.
        /// </summary>
        public void Validar_Inmovilizado(long _lng_idInmovilizado, bool _bol_Buscar_Inmovilizado, bool _bol_Rellenar_TipoAmortizacion, bool _bol_CalcularAmortizacion, bool _bol_Recargar_Tabs)
        {
            try
            {
                if (_bol_Buscar_Inmovilizado)
                {
                    g_mdl_CTA_Inmovilizados = g_obj_CTA_Inmovilizados_Datos.Obtener_Modelo_Por_Id(_lng_idInmovilizado);
                }

                if (g_mdl_CTA_Inmovilizados != null)
                {
                    // The duplicate check runs against the grid's cached list, so it covers only
                    // what the grid last loaded.
                    if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0)
                    {
                        // The current line is excluded by id, so revalidating the line's own asset
                        // does not count as a duplicate.
                        if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Exists(m => m.idInmovilizado.Equals(_lng_idInmovilizado) && !m.id.Equals(g_mdl_CTA_AmortizacionesLinea != null ? g_mdl_CTA_AmortizacionesLinea.id : -1)))
                        {
                            // A duplicate clears the asset, its lines and every field, shows the
                            // already-selected message, and returns before the tab reload.
                            g_mdl_CTA_Inmovilizados = null;
                            g_lst_CTA_AmortizacionesLinea = null;

                            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id = -1;
                            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo = "";
                            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion = "";
                            g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_FechaBorrado = null;

                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizable.Text = "";
                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text = "";
                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = "";
                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text = "";
                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text = "";
                            g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text = "";

                            g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Vaciar_Datos();

                            Mensajes.MostrarMensaje(Mensajes.G_STR_AMORTIZACIONES_VALIDACION_INMOVILIZADO_YASELECCIONADO());
                            return;
                        }
                    }

                    g_lst_CTA_AmortizacionesLinea = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_ModeloListado_Por_IdInmovilizado(g_mdl_CTA_Inmovilizados.id, g_mdl_CTA_AmortizacionesLinea != null ? g_mdl_CTA_AmortizacionesLinea.id : -1, true);
                    // The amount already amortized is the asset's amount at registration plus the
                    // other lines' amounts. For example, 300 plus lines of 200 and 150 gives 650.
                    decimal decImporteAmortizado = g_mdl_CTA_Inmovilizados.importeAmortizadoEnAlta;

                    if (g_lst_CTA_AmortizacionesLinea != null && g_lst_CTA_AmortizacionesLinea.Count > 0)
                    {
                        decImporteAmortizado += g_lst_CTA_AmortizacionesLinea.Sum(m => m.importeAmortizar);
                    }

                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizable.Text = String.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.importeAmortizable);
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text = String.Format("{0:0.00}", decImporteAmortizado);

                    if (_bol_Rellenar_TipoAmortizacion)
                    {
                        g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = String.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.tipoAmortizacion);
                    }

                    if (_bol_CalcularAmortizacion)
                    {
                        this.Calcular_ImporteAmortizar();
                    }
                }

                // This step also runs when no asset is set, in which case the history control is
                // cleared.
                if (_bol_Recargar_Tabs)
                {
                    if (g_frm_P_AmortizacionLinea.Selsaro_TabControl_AmortizacionLinea.SelectedTab != null)
                    {
                        if (g_frm_P_AmortizacionLinea.Selsaro_TabControl_AmortizacionLinea.SelectedTab.Name.Equals(g_frm_P_AmortizacionLinea.TabPage_Historico.Name))
                        {
                            if (g_mdl_CTA_Inmovilizados != null)
                            {
                                g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Recargar_Datos(g_mdl_CTA_Inmovilizados.id);
                            }
                            else
                            {
                                g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Vaciar_Datos();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_AmortizacionLinea_Controladora/Validar_Inmovilizado");
            }
        }

        /// <summary>
        /// Sends the asset, its other lines, the rate and already-amortized boxes (0 when empty),
        /// the header's depreciation date and the fiscal year to
        /// Funciones_Contabilidad.Calcular_ImporteAmortizar. A VaciarTodo result clears the asset
        /// and every field. Any other result fills the amount, rate, dates and finished flag. A
        /// non-empty message is shown in both cases.
        /// </summary>
        public void Calcular_ImporteAmortizar()
        {
            try
            {
                AlleMex._0_Modelos.INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo = AlleMex.General.Funciones_Contabilidad.Calcular_ImporteAmortizar(g_mdl_CTA_Inmovilizados, g_lst_CTA_AmortizacionesLinea, g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text) : 0,
                                                                                                                                                                                                                                        g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text) : 0,
                                                                                                                                                                                                                                        g_mdl_CTA_AmortizacionesCabecera.fechaAmortizacion,
                                                                                                                                                                                                                                        g_mdl_GEN_EjerciciosActivos_Empresa_DECABECERA);

                if (obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.VaciarTodo)
                {
                    g_mdl_CTA_Inmovilizados = null;
                    g_lst_CTA_AmortizacionesLinea = null;

                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Id = -1;
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Codigo = "";
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_Descripcion = "";
                    g_frm_P_AmortizacionLinea.Selsaro_F3_Inmovilizado.Selsaro_F3_FechaBorrado = null;

                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizable.Text = "";
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizado.Text = "";
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = "";
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text = "";
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text = "";
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text = "";

                    g_frm_P_AmortizacionLinea.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea.Vaciar_Datos();
                }
                else
                {
                    // The calculation decides whether this line completes the asset's
                    // depreciation. GrabarDatos_Final may still raise this flag on save.
                    g_bol_Inmovilizado_AmortizacionTerminada = obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Inmovilizado_AmortizacionTerminada;

                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_ImporteAmortizar.Text = String.Format("{0:0.00}", obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Importe_Amortizar);
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_TipoAmortizacion.Text = String.Format("{0:0.00}", obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.TipoAmortizacion);

                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Inicio.Text = obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Fecha_InicioCalculo.Value.ToString("dd/MM/yyyy");
                    g_frm_P_AmortizacionLinea.Selsaro_TextBox_FechaCalculoAmortizacion_Fin.Text = obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Fecha_FinCalculo.Value.ToString("dd/MM/yyyy");
                }

                if (obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Mensaje.Trim().Length > 0)
                {
                    Mensajes.MostrarMensaje(obj_INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo.Mensaje);
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_AmortizacionLinea_Controladora/Calcular_ImporteAmortizar");
            }
        }

        #endregion FUNCIONES

        #region RELLENO_DATA_GRID

        /// <summary>
        /// Restarts the lines grid fill. Any running fill is cancelled through the flag and waited
        /// out by pumping messages. The grid and the counters are then reset, and the worker starts
        /// with the reload-from-database choice as its argument.
        /// </summary>
        public void Rellenar_DataGrid_Lineas(bool _bol_RecargarDesdeBD)
        {
            try
            {
                if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                {
                    // The flag is raised before waiting and lowered afterwards, so the new run
                    // does not see the stale cancel request.
                    g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;

                    while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }

                    g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                }
                else
                {
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS = new BackgroundWorker();

                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork);
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged);
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed);
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerReportsProgress = true;
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerSupportsCancellation = true;
                }

                // The rows are cleared only after any earlier fill has stopped, so no late rows
                // from the old run are added.
                g_frm_P_AmortizacionLinea.Selsaro_DataGridView_Lineas.Rows.Clear();

                g_int_TotalRegistrosInsertados_Lineas = 0;
                g_int_TotalRegistros_Lineas = 0;

                g_frm_P_AmortizacionLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                g_frm_P_AmortizacionLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

                g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerAsync(_bol_RecargarDesdeBD);
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_AmortizacionLinea_Controladora/Rellenar_DataGrid_Lineas");
            }
        }

        /// <summary>
        /// Optionally reloads the header's lines from the database into the shared cache. It then
        /// filters and sorts them, and sends one built grid row per item to the UI thread through
        /// ReportProgress. Every exception, including a cancellation, only sets e.Cancel.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                bool bol_RecargarDesdeBD = (bool)e.Argument;

                if (bol_RecargarDesdeBD)
                {
                    g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_Registros_Para_Listado_Por_IdAmortizacionCabecera(g_mdl_CTA_AmortizacionesCabecera.id);
                }

                if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null)
                {
                    List<AlleMex._0_Modelos.INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo = this.Filtrar_LINEAS();

                    if (lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo != null && lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Count > 0)
                    {
                        // The sort column is the listing's default unless the order combo has a
                        // non-empty identifier. The value is read by reflection, so the identifier
                        // must name a property of the listing model.
                        string str_Campo = g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                        if (g_frm_P_AmortizacionLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)g_frm_P_AmortizacionLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                        {
                            str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_AmortizacionLinea.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem).Identificador;
                        }

                        // A button Tag of "1" means descending order. Any other Tag sorts
                        // ascending.
                        if (g_frm_P_AmortizacionLinea.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // ToList produces a new list, so sorting never reorders the shared
                            // cache that Validar_Inmovilizado searches.
                            lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo = lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo = lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }

                        g_int_TotalRegistros_Lineas = lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo.Count;

                        foreach (var mdl in lst_INTERNO_CTA_AmortizacionesCabecera_Listado_Modelo)
                        {
                            // The cancel flag is checked before each row, so a new
                            // Rellenar_DataGrid_Lineas call stops this run within one row.
                            if (g_bol_Rellenar_DataGrid_LINEAS_CANCELAR)
                            {
                                e.Cancel = true;
                                return;
                            }

                            // The counter is raised before the row is reported, so ProgressChanged
                            // shows a count that includes the row being added.
                            g_int_TotalRegistrosInsertados_Lineas += 1;
                            ((BackgroundWorker)sender).ReportProgress(2, this.Transformar_Modelo_A_Row_Linea(mdl, null));
                            // A one-millisecond pause after each row gives the UI thread time to
                            // handle the queued progress events.
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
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
        /// Runs on the UI thread. It adds the row built by the worker and updates the progress bar
        /// from the shared counters. Nothing is done once the form is disposed, and exceptions are
        /// ignored.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (!g_frm_P_AmortizacionLinea.IsDisposed)
                {
                    g_frm_P_AmortizacionLinea.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);

                    g_frm_P_AmortizacionLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_AmortizacionLinea.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// No action runs when the fill ends, whether it finished or was cancelled.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// When no row is passed, this clones the grid's row template and creates its cells. Each
        /// column of the listing definition, in dictionary order, fills the cell at the same index
        /// with the model property named by Descripcion_Interna, converted by data type. A Boolean
        /// true becomes "X", while false or null become "". String_ConFormato text is parsed as a
        /// long, so "0042" becomes 42. Null dates and numbers leave the cell as the template made
        /// it.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Linea(AlleMex._0_Modelos.INTERNO_CTA_AmortizacionesLinea_Listado_Modelo _mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                obj_DataGridViewRow = (DataGridViewRow)g_frm_P_AmortizacionLinea.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(g_frm_P_AmortizacionLinea.Selsaro_DataGridView_Lineas);
            }

            int i = 0;
            // Cell index i follows the order of LISTADO_COLUMNAS values, which must match the
            // column order of the grid.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList())
            {
                if (!g_frm_P_AmortizacionLinea.IsDisposed)
                {
                    if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DateTime))
                    {
                        DateTime? mdl = (DateTime?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (mdl != null)
                        {
                            obj_DataGridViewRow.Cells[i].Value = mdl.Value;
                        }
                    }
                    else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Boolean))
                    {
                        bool? mdl = (bool?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        obj_DataGridViewRow.Cells[i].Value = mdl != null && mdl.Value ? "X" : "";
                    }
                    else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                    {
                        decimal? mdl = (decimal?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (mdl != null)
                        {
                            obj_DataGridViewRow.Cells[i].Value = mdl;
                        }
                    }
                    else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                    {
                        long? mdl = (long?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (mdl != null)
                        {
                            obj_DataGridViewRow.Cells[i].Value = mdl;
                        }
                    }
                    else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int))
                    {
                        int? mdl = (int?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (mdl != null)
                        {
                            obj_DataGridViewRow.Cells[i].Value = mdl;
                        }
                    }
                    else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.String_ConFormato))
                    {
                        string longString = (string)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);

                        long? mdl = new long?(long.Parse(longString));
                        if (mdl != null)
                        {
                            obj_DataGridViewRow.Cells[i].Value = mdl;
                        }
                    }
                    else
                    {
                        obj_DataGridViewRow.Cells[i].Value = _mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                    }

                    i++;
                }
                else
                {
                    // If the form is disposed mid-row, filling stops and the remaining cells keep
                    // their template values.
                    break;
                }
            }

            return obj_DataGridViewRow;
        }

        /// <summary>
        /// With filters set, a lambda built from the filter dictionary and the listing definition
        /// is applied and a new list is returned. Without filters, the cached list itself is
        /// returned, not a copy.
        /// </summary>
        public List<AlleMex._0_Modelos.INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> Filtrar_LINEAS()
        {
            if (g_dct_ListadoFiltros_LINEAS != null && g_dct_ListadoFiltros_LINEAS.Count > 0)
            {
                return g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.AsQueryable().Where(Selsaro_Aplicacion.General.Funciones_Lambda.Formar_EmpresionLambda_Filtrado<AlleMex._0_Modelos.INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>(g_dct_ListadoFiltros_LINEAS, (ABS_Listado)g_obj_ABS_Listado_LINEAS)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo;
            }
        }

        #endregion RELLENO_DATA_GRID

        #region MOSTRAR_CERRADO

        /// <summary>
        /// Locks the screen read-only when the accounting state equals the closed constant, and
        /// unlocks it for any other state.
        /// </summary>
        public void Mostrar_Cerrado()
        {
            bool BolBloqueado = false;
            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                BolBloqueado = true;
            }

            Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_AmortizacionLinea, BolBloqueado);
        }

        #endregion MOSTRAR_CERRADO
    }
}
