/*
 * Drives the amortization header maintenance form. It fills the form from a stored header,
 * validates and saves edits, and deletes the header. It also shows the header's lines in a grid,
 * deletes or refreshes those lines, closes or reopens the document, and creates new lines from
 * fixed assets. Each long operation disables the form, opens the modal PE_Esperando dialog and
 * starts a BackgroundWorker whose DoWork puts an INTERNO_ValorDevuelto_Modelo into e.Result; the
 * Completed handler then closes the dialog, re-enables the form and acts on that result. A reload
 * runs VaciarDatos, CargarDatos, the period check, Cargar_Listado_Desde_BD_Lineas and then
 * Rellenar_DataGrid_Lineas, all sharing the loaded header, the cached line list and one
 * wait-dialog slot.
 */
namespace AlleMex._3_Vistas.Controladoras
{
    #region USINGS
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Transactions;
    using System.Windows.Forms;

    using Selsaro_Aplicacion.General;
    using Selsaro_Aplicacion.Visualizacion;
    using AlleMex._0_Modelos;
    using AlleMex._1_Datos;
    using AlleMex._3_Vistas.Listados;
    using AlleMex.General;
    using BrireRio;
    using Selsaro_Formularios;
    using Selsaro_General;

    using static Selsaro_Aplicacion.General.Enumerados;
    using static Selsaro_Aplicacion.General.Imagenes;
    using static Selsaro_Aplicacion.General.Funciones;
    #endregion



    /// <summary>
    /// Tied to one form for its whole life. The constructor stores the form and fills the nature
    /// combo, and every later call reads input from, and writes results to, that same form. No lock
    /// guards the fields. While a worker runs, the modal wait dialog, and in most operations a
    /// disabled form, stands between the user and a second operation.
    /// </summary>
    public class P_AmortizacionCabecera_Controladora
    {
        #region VARIABLES_PUBLICAS_USUARIOS

        /// <summary>
        /// The form's controls act as both input and output. Validation, saving and capture read
        /// them, while loading, filling and refreshing write to them, partly from DoWork handlers
        /// on worker threads.
        /// </summary>
        private P_AmortizacionCabecera g_frm_P_AmortizacionCabecera = null;

        //Tabla a trabajar
        private CTA_AmortizacionesCabecera_Datos g_obj_CTA_AmortizacionesCabecera_Datos = new CTA_AmortizacionesCabecera_Datos();
        /// <summary>
        /// Line data access. It lists the lines of the loaded header, finds the last line number,
        /// saves captured lines, and deletes lines by id.
        /// </summary>
        private CTA_AmortizacionesLinea_Datos g_obj_CTA_AmortizacionesLinea_Datos = new CTA_AmortizacionesLinea_Datos();
        /// <summary>
        /// Header as last read from the database; null for a record never saved. ValidarDatos,
        /// Buscar_CodigoSiguiente, GrabarDatos_Final and BorrarDatos_Final turn that null into id
        /// -1 or a company lookup. Line loading, capture and close/open read its id and fields
        /// directly, so they need a loaded header.
        /// </summary>
        public CTA_AmortizacionesCabecera g_mdl_CTA_AmortizacionesCabecera = null;

        //Variables publicas generales
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// Starts true, so on a record that was never loaded or saved ComprobarCambios_AfectaLineas
        /// forces a save. A successful load or save sets it back to false, and nothing in this
        /// class sets it to true again.
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = true;                        // Para sber si hay que hacer un grabado intermedio para recargar las lineas

        /// <summary>
        /// Estado de la Amortizacion
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        /// <summary>
        /// Indica el tipo de cierre que tiene el ejercicio
        /// 0-> Todo abierto
        /// 1-> Cerrado solo carga borrado
        /// 2-> Bloqueado en su totalidad
        /// </summary>
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrados_Bloqueo_Visualizacion;

        /// <summary>
        /// Set false at the start of RecargarDatos. It returns to true in the finally of
        /// TareaAsincrona_CargarDatos_Completed, so it reads false while the header is being read.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;                                  //Comprobacion de que ha finalizado el CargarDatos
        /// <summary>
        /// Outcome of the last save. GrabarDatos sets it true before starting. It turns false when
        /// the launch throws, when the save result reports an error, or when a capture fails. The
        /// ComprobarCambios methods return it after waiting for the save worker.
        /// </summary>
        private bool g_bol_GrabarDatos_TerminoCorrectamente = true;                    //Indica si el grabar datos ha terminado correctamente o ha habido error

        #region Variables y utilidades para el control del F3
        //Variables y utilidades para el control del F3

        /// <summary>
        /// Listado de las columnas para el Datagrid de LINEAS
        /// </summary>
        public List<string> g_lst_ColumnasAMostrar_LINEAS = new List<string>();

        /// <summary>
        /// Definicion del listado de LINEAS
        /// </summary>
        public ABS_Listado_CTA_AmortizacionesLinea g_obj_ABS_Listado_LINEAS = new ABS_Listado_CTA_AmortizacionesLinea();

        /// <summary>
        /// Filtros de busqueda para el Listado de LINEAS
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_LINEAS = new Dictionary<string, object>();

        /// <summary>
        /// Listado de datos para el Listado F3 de LINEAS
        /// </summary>
        public List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = null;
        /// <summary>
        /// Re-entry guard for Cargar_Listado_Desde_BD_Lineas. That method pumps messages while it
        /// waits and while the wait dialog is modal, so a second call arriving in that time sees
        /// the flag and returns without doing anything.
        /// </summary>
        private bool g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
        /// <summary>
        /// Set by the load and fill methods to ask a running grid-fill worker to stop. The worker
        /// checks it before each row and ends with e.Cancel, after which the caller clears it.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
        /// <summary>
        /// Re-entry guard for Rellenar_DataGrid_Lineas. It covers only the wait for a previous fill
        /// and the start of the next one, not the row-by-row fill itself.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
        /// <summary>
        /// Incremented on the worker thread for each row sent and read on the UI thread by the
        /// progress handler. For example, with 40 lines and 10 sent, the bar shows 10 of 40.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_Lineas = 0;                              //Numero actual de registros insertados en el datagrid
        /// <summary>
        /// Set from the filtered count once sorting is done, before any row is sent. It is reset to
        /// zero together with the inserted count before each fill and in VaciarDatos.
        /// </summary>
        private int g_int_TotalRegistros_Lineas = 0;                                        //Numero total de registros a insertar en el datagrid
        #endregion
        #endregion


        #region VARIABLES_PRIVADAS_BASICOS

        //Variables de listados necesarias
        private List<INTERNO_ComboBox_Modelo> g_lst_Naturaleza_INTERNO_ComboBox_Modelo;
        //Envio de datos entre tareas asincronas
        private PE_Esperando g_frm_PE_Esperando;


        //Tareas asincronas
        //Cargar_Lineas
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        //Grabar_Lineas
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        //Borrar_Lineas
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        #region Variables y TareasAsincronas para el control del F3
        /// <summary>
        /// Reused worker that reads the line list from the database. It is created on first use,
        /// with cancellation enabled and progress reporting off.
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS;
        /// <summary>
        /// Reused worker that turns the cached lines into grid rows and passes them to the UI
        /// thread one at a time through ReportProgress.
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_LINEAS;
        /// <summary>
        /// Worker for deleting selected lines; BorrarDatos_Lineas creates a new instance on every
        /// call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_LINEAS;
        #endregion
        #endregion


        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public P_AmortizacionCabecera_Controladora(P_AmortizacionCabecera _frm_P_AmortizacionCabecera)
        {
            // The form is stored first because Cargar_DatosIniciales writes to its nature combo.
            g_frm_P_AmortizacionCabecera = _frm_P_AmortizacionCabecera;

            Cargar_DatosIniciales();

            // Marked only after the combo has been filled, so the flag reads false for the whole
            // of construction.
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region F_BASE_UTILITIES
        /// <summary>
        /// Funcion para cargar los datos iniciales del formulario
        ///     - Listados de combos y F3
        ///     - Propiedades de los F3
        ///     - ...
        /// </summary>
        public void Cargar_DatosIniciales()
        {
            //Cargar listados estaticos

            g_lst_Naturaleza_INTERNO_ComboBox_Modelo = ListadosEstaticos.Devolver_Naturaleza_Inmovilizado();
            // The nature list comes from a static source and is bound once here. Loading and
            // clearing later only change the selection, and CargarDatos matches the stored nature
            // against this same list by Identificador.
            g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.Items.Clear();
            g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.DataSource = g_lst_Naturaleza_INTERNO_ComboBox_Modelo;
            // Index 0 is the default nature for new records, and VaciarDatos returns to it. The
            // static list must therefore hold at least one item, or setting the index throws.
            g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.SelectedIndex = 0;
        }

        /// <summary>
        /// Carga los datos por defecto en los campos de empresa, etc...
        /// </summary>
        public void Datos_PorDefecto()
        {
            // Defaults for a new header. The document date takes the form's working date and the
            // amortization date takes the end of the active period. Both are written as dd/MM/yyyy
            // text, which validation and saving parse back with that exact format.
            g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_AmortizacionCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

            g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy");

            // Cleared after writing the defaults, so these programmatic writes do not count as
            // pending changes when ComprobarCambios checks the flag.
            g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla = false;
        }

        /// <summary>
        /// Vaciar todos los datos del formulario
        /// </summary>
        public void VaciarDatos()
        {
            //Variables Publicas Generales
            g_mdl_CTA_AmortizacionesCabecera = null;
            // Back to the initial values: no loaded header, the closing type at its starting
            // value, and open status until a load reads the real one.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrados_Bloqueo_Visualizacion;
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            // Every header control is blanked. The three lookups get id -1 with empty code and
            // description, the "nothing selected" form that ValidarDatos and GrabarDatos_Final
            // test for.
            g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text = "";
            g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = "";
            g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = "";
            g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.SelectedIndex = 0;

            g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;

            g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = -1;
            g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = "";
            g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = null;
            g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = null;

            // An empty list rather than null. BloquearDesbloquear_DatosCabecera below then sees no
            // lines and unlocks the dates and the nature, and the progress bar goes back to 0 of
            // 0.
            g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = new List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>();
            g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            g_int_TotalRegistrosInsertados_Lineas = 0;
            g_int_TotalRegistros_Lineas = 0;
            g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
            g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;

            // Runs after the line list is emptied, so the dates and nature become editable for the
            // next record.
            BloquearDesbloquear_DatosCabecera();

            // Strips the " [...] -Modificar" suffix that CargarDatos appends. For example, "Title
            // [ 12] -Modificar" splits on " [" and keeps "Title"; a title without the marker gives
            // one part and is left unchanged.
            string[] arrTitulo = g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None);

            if (arrTitulo.Count() > 1)
            {
                g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla = g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            }

            // The top menu entry for this screen, keyed by the form's Tag, goes back to its plain
            // name; CargarDatos later adds the document number to it.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_AmortizacionCabecera.Tag.ToString());
        }

        /// <summary>
        /// Comprueba los cambios que se han producido en los datos, pregunta al usuario si desea guardar los cambios y los guarda
        /// </summary>
        /// <returns></returns>
        public bool ComprobarCambios()
        {
            // Asks only when the form reports unsaved changes. With no changes, or when the user
            // declines to save, it returns true and the caller may go on, discarding nothing
            // itself.
            if (g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos();

                    // Pumps messages until the save worker is no longer busy, so the flag read
                    // below reflects this save and not an earlier one.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    // False when validation failed, when the save itself failed, or when starting
                    // the save threw.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        /// <summary>
        /// Si hay cambios en los datos de cabecera que afectan a las lineas, los guarda
        /// </summary>
        /// <returns></returns>
        public bool ComprobarCambios_AfectaLineas()
        {
            // Saves without asking whenever header data the lines depend on may not be stored yet.
            // On a record that was never saved the flag is still true from construction, so this
            // creates the header and fills g_mdl_CTA_AmortizacionesCabecera with its stored id.
            if (g_bol_ModificacionDatosAfectaLineas)
            {
                GrabarDatos();

                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Busca el código siguiente del campo Id para el insert
        /// </summary>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            // Starts as success. Each check below may turn it into a failure with a message and,
            // for date errors, the control that should receive focus.
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                // Company used for numbering: the loaded header's own company or, for a new
                // record, the company that GEN_Empresas_Devolver_IdEmpresa_AGrabar picks for this
                // table from the session company.
                long lng_idEmpresa = g_mdl_CTA_AmortizacionesCabecera == null ? Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_AmortizacionesCabecera") : g_mdl_CTA_AmortizacionesCabecera.idEmpresa;

                //Comprobacion de la fecha en el control FechaSeleccion 
                int int_Devolver = Funciones.Fecha_Validacion(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new[] { ' ', '/' }));
                // The text is trimmed of spaces and slashes before the check. A date box holding
                // only separators therefore counts as empty rather than as an incorrect date.
                if (int_Devolver == 1)//Registro_Fecha_Vacia
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha;
                }
                else if (int_Devolver == 2)//Registro_Fecha_Incorrecto
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha;
                }

                // The date must be valid before numbering, because the number sequence is bounded
                // by the period that contains this date.
                if (obj_Devolucion.TodoCorrecto)
                {
                    // Finds the company period containing the document date. Its start and end
                    // dates limit the search for the next number, so numbering restarts per
                    // period.
                    GEN_EjerciciosActivos_Empresa obj_EjercicioActivo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), lng_idEmpresa);
                    // Requests the next numeric numeroDocumento for this company within the
                    // period's date range, also passing the text box's maximum length. A result of
                    // "-1" is reported as the number limit having been reached.
                    string str_codigo_Siguiente = Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_AmortizacionesCabecera", "numeroDocumento", "idEmpresa", lng_idEmpresa, "1", 1, true, g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength, "fecha", obj_EjercicioActivo.temporadaFechaInicio, obj_EjercicioActivo.temporadaFechaFin);

                    if (!str_codigo_Siguiente.Equals("-1"))
                    {
                        // The new number goes straight into the text box, where ValidarDatos and
                        // GrabarDatos_Final read it afterwards.
                        g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text = str_codigo_Siguiente;
                    }
                    else
                    {
                        obj_Devolucion.TodoCorrecto = false;
                        obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_AmortizacionCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged here. Other exceptions are logged
                // first. Both end with the same generic numbering message.
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/Buscar_CodigoSiguiente");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return obj_Devolucion;
        }
        #endregion

        #region F_BASE_CARGARDATOS
        /// <summary>
        /// Recargar los datos de la pantalla
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // Disabling the form and clearing g_bol_CargarDatos_Termino mark the screen as
                // loading until TareaAsincrona_CargarDatos_Completed restores both.
                g_frm_P_AmortizacionCabecera.Enabled = false;

                this.g_bol_CargarDatos_Termino = false;
                //Creacion de la pantalla en espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Cancelar el worker si esta ocupado
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // The load worker is created once and reused. If a previous load is still
                    // running, the loop pumps messages until it ends, since RunWorkerAsync throws
                    // on a worker that is still busy.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    //Tarea asincrona para cargar los datos
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_Dowork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                //Vaciar datos
                VaciarDatos();

                //Carga asincrona de datos
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // ShowDialog blocks here while still pumping messages. The worker's Completed
                // handler runs inside that loop and closes the dialog, and only then does this
                // method return.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exError)
            {
                // On a launch failure the form is re-enabled and any wait dialog closed before
                // rethrowing as Control_Errores, so the caller is not left with a disabled form.
                g_frm_P_AmortizacionCabecera.Enabled = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), exError, "P_AmortizacionCabecera_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// TAREA ASINCRONA CargarDatos_Dowork
        /// </summary>
        private void TareaAsincrona_CargarDatos_Dowork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reads the header whose id the form holds in P_Base_id
            // and fills the controls, turning a false return or any exception into a failed
            // result. The finally block sets e.Result on every path, so the Completed handler can
            // always cast it.
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                if (!CargarDatos(g_frm_P_AmortizacionCabecera.P_Base_id))
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException exErrorInterno)
            {
                Control_Errores.Errores_Log(exErrorInterno.Message, exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_CargarDatos_Dowork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_CargarDatos_Dowork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_Devolucion;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA CargarDatos_Completed
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset first. Only a successful load replaces this value, so after a failure the
            // finally block below still sees it and calls Mostrar_Cerrado.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrados_Bloqueo_Visualizacion;

            // The wait dialog closes and the form is re-enabled before the result is read, so the
            // message box and the exit call below act on an enabled form.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_AmortizacionCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_Devolucion.TodoCorrecto)
                {
                    // A failed load shows its message and leaves the screen, since there is no
                    // header to edit.
                    Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
                    g_frm_P_AmortizacionCabecera.Salir_P_Base();
                }
                else
                {
                    // Checks the period of the loaded header's date against the active period and
                    // the period list, showing any warning in the period label; the closing type
                    // it returns decides the Mostrar_Cerrado call below. If Obtener found no
                    // header, the model arrives here as null, reading .fecha throws, and the catch
                    // below shows the load error and exits. The lines load only after this.
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_AmortizacionCabecera, g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_AmortizacionCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio, this.g_mdl_CTA_AmortizacionesCabecera.fecha, 0);

                    //Actualizar la variable de control de cambios que afectan a las lineas
                    this.g_bol_ModificacionDatosAfectaLineas = false;

                    //Cargar los datos de las lineas
                    Cargar_Listado_Desde_BD_Lineas();
                }
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_AmortizacionCabecera.Salir_P_Base();
            }
            finally
            {
                // Runs on both outcomes. Loading is marked finished and focus goes to the number
                // box. Mostrar_Cerrado then applies the open/closed lock when the closing type
                // equals Cerrados_Bloqueo_Visualizacion, whether the period check returned that
                // value or the reset above left it.
                g_bol_CargarDatos_Termino = true;

                //Cursor al primer control
                g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_Foco();

                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Cerrados_Bloqueo_Visualizacion))
                {
                    Mostrar_Cerrado();
                }
            }
        }

        /// <summary>
        /// Cargar los datos de la cabecera
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            // Called on the worker thread. Returns false on any exception, but true when Obtener
            // finds nothing; the model then stays null and the controls keep the blank state
            // VaciarDatos gave them.
            bool bol_Devolver = true;

            try
            {
                this.g_mdl_CTA_AmortizacionesCabecera = g_obj_CTA_AmortizacionesCabecera_Datos.Obtener(_lng_id);
                if (g_mdl_CTA_AmortizacionesCabecera != null)
                {

                    //Situarse en el paginador en el elemento
                    if (g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen != null && g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_CTA_AmortizacionesCabecera.id;
                        // Finds where this id sits among the origin list's filtered objects and
                        // moves the pager there, so the pager shows the loaded record's position.
                        int int_Resultado = g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                        g_frm_P_AmortizacionCabecera.g_obj_Funciones_Paginador.SetPaginaActual(int_Resultado);
                        g_frm_P_AmortizacionCabecera.Selsaro_Paginador_AmortizacionCabecera.PaginaActual = g_frm_P_AmortizacionCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    //Datos de la propia tabla
                    g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text = this.g_mdl_CTA_AmortizacionesCabecera.numeroDocumento.ToString();
                    // Dates are written as dd/MM/yyyy text, the exact format that
                    // Buscar_CodigoSiguiente, ValidarDatos and GrabarDatos_Final read back with
                    // ParseExact.
                    g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = this.g_mdl_CTA_AmortizacionesCabecera.fecha.ToString("dd/MM/yyyy");
                    g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = this.g_mdl_CTA_AmortizacionesCabecera.fechaAmortizacion.ToString("dd/MM/yyyy");
                    // The stored nature number is compared as text with each Identificador in the
                    // static combo list. If nothing matches, FirstOrDefault gives null and no item
                    // ends up selected.
                    g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.SelectedItem = g_lst_Naturaleza_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(this.g_mdl_CTA_AmortizacionesCabecera.naturaleza.ToString())).FirstOrDefault();

                    // Each lookup is filled from its navigation property when present. Otherwise
                    // it is reset to id -1 with blank texts, the same empty form that VaciarDatos
                    // uses.
                    if (g_mdl_CTA_AmortizacionesCabecera.GEN_Delegaciones != null)
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_CTA_AmortizacionesCabecera.GEN_Delegaciones.id;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_CTA_AmortizacionesCabecera.GEN_Delegaciones.codigo;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_CTA_AmortizacionesCabecera.GEN_Delegaciones.descripcion;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_CTA_AmortizacionesCabecera.GEN_Delegaciones.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
                    }

                    if (g_mdl_CTA_AmortizacionesCabecera.CTA_PredefinidosCabeceras != null)
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id = g_mdl_CTA_AmortizacionesCabecera.CTA_PredefinidosCabeceras.id;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_CTA_AmortizacionesCabecera.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_CTA_AmortizacionesCabecera.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_CTA_AmortizacionesCabecera.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor != null)
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor.id;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor.codigo;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor.descripcion;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor.fechaBorrado;
                        // Only the Mayor lookup also carries idEjercicio_Baja, and it is cleared
                        // to null when there is no Mayor.
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = g_mdl_CTA_AmortizacionesCabecera.CTA_Mayor.idEjercicio_Baja;
                    }
                    else
                    {
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = -1;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = null;
                        g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = null;
                    }

                    //Guardamos si esta cerrado o abierto
                    this.g_str_Estado = g_mdl_CTA_AmortizacionesCabecera.estado;


                    //Titulo de la pantalla
                    string str_IdentificadorModificar = "";
                    // The title suffix is built only when the options define
                    // camposMostrar_TituloMantenimiento, a comma-separated list of header property
                    // names read by reflection. A name that is not a property of the model makes
                    // GetProperty return null, and the resulting exception makes the whole load
                    // report failure.
                    if (g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] arrCampos = g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string str_Titulo = "";

                        // Any earlier suffix is removed first, so reloading or paging to another
                        // record does not stack suffixes.
                        string[] arrTitulo = g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None);
                        if (arrTitulo.Count() > 1)
                        {
                            g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla = g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
                        }

                        foreach (string str_CampoFor in arrCampos)
                        {
                            object obj_Dato = g_mdl_CTA_AmortizacionesCabecera.GetType().GetProperty(str_CampoFor).GetValue(g_mdl_CTA_AmortizacionesCabecera, null);
                            if (obj_Dato != null)
                            {
                                // Each non-null value is appended with a leading space. Example:
                                // with the field list "numeroDocumento" and number 12, the suffix
                                // text is " 12" and the title becomes "Title [ 12] -Modificar".
                                str_Titulo += (" " + obj_Dato);
                            }

                            // When numeroDocumento is among the listed fields, the number is also
                            // kept for the top menu entry; otherwise the menu receives an empty
                            // identifier.
                            if (str_CampoFor.Equals("numeroDocumento"))
                            {
                                str_IdentificadorModificar = this.g_mdl_CTA_AmortizacionesCabecera.numeroDocumento.ToString();
                            }
                        }

                        if (str_Titulo != "")
                        {
                            g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla = g_frm_P_AmortizacionCabecera.P_Base_TituloPantalla + " [" + str_Titulo + "] -Modificar";
                        }
                    }

                    // The menu entry keyed by the form's Tag gets the identifier collected above,
                    // the counterpart of the reset done in VaciarDatos.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_AmortizacionCabecera.Tag.ToString(), str_IdentificadorModificar);

                    //Como estamos cargando los datos no se a podido modificar nada
                    g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged here, other exceptions are. Both only
                // make the load report failure to the DoWork handler.
                bol_Devolver = false;
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/CargarDatos");
                bol_Devolver = false;
            }

            return bol_Devolver;
        }
        #endregion

        #region F_BASE_GUARDARDATOS
        /// <summary>
        /// Grabar los datos
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                //Inicializar el resultado del grabado a TRUE
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                // The form stays disabled from here until TareaAsincrona_GrabarDatos_Completed
                // runs or the catch below re-enables it.
                g_frm_P_AmortizacionCabecera.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //Tarea asincrona para grabar los datos
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                // Unlike the load worker, a new save worker is created on every call. The field
                // therefore refers to the latest save, which is the one the ComprobarCambios loops
                // wait on.
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;

                //Comienza el grabado
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // Blocks in the modal dialog until the Completed handler closes it. The outcome is
                // then available in g_bol_GrabarDatos_TerminoCorrectamente.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exError)
            {
                //Marcar el resultado del grabado a FALSE
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                // A failure to start the save counts as a failed save. The flag is cleared above,
                // then the dialog closes, the form is re-enabled, and the error is logged and
                // shown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_AmortizacionCabecera.Enabled = true;

                Control_Errores.Errores_Log("", exError, "P_AmortizacionCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA ASINCRONA GrabarDatos_DoWork, valida los datos y si estan correctos los graba
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                // Validation runs on the worker thread before anything is written. Only a fully
                // valid form reaches GrabarDatos_Final; otherwise the validation result, with its
                // message and focus target, becomes the task result.
                INTERNO_ValorDevuelto_Modelo obj_DevolucionValidacion = ValidarDatos();
                if (obj_DevolucionValidacion.TodoCorrecto)
                {
                    obj_Devolucion = GrabarDatos_Final();
                }
                else
                {
                    obj_Devolucion = obj_DevolucionValidacion;
                }
            }
            catch (System.Threading.ThreadAbortException exErrorInterno)
            {
                Control_Errores.Errores_Log(exErrorInterno.Message, exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_Devolucion;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA GrabarDatos_Completed
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The dialog closes and the form is re-enabled before the result is examined, so focus
            // changes below can reach the form's controls.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_AmortizacionCabecera.Enabled = true;

            try
            {
                // A failure with a blank message is still recorded as a failed save but shows
                // nothing. With a message, the control stored in Objeto receives focus, so the
                // user lands on the field that failed.
                INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_Devolucion.TodoCorrecto)
                {
                    if (obj_Devolucion.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);

                        if (obj_Devolucion.Objeto != null)
                        {
                            Poner_Foco_Objeto(g_frm_P_AmortizacionCabecera, obj_Devolucion.Objeto);
                        }
                    }

                    //Marcar el resultado del grabado a FALSE
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    //Actualizar la variable de control de cambios que afectan a las lineas
                    g_bol_ModificacionDatosAfectaLineas = false;

                    if (g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen != null)
                    {
                        // On success, the screen that opened this form is told the saved id and
                        // action: a list screen through P_Base_ActualizarRegistro or, failing
                        // that, a lookup field through Selsaro_F3_ActualizarRegistro.
                        g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(obj_Devolucion.Id, obj_Devolucion.TipoAccion);
                    }
                    else if (g_frm_P_AmortizacionCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_AmortizacionCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(obj_Devolucion.Id, obj_Devolucion.TipoAccion);
                    }


                    // After a save, the header lock is recomputed from the cached lines, the
                    // delete button becomes usable now that a stored record exists, and the
                    // changes flag is cleared.
                    BloquearDesbloquear_DatosCabecera();
                    g_frm_P_AmortizacionCabecera.Selsaro_Button_Borrar.Enabled = true;
                    g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// Validar los datos
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                //Comprobacion de la fecha en el control FechaSeleccion 
                int int_Devolver = Funciones.Fecha_Validacion(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new[] { ' ', '/' }));
                if (int_Devolver == 1)//Registro_Fecha_Vacia
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha;
                }
                else if (int_Devolver == 2)//Registro_Fecha_Incorrecto
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha;
                }

                //Comprobamos si tiene codigo, si no tiene se lo buscamos
                if (g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim().Length == 0)
                {
                    // An empty number is filled automatically with the next free number for the
                    // period before the duplicate check. If that fails, focus goes to the number
                    // box.
                    INTERNO_ValorDevuelto_Modelo obj_DevolucionCodigoSiguiente = Buscar_CodigoSiguiente();
                    if (!obj_DevolucionCodigoSiguiente.TodoCorrecto)
                    {
                        obj_Devolucion.TodoCorrecto = false;
                        obj_Devolucion.Mensaje = obj_DevolucionCodigoSiguiente.Mensaje;
                        obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento;
                    }
                }

                if (obj_Devolucion.TodoCorrecto)
                {
                    string str_Codigo = g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // Company used here only to find the period of the document date: the loaded
                    // header's company or, for a new record, the company chosen for saving this
                    // table.
                    long lng_idEmpresa = g_mdl_CTA_AmortizacionesCabecera == null ? Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_AmortizacionesCabecera") : g_mdl_CTA_AmortizacionesCabecera.idEmpresa;
                    GEN_EjerciciosActivos_Empresa obj_EjercicioActivo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), lng_idEmpresa);

                    // The number is checked against others of the session company within the
                    // period's date range. The record's own id, or -1 when new, is passed for the
                    // id column. A match is reported as a repeated number and focus goes to the
                    // number box.
                    if (Datos_Generales.Buscar_CodigoRepetido("CTA_AmortizacionesCabecera", "numeroDocumento", str_Codigo, "id", g_mdl_CTA_AmortizacionesCabecera != null ? g_mdl_CTA_AmortizacionesCabecera.id : -1, "idEmpresa", g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "1", 1, true, "fecha", obj_EjercicioActivo.temporadaFechaInicio, obj_EjercicioActivo.temporadaFechaFin))
                    {
                        obj_Devolucion.TodoCorrecto = false;
                        obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_AmortizacionCabecera.Selsaro_Label_NumeroDocumento.Text);
                        obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento;
                    }
                }

                if (obj_Devolucion.TodoCorrecto)
                {
                    // The amortization date gets the same trimmed empty/incorrect check as the
                    // document date; GrabarDatos_Final parses it with ParseExact afterwards.
                    int int_ValidacionFecha = Funciones.Fecha_Validacion(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha.Trim(new[] { ' ', '/' }));
                    if (int_ValidacionFecha == 1)//Registro_Fecha_Vacia
                    {
                        obj_Devolucion.TodoCorrecto = false;
                        obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion);
                        obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion;
                    }
                    else if (int_ValidacionFecha == 2)//Registro_Fecha_Incorrecto
                    {
                        obj_Devolucion.TodoCorrecto = false;
                        obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion);
                        obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion;
                    }
                }

                // A lookup with typed code or description but no resolved id (-1) is rejected. A
                // completely blank lookup passes and GrabarDatos_Final stores it as null. The same
                // rule is repeated below for the predefined key and the Mayor lookup.
                if (obj_Devolucion.TodoCorrecto && (g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                if (obj_Devolucion.TodoCorrecto && (g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Titulo);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                if (obj_Devolucion.TodoCorrecto && (g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id == -1)
                {
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Titulo);
                    obj_Devolucion.Objeto = g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/ValidarDatos");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return obj_Devolucion;
        }

        /// <summary>
        /// Grabar los datos Final
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Builds a new entity from the controls instead of editing the loaded model, then
            // saves it and reads it back.
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                CTA_AmortizacionesCabecera entRelacion = new CTA_AmortizacionesCabecera();

                // Id -1 marks a new record, the same convention the capture code uses for new
                // lines; an existing record keeps its id.
                entRelacion.id = g_mdl_CTA_AmortizacionesCabecera != null ? g_mdl_CTA_AmortizacionesCabecera.id : -1;
                // The number and both dates are parsed here without checks because ValidarDatos
                // ran first. Any parse exception still ends in the catch below as a save error.
                entRelacion.numeroDocumento = long.Parse(g_frm_P_AmortizacionCabecera.Selsaro_TextBox_NumeroDocumento.Text);
                entRelacion.fecha = DateTime.ParseExact(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                entRelacion.fechaAmortizacion = DateTime.ParseExact(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Nature is saved as the integer parsed from the selected combo item's
                // Identificador.
                entRelacion.naturaleza = int.Parse((g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.SelectedItem as INTERNO_ComboBox_Modelo).Identificador);

                // Lookups with id -1 become null foreign keys, matching the blank lookups that
                // ValidarDatos lets through.
                if (g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id != -1)
                {
                    entRelacion.idDelegacion = g_frm_P_AmortizacionCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                }
                else
                {
                    entRelacion.idDelegacion = null;
                }

                if (g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id != -1)
                {
                    entRelacion.idPredefinidoCabecera = g_frm_P_AmortizacionCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    entRelacion.idPredefinidoCabecera = null;
                }

                if (g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id != -1)
                {
                    entRelacion.idMayor_CuentaAmortizacionAcumulada = g_frm_P_AmortizacionCabecera.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id;
                }
                else
                {
                    entRelacion.idMayor_CuentaAmortizacionAcumulada = null;
                }

                // The open/closed status is copied from g_str_Estado, so a save keeps the status
                // last loaded or read by Mostrar_Cerrado. Changing it is left to Cerrar_Documento
                // and Abrir_Documento.
                entRelacion.estado = g_str_Estado;

                // A loaded record keeps its company unless that company is -1. Otherwise the
                // company for this table is resolved from the session company, as in numbering.
                if (g_mdl_CTA_AmortizacionesCabecera != null && g_mdl_CTA_AmortizacionesCabecera.idEmpresa != -1)
                {
                    entRelacion.idEmpresa = g_mdl_CTA_AmortizacionesCabecera.idEmpresa;
                }
                else
                {
                    entRelacion.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_AmortizacionCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_AmortizacionesCabecera");
                }

                //Grabar datos
                obj_Devolucion = g_obj_CTA_AmortizacionesCabecera_Datos.Grabar(entRelacion);

                //Refrescar los datos del registro
                if (obj_Devolucion.TodoCorrecto)
                {
                    // After a successful save the header is read back by the returned id. A new
                    // record thereby gains its stored id, which line loading, capture and
                    // close/open use afterwards.
                    this.g_mdl_CTA_AmortizacionesCabecera = g_obj_CTA_AmortizacionesCabecera_Datos.Obtener(obj_Devolucion.Id);
                }
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/GrabarDatos_Final");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return obj_Devolucion;
        }

        /// <summary>
        /// Borrar los datos
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Deletion happens only after the user confirms; declining leaves everything as it
                // was.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form stays disabled from here until TareaAsincrona_BorrarDatos_Completed
                    // or the catch below re-enables it.
                    g_frm_P_AmortizacionCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Tarea asincrona para borrar los datos
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;

                    //Comienza el borrado
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exError)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_AmortizacionCabecera.Enabled = true;

                Control_Errores.Errores_Log("", exError, "P_AmortizacionCabecera_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA ASINCRONA BorrarDatos_DoWork
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                // BorrarDatos_Final already turns its own errors into a failed result. These
                // catches cover anything thrown around that call.
                obj_Devolucion = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException exErrorInterno)
            {
                Control_Errores.Errores_Log("", exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_Devolucion;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA BorrarDatos_Completed
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_AmortizacionCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // On failure, the message, if any, is shown and the form stays open. On success
                // the origin screen is told about the deletion, and the changes flag is cleared
                // before Salir_P_Base, so P_Base_SeModificoDatosPantalla no longer reports edits
                // to the deleted record.
                if (!obj_Devolucion.TodoCorrecto)
                {
                    if (obj_Devolucion.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
                    }
                }
                else
                {
                    //Actualizar la posible pantalla origen
                    if (g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen != null)
                    {
                        // The deleted id and action reach a list origin first or, failing that, a
                        // lookup origin, the same order used after saving.
                        g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(obj_Devolucion.Id, obj_Devolucion.TipoAccion);
                    }
                    else if (g_frm_P_AmortizacionCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_AmortizacionCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(obj_Devolucion.Id, obj_Devolucion.TipoAccion);
                    }

                    //Guardar que ya no ha habido cambios
                    g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla = false;

                    //Salir de la pantalla
                    g_frm_P_AmortizacionCabecera.Salir_P_Base();
                }
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Borrar los datos Final
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // Deletes by the loaded header's id, or passes -1 when nothing has been loaded.
                obj_Devolucion = g_obj_CTA_AmortizacionesCabecera_Datos.Borrar(g_mdl_CTA_AmortizacionesCabecera != null ? g_mdl_CTA_AmortizacionesCabecera.id : -1);
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/BorrarDatos_Final");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return obj_Devolucion;
        }
        #endregion

        #region OTROS
        /// <summary>
        /// Bloquea o desbloquea los datos de la cabecera dependiendo de si hay o no informacion en las lineas
        /// </summary>
        private void BloquearDesbloquear_DatosCabecera()
        {
            // Once the header has lines, both dates and the nature are locked. These are the
            // header values capture reads to select assets and compute amounts. With no lines, or
            // a null list, they become editable again.
            if (this.g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && this.g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0)
            {
                SoloLectura.Empezar(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha, true);
                SoloLectura.Empezar(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion, true);
                g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.Enabled = false;
            }
            else
            {
                SoloLectura.Empezar(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_Fecha, false);
                SoloLectura.Empezar(g_frm_P_AmortizacionCabecera.Selsaro_FechaSeleccion_FechaAmortizacion, false);
                g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Naturaleza.Enabled = true;
            }
        }
        #endregion

        #region LINEAS
        /// <summary>
        /// Cargar el listado de los datos
        /// </summary>
        public void Cargar_Listado_Desde_BD_Lineas()
        {
            try
            {

                //Cancelar todo
                if (!g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA)
                {
                    // Stays set for the whole operation, including the modal wait below. It is
                    // cleared only after the dialog returns, or in the catch.
                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = true;

                    //Si se esta ejecutando el rellenado de las lineas cancelar esta tarea y refrescar de nuevo
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // A grid fill still running would keep adding rows from the previous list,
                        // so it is asked to stop and waited for before the list is replaced.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;

                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }

                        // Cleared right after the wait, so the next fill is not stopped at its
                        // first row.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }

                    //Comienzo a hacerlo
                    if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                    {
                        // A load already running is waited for, because RunWorkerAsync throws on a
                        // busy worker.
                        while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        //Tarea asincrona para cargar los datos desde bd
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS = new BackgroundWorker();
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.DoWork += TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerCompleted += TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed;
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerReportsProgress = false;
                        // Cancellation is enabled, though the DoWork handler only uses e.Cancel to
                        // tell the Completed handler that the read failed.
                        g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.WorkerSupportsCancellation = true;
                    }

                    g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.RunWorkerAsync();

                    //Una vez que ha empezado a ejecutar la tarea asincrona y se requiere que salga el mensaje de espera.
                    g_frm_PE_Esperando = new PE_Esperando();
                    // The dialog is created after the worker starts. The Completed handler that
                    // closes it arrives through this thread's message loop, which first runs
                    // inside ShowDialog, so the handler finds the dialog in place.
                    g_frm_PE_Esperando.ShowDialog();

                    g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception exError)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", exError, "P_AmortizacionCabecera_Controladora/Cargar_Listado_Desde_BD_Lineas");
                // On failure the dialog is closed and the guard cleared, so a later call can try
                // again. The error is only logged, not shown.
                g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Cargar_Listado_Desde_BD_LINEAS
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_DoWork(object sender, DoWorkEventArgs e)
        {
            // Replaces the whole cached list with the lines of the loaded header. Any exception is
            // swallowed and reported as e.Cancel, which makes e.Cancelled true in the Completed
            // handler; the fill is then skipped and the previous list reference stays.
            try
            {
                //Cargar los datos en el Listado 
                this.g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_Registros_Para_Listado_Por_IdAmortizacionCabecera(g_mdl_CTA_AmortizacionesCabecera.id);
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
        /// TAREA ASINCRONA Cargar_Listado_Desde_BD_LINEAS_Completed
        /// </summary>
        private void TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar PantallaEspera
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Only a successful read recomputes the header lock from the new list and rebuilds the
            // grid from it.
            if (!e.Cancelled)
            {
                BloquearDesbloquear_DatosCabecera();
                Rellenar_DataGrid_Lineas();
            }
        }
        #endregion

        #region Funciones para control del F3
        #region Funciones Cargar_Listado_Desde_BD_LINEAS / Rellenar_DataGrid_LINEAS

        /// <summary>
        /// Rellenar el Datagrid de las LINEAS
        /// </summary>
        public void Rellenar_DataGrid_Lineas()
        {
            try
            {
                if (!g_bol_Rellenar_DataGrid_LINEAS_ENESPERA)
                {
                    // Set before the wait and start, so a call arriving while this one pumps
                    // messages is ignored.
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = true;

                    //Si si se esta ejecutando el rellenado de las lineas cancelar esta tarea y refrescar de nuevo
                    if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                    {
                        // Any fill in progress is stopped first, so its remaining rows do not land
                        // in the grid that is cleared below.
                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;

                        while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                        {
                            Application.DoEvents();
                        }

                        g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                    }
                    else
                    {
                        //Tarea asincrona para rellenar el Datagrid
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS = new BackgroundWorker();
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.DoWork += TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.ProgressChanged += TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerCompleted += TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed;
                        // Progress reporting carries each finished row to the UI thread. Stopping
                        // a fill is driven by the CANCELAR flag rather than by CancelAsync.
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerReportsProgress = true;
                        g_TareaAsincrona_Rellenar_DataGrid_LINEAS.WorkerSupportsCancellation = true;
                    }

                    // Grid and counters are reset on the UI thread before the worker starts, so
                    // the progress bar starts from 0 of 0.
                    g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
                    g_int_TotalRegistrosInsertados_Lineas = 0;
                    g_int_TotalRegistros_Lineas = 0;
                    g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                    g_TareaAsincrona_Rellenar_DataGrid_LINEAS.RunWorkerAsync();

                    // Cleared as soon as the worker has started. The fill itself runs unguarded,
                    // and a later call cancels it.
                    g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
                }
            }
            catch (Exception exError)
            {
                Control_Errores.Errores_Log("", exError, "P_AmortizacionCabecera_Controladora/Rellenar_DataGrid_Lineas");
                g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Rellenar_DataGrid_LINEAS
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Works on a filtered and sorted copy; the sort produces a new list with ToList,
                // so the cached list itself is never reordered.
                if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null)
                {
                    //Aplicar los filtros del Listado
                    List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> lst_Listado_Total = Filtrar_LINEAS();

                    if (lst_Listado_Total != null && lst_Listado_Total.Count > 0)
                    {
                        // Sort column: the listing's default column, unless the order combo has an
                        // item with a non-blank Identificador, which then names a property of the
                        // line model.
                        string str_Campo = this.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                        //Ordenacion
                        if (g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem != null && (g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem as INTERNO_ComboBox_Modelo).Identificador.Trim().Length > 0)
                        {
                            str_Campo = (g_frm_P_AmortizacionCabecera.Selsaro_ComboBox_Lineas_OrdenListado.SelectedItem as INTERNO_ComboBox_Modelo).Identificador;
                        }

                        // The order button's Tag holds "1" for descending; any other value sorts
                        // ascending. Sorting reads the property by reflection on each element, so
                        // the column name must be a property of the line model.
                        if (g_frm_P_AmortizacionCabecera.Selsaro_Button_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            lst_Listado_Total = lst_Listado_Total.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            lst_Listado_Total = lst_Listado_Total.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                        }

                        // The total is known only after filtering. For example, 50 cached lines
                        // with a filter matching 20 give a total of 20 for the progress bar.
                        g_int_TotalRegistros_Lineas = lst_Listado_Total.Count;

                        foreach (INTERNO_CTA_AmortizacionesLinea_Listado_Modelo mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo in lst_Listado_Total)
                        {
                            // Checked before each row, so a cancel request takes effect between
                            // rows and never mid-row.
                            if (g_bol_Rellenar_DataGrid_LINEAS_CANCELAR)
                            {
                                e.Cancel = true;
                                break;
                            }

                            // The row is built here on the worker thread from the grid's row
                            // template and handed over as UserState. The progress handler does not
                            // read the percentage value.
                            g_int_TotalRegistrosInsertados_Lineas++;
                            ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Linea(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null));

                            //APARTADO IMPORTANTE: necesario si se quiere que salgan registro a registro y no todos de golpe
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Any exception ends the fill with e.Cancel. The Completed handler is empty, so a
                // failed fill leaves the rows added so far in the grid.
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
        /// TAREA ASINCRONA Rellenar_DataGrid_LINEAS_ProgressChanged
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Runs on the UI thread. Rows arriving after the form has been disposed are
                // dropped, and any exception while adding a row is ignored.
                if (!g_frm_P_AmortizacionCabecera.IsDisposed)
                {
                    // The bar's total and value are refreshed on every row from the counters the
                    // worker updates.
                    g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Add((DataGridViewRow)e.UserState);
                    g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Lineas;
                    g_frm_P_AmortizacionCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Lineas;
                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// TAREA ASINCRONA Rellenar_DataGrid_LINEAS_Completed
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_LINEAS_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

        #region Funciones Transformar_Modelo_A_Row / Filtrar

        /// <summary>
        /// Funcion que devuelve un row para el datagrid a partir de un modelo, actualizando la fila indicada o creando una nueva
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Linea(INTERNO_CTA_AmortizacionesLinea_Listado_Modelo _mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // When a row is passed in, it is updated in place (the refresh path); when null is
            // passed, a new row is built (the fill path).
            DataGridViewRow obj_Row = _obj_DataGridViewRow;
            if (obj_Row == null)
            {
                // The row template is cloned and its cells are created for this grid, so the row
                // can be added to Selsaro_DataGridView_Lineas.
                obj_Row = (DataGridViewRow)g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                obj_Row.CreateCells(g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas);
            }
            // Cells are filled by position, in the order of the listing's column definitions, so
            // the grid's columns must follow that same order. The refresh code also expects the
            // first column to hold the line id.
            int int_Posicion = 0;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna in g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is disposed midway, the loop stops and the partly filled row is
                // returned.
                if (!g_frm_P_AmortizacionCabecera.IsDisposed)
                {
                    if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Fecha))
                    {
                        // For dates, decimals, longs and integers, a null value leaves the cell
                        // untouched, so on a reused row the previous value remains.
                        DateTime? ldt_Fecha = (DateTime?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);

                        if (ldt_Fecha != null)
                        {
                            obj_Row.Cells[int_Posicion].Value = ldt_Fecha.Value;
                        }
                    }
                    else if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Boolean))
                    {
                        bool? bol_Parametro = (bool?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        // Booleans are shown as "X" for true and blank for false or null.
                        obj_Row.Cells[int_Posicion].Value = (bol_Parametro.HasValue && bol_Parametro.Value) ? "X" : "";
                    }
                    else if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Decimal))
                    {
                        decimal? dec_Parametro = (decimal?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (dec_Parametro != null)
                        {
                            obj_Row.Cells[int_Posicion].Value = dec_Parametro;
                        }
                    }
                    else if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Long))
                    {
                        long? lng_Parametro = (long?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (lng_Parametro != null)
                        {
                            obj_Row.Cells[int_Posicion].Value = lng_Parametro;
                        }
                    }
                    else if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Entero))
                    {
                        int? int_Parametro = (int?)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        if (int_Parametro != null)
                        {
                            obj_Row.Cells[int_Posicion].Value = int_Parametro;
                        }
                    }
                    else if (mdl_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.Texto_Entero))
                    {
                        string str_Parametro = (string)_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                        // Texto_Entero values are text converted to a long for display. Text that
                        // is not a whole number throws, and the calling code's catch handles it.
                        long? lng_Parametro = long.Parse(str_Parametro);
                        if (lng_Parametro != null)
                        {
                            obj_Row.Cells[int_Posicion].Value = lng_Parametro;
                        }
                    }
                    else
                    {
                        // Any other type is copied as read, null included.
                        obj_Row.Cells[int_Posicion].Value = _mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.GetType().GetProperty(mdl_Columna.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null);
                    }

                    // The position advances only for processed columns, keeping cell index and
                    // column definition in step.
                    int_Posicion++;
                }
                else
                {
                    break;
                }
            }

            return obj_Row;
        }

        /// <summary>
        /// Funcion que filtra los registros a partir de los filtros establecidos
        /// </summary>
        public List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> Filtrar_LINEAS()
        {
            // With no filters, the cached list itself is returned, not a copy. A caller that
            // changes the result needs its own copy, as the fill makes with ToList after sorting.
            if (this.g_dct_ListadoFiltros_LINEAS != null && this.g_dct_ListadoFiltros_LINEAS.Count > 0)
            {
                // The filter dictionary and the listing definition are turned into a predicate,
                // which is applied through LINQ to the in-memory list.
                return g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>(g_dct_ListadoFiltros_LINEAS, g_obj_ABS_Listado_LINEAS)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Borrar los datos del detalle con la lista de Id
        /// </summary>
        public void BorrarDatos_Lineas(List<long> _lst_id)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form stays disabled from here until
                    // TareaAsincrona_BorrarDatos_Lineas_Completed or the catch below re-enables
                    // it.
                    g_frm_P_AmortizacionCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Este List<object> es el paquete con el que enviaremos los datos
                    List<object> lst_Parametros = new List<object>();
                    // The ids travel to the worker as the first element of a List<object>, which
                    // DoWork unpacks by position.
                    lst_Parametros.Add(_lst_id);

                    //Tarea asincrona para borrar los datos
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.DoWork += TareaAsincrona_BorrarDatos_Lineas_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Lineas_Completed;

                    //Comienza el borrado
                    g_obj_TareaAsincrona_BorrarDatos_LINEAS.RunWorkerAsync(lst_Parametros);

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception exError)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_AmortizacionCabecera.Enabled = true;

                Control_Errores.Errores_Log("", exError, "P_AmortizacionCabecera_Controladora/BorrarDatos_Lineas");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// TAREA ASINCRONA BorrarDatos_Lineas_DoWork
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Lineas_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                //Para coger los parametros hay que convertir el objeto a una lista
                List<object> lst_Parametros = (List<object>)e.Argument;

                //Recuperar la lista de ids de registros a borrar
                List<long> lst_id = (List<long>)lst_Parametros[0];

                // All listed ids are deleted in one data-layer call, whose result becomes the task
                // result.
                obj_Devolucion = BorrarDatos_Final_Lineas(lst_id);
            }
            catch (System.Threading.ThreadAbortException exErrorInterno)
            {
                Control_Errores.Errores_Log("", exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_Devolucion;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA BorrarDatos_Lineas_Completed
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Lineas_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerrar la pantalla de espera
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_AmortizacionCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // On success the grid is not rebuilt.
                // Actualizar_UltimosRegistrosModificados_Listado_Lineas(-1) fetches lines by the
                // latest known update date and removes those now carrying fechaBorrado, which is
                // the only path here that drops deleted rows. The -1 id means no row gets
                // selected.
                if (!obj_Devolucion.TodoCorrecto)
                {
                    if (obj_Devolucion.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
                    }
                }
                else
                {
                    //Recargar Listado
                    Actualizar_UltimosRegistrosModificados_Listado_Lineas(-1);

                    //Guardar que ya no ha habido cambios
                    g_frm_P_AmortizacionCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_BorrarDatos_Lineas_Completed");
            }
        }

        /// <summary>
        /// Borrar los datos del detalle con la lista de Id Final
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_Lineas(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                obj_Devolucion = g_obj_CTA_AmortizacionesLinea_Datos.Borrar(lst_id);
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/BorrarDatos_Final_Lineas");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return obj_Devolucion;
        }

        /// <summary>
        /// Actualiza los registros que se han modificado manteniendo la seleccion y la posicion si es posible o si no la manteniendo con la ultima fecha de busquea
        /// </summary>
        public void Actualizar_UltimosRegistrosModificados_Listado_Lineas(long _lng_idAmortizacionLinea)
        {
            try
            {
                // Newest fechaActualizacionInterna among cached lines. It stays null when the
                // cache is empty or no line has a date.
                DateTime? ldt_FechaUltimaActualizacion = null;

                if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0)
                {
                    INTERNO_CTA_AmortizacionesLinea_Listado_Modelo obj_UltimaFecha = g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Where(m => m.fechaActualizacionInterna != null).OrderByDescending(m => m.fechaActualizacionInterna).FirstOrDefault();
                    if (obj_UltimaFecha != null)
                    {
                        ldt_FechaUltimaActualizacion = obj_UltimaFecha.fechaActualizacionInterna.Value;
                    }
                }

                //Quitar la seleccion
                g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.ClearSelection();

                //Obtenemos solo las desde BBDD
                List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo> lst_Actualizados = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_Registros_Para_Listado_Por_UltimaFechaActualizacion(g_mdl_CTA_AmortizacionesCabecera.id, ldt_FechaUltimaActualizacion);

                // Each line from the date query is merged into both the cached list and the grid.
                // Lines with fechaBorrado are removed, known lines are replaced in place, and
                // unknown lines are appended.
                if (lst_Actualizados != null && lst_Actualizados.Count > 0)
                {
                    //Ir actualizando los datos en el View y en el Listado, si algun cambio es fechaBorrado != null borramos de la lista esta
                    foreach (INTERNO_CTA_AmortizacionesLinea_Listado_Modelo mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo in lst_Actualizados)
                    {
                        //Si tiene fechaBorrado borramos de los grids los afectados
                        if (mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.fechaBorrado != null)
                        {
                            // Removal matches by id in the list and by the first cell's value in
                            // the grid. That column must hold the id with the same type as the
                            // model's id, or Equals finds no row.
                            if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0)
                            {
                                g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.RemoveAll(m => m.id.Equals(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id));
                            }

                            DataGridViewRow obj_Row = g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id)).FirstOrDefault();

                            if (obj_Row != null)
                            {
                                g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(obj_Row);
                            }
                        }
                        else
                        {
                            // Records whether the line already existed, which decides below
                            // between updating a grid row and appending a new one.
                            bool bol_Modificado = false;

                            if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0)
                            {
                                INTERNO_CTA_AmortizacionesLinea_Listado_Modelo mdlYaExiste = g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Where(m => m.id.Equals(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id)).FirstOrDefault();

                                if (mdlYaExiste != null)
                                {
                                    // The cached entry is replaced by the fresh model at the same
                                    // index, keeping the list order.
                                    g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo[g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.FindIndex(m => m.id.Equals(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id))] = mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo;
                                    bol_Modificado = true;
                                }
                                else
                                {
                                    // A line not yet cached is appended to the list and, further
                                    // down, to the end of the grid, without applying the current
                                    // filter or sort.
                                    g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo);

                                }
                            }
                            else
                            {
                                // A null cache is created here so the new line has a list to join.
                                if (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo == null)
                                {
                                    g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo = new List<INTERNO_CTA_AmortizacionesLinea_Listado_Modelo>();
                                }

                                g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Add(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo);
                            }

                            // A replaced line with no grid row, for example one hidden by the
                            // filter, is updated only in the list.
                            if (bol_Modificado)
                            {
                                //Buscar la fila con ese identificador
                                DataGridViewRow obj_Row = g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[0].Value.Equals(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id)).FirstOrDefault();

                                if (obj_Row != null)
                                {
                                    //Actualizar Fila
                                    Transformar_Modelo_A_Row_Linea(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, obj_Row);

                                    //Ponerla seleccionada si procede
                                    if (mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id.Equals(_lng_idAmortizacionLinea))
                                    {
                                        // The row is selected only when its id equals the one
                                        // passed in. Selection was cleared above, so with -1 no
                                        // row is selected.
                                        obj_Row.Selected = true;
                                    }
                                }
                            }
                            else
                            {
                                //Añadir Fila selecionando la ultima que hemos añadido
                                g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_Linea(mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo, null));

                                //Ponerla seleccionada si procede
                                if (mdl_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.id.Equals(_lng_idAmortizacionLinea))
                                {
                                    // A newly appended row is the last row, so index Rows.Count -
                                    // 1 selects it.
                                    g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows[g_frm_P_AmortizacionCabecera.Selsaro_DataGridView_Lineas.Rows.Count - 1].Selected = true;
                                }
                            }
                        }
                    }
                }

                // The header lock is recomputed, because deletions or additions may have emptied
                // or filled the line list.
                BloquearDesbloquear_DatosCabecera();
            }
            catch (Exception eException)
            {
                Control_Errores.Errores_Log("", eException, "P_AmortizacionCabecera_Controladora/Actualizar_UltimosRegistrosModificados_Listado_Lineas");
            }
        }

        #region ACCIONES CERRAR/ABRIR
        /// <summary>
        /// Muestra la cabecera de cerrado o abierto
        /// </summary>
        public void Mostrar_Cerrado()
        {
            // Defaults to open. With a loaded header, the status is read again from the database
            // rather than taken from the cached model, so a close or open done just before is
            // reflected.
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
            if (g_mdl_CTA_AmortizacionesCabecera != null)
            {
                g_str_Estado = g_obj_CTA_AmortizacionesCabecera_Datos.Obtener_Estado(g_mdl_CTA_AmortizacionesCabecera.id);
                if (g_str_Estado != null && g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // Closed: the button shows the Contabilidad_Descerrado image with Tag "1", and
                    // the whole form becomes read-only.
                    g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Contabilidad_Descerrado;
                    Asignar_Imagen(g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir);
                    g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";

                    SoloLectura.Empezar(g_frm_P_AmortizacionCabecera, true);
                }
                else
                {
                    g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                    // Any status other than the closed value, null included, counts as open. The
                    // button shows Contabilidad_Cerrado with Tag "0" and the form is made editable
                    // again.
                    g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Contabilidad_Cerrado;
                    Asignar_Imagen(g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir);
                    g_frm_P_AmortizacionCabecera.Selsaro_Button_CerrarAbrir.Tag = "0";

                    SoloLectura.Empezar(g_frm_P_AmortizacionCabecera, false);
                }
            }
        }

        /// <summary>
        /// Cerrar documento
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                // A local worker is created on each call, and its Completed handler closes the
                // dialog opened below. The form itself is not disabled here.
                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                //Cerrar documento de forma asincrona
                BackgroundWorker tareaAsincronaDatosIniciales = new BackgroundWorker();
                tareaAsincronaDatosIniciales.DoWork += new DoWorkEventHandler(TareaAsincrona_Cerrar_Documento_DoWork);
                tareaAsincronaDatosIniciales.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cerrar_Documento_Completed);
                tareaAsincronaDatosIniciales.RunWorkerAsync();

                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(e.Message, e, "P_AmortizacionCabecera_Controladora/Cerrar_Documento");
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Cerrar_Documento_DoWork
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;
            obj_Devolucion.Mensaje = "";

            // Everything the closing routine does runs inside one ambient transaction, committed
            // only when the routine reports success. Disposing the scope without Complete rolls
            // back the work enlisted in it.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    List<long> lst_id_ok = new List<long>();
                    Funciones_Volcado obj_Funciones_Volcado = new Funciones_Volcado();
                    // Closes through Funciones_Volcado, passing an empty id list, the loaded
                    // header id, the form's option, null and the amortization predefined-file id.
                    // Without a loaded header this throws and ends as a close error.
                    obj_Devolucion = obj_Funciones_Volcado.Cerrar_Documento(lst_id_ok, g_mdl_CTA_AmortizacionesCabecera.id, g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle.opcion, null, Variables.G_PREDEFINIDOFICHEROS_AMORTIZACION.Id);

                    if (obj_Devolucion.TodoCorrecto)
                    {
                        transaction.Complete();
                    }

                    transaction.Dispose();
                }
                catch (System.Threading.ThreadAbortException exErrorInterno)
                {
                    transaction.Dispose();
                    Control_Errores.Errores_Log(exErrorInterno.Message, exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    transaction.Dispose();
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception exErrorGeneral)
                {
                    transaction.Dispose();
                    Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                finally
                {
                    e.Result = obj_Devolucion;
                }
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Cerrar_Documento_Completed
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            // On success Mostrar_Cerrado re-reads the status and locks the form. The origin list
            // is told to set only the "estado" field of this id to the closed value, without
            // reloading the row.
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (obj_Devolucion.TodoCorrecto)
            {
                Mostrar_Cerrado();

                //Actualizar la posible pantalla origen
                if (g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_Actualizaciones = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                    lst_Actualizaciones.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_CTA_AmortizacionesCabecera.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));

                    g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_Actualizaciones, G_ENUM_TIPOACCION.Modificar);
                }
            }
            else
            {
                // On failure the status and the lock stay as they were, and only the message is
                // shown.
                Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
            }
        }

        /// <summary>
        /// Abrir Documento
        /// </summary>
        public void Abrir_Documento()
        {
            try
            {
                // Mirrors Cerrar_Documento: one local worker per call, and the form is not
                // disabled.
                this.g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                //Abrir documento de forma asincrona
                BackgroundWorker tareaAsincronaDatosIniciales = new BackgroundWorker();
                tareaAsincronaDatosIniciales.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
                tareaAsincronaDatosIniciales.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
                tareaAsincronaDatosIniciales.RunWorkerAsync();

                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(e.Message, e, "P_AmortizacionCabecera_Controladora/Abrir_Documento");
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Abrir_Documento_DoWork
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;
            obj_Devolucion.Mensaje = "";

            // Same transaction rule as closing: the work of Abrir_Documento is committed only when
            // it reports success.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    Funciones_Volcado obj_Funciones_Volcado = new Funciones_Volcado();
                    obj_Devolucion = obj_Funciones_Volcado.Abrir_Documento(g_mdl_CTA_AmortizacionesCabecera.id, null, -1, g_frm_P_AmortizacionCabecera.g_mdl_PRV_OpcionesDetalle.opcion, null, Variables.G_PREDEFINIDOFICHEROS_AMORTIZACION.Id);

                    if (obj_Devolucion.TodoCorrecto)
                    {
                        transaction.Complete();
                    }

                    transaction.Dispose();
                }
                catch (System.Threading.ThreadAbortException exErrorInterno)
                {
                    transaction.Dispose();
                    Control_Errores.Errores_Log(exErrorInterno.Message, exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    transaction.Dispose();
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Exception exErrorGeneral)
                {
                    transaction.Dispose();
                    Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    obj_Devolucion.TodoCorrecto = false;
                    obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                finally
                {
                    e.Result = obj_Devolucion;
                }
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Abrir_Documento_Completed
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (obj_Devolucion.TodoCorrecto)
            {
                // Mostrar_Cerrado re-reads the now open status and unlocks the form. The origin
                // list's "estado" field for this id is set to the open value.
                Mostrar_Cerrado();

                //Actualizar la posible pantalla origen
                if (g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> lst_Actualizaciones = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                    lst_Actualizaciones.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_CTA_AmortizacionesCabecera.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));

                    g_frm_P_AmortizacionCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(lst_Actualizaciones, G_ENUM_TIPOACCION.Modificar);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
            }
        }
        #endregion

        #region CAPTURAR LINEAS
        /// <summary>
        /// Capturar las lineas de amortizacion
        /// </summary>
        public void Capturar_Lineas()
        {
            try
            {
                // Capture runs on a local worker behind the wait dialog. On success its Completed
                // handler reloads the lines from the database.
                g_frm_P_AmortizacionCabecera.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CAPTURANDOLINEAS());

                //Capturar
                BackgroundWorker tareaAsincronaDatosIniciales = new BackgroundWorker();
                tareaAsincronaDatosIniciales.DoWork += new DoWorkEventHandler(TareaAsincrona_Capturar_DoWork);
                tareaAsincronaDatosIniciales.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Capturar_Completed);
                tareaAsincronaDatosIniciales.RunWorkerAsync();

                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception eError)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_AmortizacionCabecera.Enabled = true;

                Control_Errores.Errores_Log("", eError, "P_AmortizacionCabecera_Controladora/Capturar_Lineas");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS());
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Capturar_DoWork
        /// </summary>
        private void TareaAsincrona_Capturar_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_Devolucion = new INTERNO_ValorDevuelto_Modelo();
            obj_Devolucion.TodoCorrecto = true;

            try
            {
                // Works in two phases: new lines are first computed in memory for every selected
                // asset, then written together inside one transaction.
                CTA_Inmovilizados_Datos obj_CTA_Inmovilizados_Datos = new CTA_Inmovilizados_Datos();

                //Carga los registros de inmovilizado que entran dentro de las fechas pedidas y ademas que no esten en la amortizacion actual que hayamos cargado
                List<CTA_Inmovilizados> lst_Inmovilizados = obj_CTA_Inmovilizados_Datos.Obtener_ModeloListado_Por_Filtros(g_mdl_CTA_AmortizacionesCabecera.naturaleza, g_mdl_CTA_AmortizacionesCabecera.fechaAmortizacion, (g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo != null && g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Count > 0) ? g_lst_INTERNO_CTA_AmortizacionesLinea_Listado_Modelo.Select(m => m.id).ToList() : null, g_mdl_CTA_AmortizacionesCabecera.idDelegacion);

                // Assets are selected by the header's nature, amortization date and delegation,
                // and the ids of the currently cached lines are passed (null when none are
                // cached). An empty result keeps the initial success, and the Completed handler
                // just reloads the lines.
                if (lst_Inmovilizados != null && lst_Inmovilizados.Count > 0)
                {
                    List<CTA_AmortizacionesLinea> lst_CTA_AmortizacionesLinea_Total = null;
                    List<CTA_AmortizacionesLinea> lst_CTA_AmortizacionesLinea_Insertar = new List<CTA_AmortizacionesLinea>();

                    // The period is found from the header date and company and is passed to the
                    // amount calculation for every asset.
                    GEN_EjerciciosActivos_Empresa obj_EjercicioActivo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_CTA_AmortizacionesCabecera.fecha, g_mdl_CTA_AmortizacionesCabecera.idEmpresa);

                    //Obtenemos el ultimo numeroLinea grabado para seguir por donde vamos
                    int int_NumeroLineaInicio = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_UltimoNumeroLinea(g_mdl_CTA_AmortizacionesCabecera.id);

                    //Vamos a cargar y recorrer todos los datos cargdos para sacar las lineas de amortizacion segun los registros de inmovilizado que tenemos y las fechas que nos llegan por parametros
                    Dictionary<long, INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo> dct_ImportesAmortizarPorinmovilizado = new Dictionary<long, INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo>();

                    // Line numbers continue from the highest stored one. For example, if
                    // Obtener_UltimoNumeroLinea returns 5 and two assets need lines, those lines
                    // get 6 and 7.
                    foreach (CTA_Inmovilizados obj_inmovilizado in lst_Inmovilizados)
                    {
                        // All existing lines of this asset are read to find how much is already
                        // amortized.
                        lst_CTA_AmortizacionesLinea_Total = g_obj_CTA_AmortizacionesLinea_Datos.Obtener_ModeloListado_Por_IdInmovilizado(obj_inmovilizado.id, -1, true);

                        //Calcular el importe total ya amortizado teniendo en cuenta aacum-aalta
                        decimal dec_ImporteAmortizadoTotal = obj_inmovilizado.importeAmortizadoEnAlta;
                        if (lst_CTA_AmortizacionesLinea_Total != null && lst_CTA_AmortizacionesLinea_Total.Count > 0)
                        {
                            // Already-amortized total is the amount at registration plus every
                            // existing line's importeAmortizar. For example, 100 at registration
                            // and two lines of 50 give 200.
                            dec_ImporteAmortizadoTotal += lst_CTA_AmortizacionesLinea_Total.Sum(m => m.importeAmortizar);
                        }

                        //Calculo del importe a amortizar segun si es periodico o total por cada inmovilizado
                        INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo obj_ValoresCalculo = Funciones_Contabilidad.Calcular_ImporteAmortizar(obj_inmovilizado, lst_CTA_AmortizacionesLinea_Total, obj_inmovilizado.tipoAmortizacion, dec_ImporteAmortizadoTotal, g_mdl_CTA_AmortizacionesCabecera.fechaAmortizacion, obj_EjercicioActivo);

                        //Si hay que capturar linea la creamos si no no
                        if (!obj_ValoresCalculo.VaciarTodo)
                        {
                            // When VaciarTodo is true, no line is created for this asset.
                            // Otherwise the new line takes id -1, the next number, and the
                            // computed type, amount and calculation dates.
                            CTA_AmortizacionesLinea obj_AmortizacionLinea = new CTA_AmortizacionesLinea();
                            obj_AmortizacionLinea.id = -1; //Es un nuevo registro
                            int_NumeroLineaInicio++;
                            obj_AmortizacionLinea.linea = int_NumeroLineaInicio;
                            obj_AmortizacionLinea.idAmortizacionCabecera = g_mdl_CTA_AmortizacionesCabecera.id;
                            obj_AmortizacionLinea.idInmovilizado = obj_inmovilizado.id;
                            obj_AmortizacionLinea.tipoAmortizacion = obj_ValoresCalculo.TipoAmortizacion;
                            obj_AmortizacionLinea.importeAmortizar = obj_ValoresCalculo.Importe_Amortizar;
                            obj_AmortizacionLinea.fechaCalculoInicio = obj_ValoresCalculo.Fecha_InicioCalculo.Value;
                            obj_AmortizacionLinea.fechaCalculoFin = obj_ValoresCalculo.Fecha_FinCalculo.Value;
                            // The calculation result is kept per asset id for the saving phase.
                            // Dictionary.Add throws if an asset id appears twice, which ends the
                            // capture with an error before the transaction starts.
                            lst_CTA_AmortizacionesLinea_Insertar.Add(obj_AmortizacionLinea);

                            //Guardamos algunos datos para el calculo es necesario hacerlo asi porque el IdReferencia del CTA_Inmovilizados de la linea se perderia y de esta forma manteniendo el objeto podemos seguir teniendo todos los datos necesarios tras el Grabar
                            dct_ImportesAmortizarPorinmovilizado.Add(obj_inmovilizado.id, obj_ValoresCalculo);
                        }
                    }

                    //GRABADO
                    using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
                    {
                        try
                        {
                            //Si tiene registros para añadir los capturamos
                            if (lst_CTA_AmortizacionesLinea_Insertar != null && lst_CTA_AmortizacionesLinea_Insertar.Count > 0)
                            {
                                INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo obj_ValoresCalculoAUX = null;

                                //Grabamos 1 a 1 porque queremos tambien modificar el campo de cada inmovilizado afectado
                                foreach (CTA_AmortizacionesLinea obj_AmortizacionLinea in lst_CTA_AmortizacionesLinea_Insertar)
                                {
                                    // Lines are saved one at a time, so each saved id can be used
                                    // immediately to update the finished flag of its asset.
                                    obj_Devolucion = g_obj_CTA_AmortizacionesLinea_Datos.Grabar(obj_AmortizacionLinea);

                                    //Actualizar finalTerminado
                                    if (obj_Devolucion.TodoCorrecto)
                                    {
                                        //Recuperamos los datos del diccionario para poder trabajar con el inmovilizado bien porque la amortizacion linea ha perdido los datos de enlace
                                        obj_ValoresCalculoAUX = dct_ImportesAmortizarPorinmovilizado[obj_AmortizacionLinea.idInmovilizado];

                                        //Comprobamos que lo que se va a generar añadido al amortizado no supere lo que se puede amortizar
                                        if (((obj_AmortizacionLinea.importeAmortizar + obj_ValoresCalculoAUX.ImporteAmortizado_AUX) >= obj_ValoresCalculoAUX.CTA_Inmovilizados_AUX.importeAmortizable))
                                        {
                                            // The asset is marked finished when this line plus
                                            // ImporteAmortizado_AUX reaches importeAmortizable;
                                            // for example, 300 + 700 against 1000 gives true.
                                            // Otherwise the value from the calculation is kept.
                                            obj_ValoresCalculoAUX.Inmovilizado_AmortizacionTerminada = true;
                                        }

                                        //Actualizar la variable finalTerminado segun la variable
                                        obj_CTA_Inmovilizados_Datos.Actualizar_AmortizadoTerminado_Por_idAmortizacionLinea(obj_Devolucion.Id, obj_ValoresCalculoAUX.Inmovilizado_AmortizacionTerminada);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }

                            // With nothing to insert, obj_Devolucion still holds the initial
                            // success value, and the empty transaction is completed.
                            if (obj_Devolucion.TodoCorrecto)
                            {
                                transaction.Complete();
                            }

                            transaction.Dispose();
                        }
                        catch (Control_Errores)
                        {
                            obj_Devolucion.TodoCorrecto = false;
                            obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS();
                            transaction.Dispose();
                        }
                        catch (Exception exErrorGeneral)
                        {
                            Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Capturar_DoWork");
                            obj_Devolucion.TodoCorrecto = false;
                            obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS();
                            transaction.Dispose();
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException exErrorInterno)
            {
                Control_Errores.Errores_Log("", exErrorInterno, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Capturar_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS();
            }
            catch (Control_Errores)
            {
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS();
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log(exErrorGeneral.Message, exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Capturar_DoWork");
                obj_Devolucion.TodoCorrecto = false;
                obj_Devolucion.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CAPTURANDOLINEAS();
            }
            finally
            {
                e.Result = obj_Devolucion;
            }
        }

        /// <summary>
        /// TAREA ASINCRONA Capturar_Completed
        /// </summary>
        private void TareaAsincrona_Capturar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_AmortizacionCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo obj_Devolucion = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_Devolucion.TodoCorrecto)
                {
                    // A failed capture also clears g_bol_GrabarDatos_TerminoCorrectamente, the
                    // flag that the ComprobarCambios methods return.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    if (obj_Devolucion.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_Devolucion.Mensaje);
                    }
                }
                else
                {
                    // On success the grid is rebuilt from the database. Its Completed handler also
                    // relocks the dates and nature now that lines exist.
                    Cargar_Listado_Desde_BD_Lineas();
                }
            }
            catch (Exception exErrorGeneral)
            {
                Control_Errores.Errores_Log("", exErrorGeneral, "P_AmortizacionCabecera_Controladora/TareaAsincrona_Capturar_Completed");
            }
        }
        #endregion
    }
}
