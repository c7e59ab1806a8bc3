/*
 * Drives the journal form: it computes the date ranges for the day, week and month tabs, fills the
 * search-type combos, finds the next entry number and waits for header saves to finish. The
 * constructor stores the form, then runs Datos_Inciales and Cargar_Combos, and only then raises
 * g_bol_Termino_CargaDatos_Inicial. Every method reads controls and P_Base_ values through
 * g_frm_P_Diario. The fields keep the same set of state for each header tab (all, day, week,
 * month, imbalance) and for the lines: a listing object, a filter dictionary, cancel and waiting
 * flags, and counters. ComprobarCambios and ComprobarCambios_AfectaLineas call
 * GrabarDatos_Cabeceras and then pump the message loop until the save worker is no longer busy,
 * before they return its success flag.
 */
#region referencias

using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using AlleMex._3_Vistas.Listados;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

#endregion referencias

namespace AlleMex._3_Vistas.Controladoras
{
    internal partial class P_Diario_Controladora
    {
        #region variables locales

        #region formularios

        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// The form this controller works on. It is set once in the constructor and is dereferenced
        /// by every method, so it must be assigned before Datos_Inciales runs.
        /// </summary>
        private P_Diario g_frm_P_Diario = null;

        #endregion formularios

        #region clases BD

        /// <summary>
        /// The data-access objects for headers and lines are created together with the controller,
        /// not on demand.
        /// </summary>
        private CTA_DiarioCabecera_Datos g_obj_CTA_DiarioCabecera_Datos = new CTA_DiarioCabecera_Datos();
        private CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new CTA_DiarioLinea_Datos();

        #endregion clases BD

        #region Tareas Asíncronas

        //CABECERAS
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_CABECERAS;
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS;
        //cabecera GrabarDatos
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos_CABECERAS;
        //cabecera BorrarDatos
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_CABECERAS;

        //tab Todos
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_CABECERAS;
        //tab Del Día
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA;
        //tab De la Semana
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA;
        //tab Del Mes
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES;
        //tab Descuadre
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE;

        //LINEAS
        private BackgroundWorker g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_LINEAS;
        //lineas BorrarDatos
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_LINEAS;

        #endregion Tareas Asíncronas

        #region Modelos

        /// <summary>
        /// Detail record of the Mayor option, loaded at the end of Datos_Inciales. It stays null if
        /// an earlier step there throws, because that method logs the exception and swallows it.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR = null;

        #endregion Modelos

        #region Controles_Manuales

        /// <summary>
        /// Becomes true only as the last step of the constructor, after both initialisation methods
        /// have returned, so it is false for any code that runs during them.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// When true, ComprobarCambios_AfectaLineas saves the headers without asking the user
        /// first.
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = false;

        //PanelFiltros
        private DateTime? g_dtt_Asientos_DelDia = null;
        /// <summary>
        /// Week bounds are the working date shifted by whole days, so they keep its time of day.
        /// The month bounds are built with new DateTime and so fall at midnight.
        /// </summary>
        private DateTime? g_dtt_Asientos_DeLaSemana_Inicio = null;
        private DateTime? g_dtt_Asientos_DeLaSemana_Fin = null;
        private DateTime? g_dtt_Asientos_DelMes_Inicio = null;
        private DateTime? g_dtt_Asientos_DelMes_Fin = null;

        #endregion Controles_Manuales

        //-------------------------------------TODOS-------------------------------------------------

        #region _TODOS.Datos

        public List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

        /// <summary>
        /// Header ids that match the filters. It is null until a load assigns it.
        /// </summary>
        public List<long> g_lst_IdsCabecera_FILTROS = null;
        private bool g_bol_Cargar_Listado_Desde_BD_CABECERAS_ENESPERA = false;
        private bool g_bol_Cargar_Listado_Desde_BD_IDSCABECERAS_FILTROS_ENESPERA = false;
        //#####
        //GRABAR cabecera
        private bool g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente = true;
        //#####

        #endregion _TODOS.Datos

        #region _TODOS.Listado

        public List<string> g_lst_ColumnasAMostrar_CABECERAS = new List<string>();
        /// <summary>
        /// Listing definition and filter dictionary for the all-entries tab. The four date and
        /// imbalance tabs and the lines below each hold their own matching pair.
        /// </summary>
        public ABS_Listado_CTA_DiarioCabecera g_obj_ABS_Listado_CABECERAS = new ABS_Listado_CTA_DiarioCabecera();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_CABECERAS = new Dictionary<string, object>();

        #endregion _TODOS.Listado

        #region _TODOS.CargarDatosEnConsulta

        /// <summary>
        /// Cancel and waiting flags plus inserted and total record counters for filling the
        /// all-entries grid. Each tab below keeps its own separate copy of these four fields.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_CABECERAS_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_CABECERAS_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Cabeceras = 0;
        private int g_int_TotalRegistros_Cabeceras = 0;

        #endregion _TODOS.CargarDatosEnConsulta

        //-------------------------------------DEL DIA-------------------------------------------------

        #region _DELDIA.Datos

        #endregion _DELDIA.Datos

        #region _DELDIA.Listado

        public List<string> g_lst_ColumnasAMostrar_CABECERAS_DELDIA = new List<string>();
        public ABS_Listado_CTA_DiarioCabecera_DelDia g_obj_ABS_Listado_CABECERAS_DELDIA = new ABS_Listado_CTA_DiarioCabecera_DelDia();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_CABECERAS_DELDIA = new Dictionary<string, object>();
        #endregion _DELDIA.Listado

        #region _DELDIA.CargarDatosEnConsulta

        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELDIA_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Cabeceras_DELDIA = 0;
        private int g_int_TotalRegistros_Cabeceras_DELDIA = 0;

        #endregion _DELDIA.CargarDatosEnConsulta

        //-------------------------------------DE LA SEMANA-------------------------------------------------

        #region _DELASEMANA.Datos

        #endregion _DELASEMANA.Datos

        #region _DELASEMANA.Listado

        public List<string> g_lst_ColumnasAMostrar_CABECERAS_DELASEMANA = new List<string>();
        public ABS_Listado_CTA_DiarioCabecera_DeLaSemana g_obj_ABS_Listado_CABECERAS_DELASEMANA = new ABS_Listado_CTA_DiarioCabecera_DeLaSemana();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_CABECERAS_DELASEMANA = new Dictionary<string, object>();
        #endregion _DELASEMANA.Listado

        #region _DELASEMANA.CargarDatosEnConsulta

        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELASEMANA_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Cabeceras_DELASEMANA = 0;
        private int g_int_TotalRegistros_Cabeceras_DELASEMANA = 0;

        #endregion _DELASEMANA.CargarDatosEnConsulta

        //-------------------------------------DEL MES-------------------------------------------------

        #region _DELMES.Datos

        #endregion _DELMES.Datos

        #region _DELMES.Listado

        public List<string> g_lst_ColumnasAMostrar_CABECERAS_DELMES = new List<string>();
        public ABS_Listado_CTA_DiarioCabecera_DelMes g_obj_ABS_Listado_CABECERAS_DELMES = new ABS_Listado_CTA_DiarioCabecera_DelMes();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_CABECERAS_DELMES = new Dictionary<string, object>();

        #endregion _DELMES.Listado

        #region _DELMES.CargarDatosEnConsulta

        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELMES_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_CABECERAS_DELMES_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Cabeceras_DELMES = 0;
        private int g_int_TotalRegistros_Cabeceras_DELMES = 0;

        #endregion _DELMES.CargarDatosEnConsulta

        //-------------------------------------DESCUADRES-------------------------------------------------

        #region _DESCUADRES.Datos

        #endregion _DESCUADRES.Datos

        #region _DESCUADRES.Listado

        public List<string> g_lst_ColumnasAMostrar_CABECERAS_DESCUADRE = new List<string>();
        public ABS_Listado_CTA_DiarioCabecera_Descuadre g_obj_ABS_Listado_CABECERAS_DESCUADRE = new ABS_Listado_CTA_DiarioCabecera_Descuadre();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_CABECERAS_DESCUADRE = new Dictionary<string, object>();

        #endregion _DESCUADRES.Listado

        #region _DESCUADRES.CargarDatosEnConsulta

        private bool g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Cabeceras_DESCUADRE = 0;
        private int g_int_TotalRegistros_Cabeceras_DESCUADRE = 0;

        #endregion _DESCUADRES.CargarDatosEnConsulta

        //-------------------------------------LINEAS-------------------------------------------------

        #region LINEAS.Datos

        #endregion LINEAS.Datos

        #region LINEAS.Listado

        public List<string> g_lst_ColumnasAMostrar_LINEAS = new List<string>();
        public ABS_Listado_CTA_DiarioLinea g_obj_ABS_Listado_LINEAS = new ABS_Listado_CTA_DiarioLinea();
        //Ojo, en este caso el Dictionary parece Static porque este formulario trata siempre con los mismos parámetros
        public Dictionary<string, object> g_dct_ListadoFiltros_LINEAS = new Dictionary<string, object>();

        /// <summary>
        /// Loaded line rows. They are null until a lines load assigns them.
        /// </summary>
        public List<INTERNO_CTA_DiarioLinea_Listado_Modelo> g_lst_INTERNO_CTA_DiarioLinea_Listado_Modelo = null;
        private bool g_bol_Cargar_Listado_Desde_BD_LINEAS_ENESPERA = false;

        #endregion LINEAS.Listado

        #region LINEAS.CargarDatosEnConsulta

        private bool g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
        private bool g_bol_Rellenar_DataGrid_LINEAS_ENESPERA = false;
        private int g_int_TotalRegistrosInsertados_Lineas = 0;
        private int g_int_TotalRegistros_Lineas = 0;

        #endregion LINEAS.CargarDatosEnConsulta

        /// <summary>
        /// Header models kept apart for the opening, closing and regularisation entries, next to
        /// the general one at 246. All start null.
        /// </summary>
        public INTERNO_CTA_DiarioCabecera_Listado_Modelo g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA = null;
        public INTERNO_CTA_DiarioCabecera_Listado_Modelo g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE = null;
        public INTERNO_CTA_DiarioCabecera_Listado_Modelo g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION = null;

        public INTERNO_CTA_DiarioCabecera_Listado_Modelo g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;

        public bool g_bol_Asiento_ConCierreContable = false;
        public bool g_bol_Bloqueado_Completo = false;

        /// <summary>
        /// Selected header id. It starts at -1.
        /// </summary>
        private long g_lng_idDiarioCabecera_Seleccion = -1;

        #endregion variables locales

        /// <summary>
        /// The order matters. The form reference must be stored first because both initialisation
        /// calls read from it, and the completion flag is set last.
        /// </summary>
        public P_Diario_Controladora(P_Diario _frm_P_Diario)
        {
            g_frm_P_Diario = _frm_P_Diario;

            Datos_Inciales();
            Cargar_Combos();

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region Procedimientos/Funciones

        #region Generales

        /// <summary>
        /// Puts the punteo button into its not-punteado state, builds the three date ranges from
        /// P_Base_FechaTrabajo with their labels, and loads the Mayor option. Any exception is
        /// logged, and the fields set before it keep their values.
        /// </summary>
        private void Datos_Inciales()
        {
            try
            {
                #region valores

                // The button starts with the text and Tag of the not-punteado type. The Tag holds
                // the code and the Text holds the description.
                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;

                #endregion valores

                #region FiltrosPorFecha

                {
                    //g_dtt_Asientos_DelDia: fecha: buscará los asientos de P_Base_FechaTrabajo
                    g_dtt_Asientos_DelDia = g_frm_P_Diario.P_Base_FechaTrabajo;
                    // .Value is read straight after a non-null assignment, so it cannot throw
                    // here.
                    g_frm_P_Diario.Selsaro_Label_Cabeceras_DelDia_Dia.Text = "Día " + g_dtt_Asientos_DelDia.Value.ToString("dd/MM/yyyy");

                    //g_dtt_Asientos_DeLaSemana_Inicio, g_dtt_Asientos_DeLaSemana_Fin: fecha: buscará lso asientos desde el lunes de la semana de P_Base_FechaTrabajo hasta el domingo
                    //de la semana de P_Base_FechaTrabajo
                    int li_AñadirDiasParaInicioSemana = 0;
                    int li_AñadirDiasParaFinSemana = 0;
                    // The week runs Monday to Sunday, so the two offsets always add up to 6. For
                    // example, a Wednesday the 10th gives -2 and +4, which is Monday the 8th to
                    // Sunday the 14th.
                    switch (g_frm_P_Diario.P_Base_FechaTrabajo.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            li_AñadirDiasParaInicioSemana = 0;
                            li_AñadirDiasParaFinSemana = 6;
                            break;

                        case DayOfWeek.Tuesday:
                            li_AñadirDiasParaInicioSemana = -1;
                            li_AñadirDiasParaFinSemana = 5;
                            break;

                        case DayOfWeek.Wednesday:
                            li_AñadirDiasParaInicioSemana = -2;
                            li_AñadirDiasParaFinSemana = 4;
                            break;

                        case DayOfWeek.Thursday:
                            li_AñadirDiasParaInicioSemana = -3;
                            li_AñadirDiasParaFinSemana = 3;
                            break;

                        case DayOfWeek.Friday:
                            li_AñadirDiasParaInicioSemana = -4;
                            li_AñadirDiasParaFinSemana = 2;
                            break;

                        case DayOfWeek.Saturday:
                            li_AñadirDiasParaInicioSemana = -5;
                            li_AñadirDiasParaFinSemana = 1;
                            break;

                        case DayOfWeek.Sunday:
                            li_AñadirDiasParaInicioSemana = -6;
                            li_AñadirDiasParaFinSemana = 0;
                            break;
                    }

                    // AddDays moves across month and year ends, so a Tuesday the 1st gives a week
                    // start on the last day of the month before.
                    g_dtt_Asientos_DeLaSemana_Inicio = g_frm_P_Diario.P_Base_FechaTrabajo.AddDays(li_AñadirDiasParaInicioSemana);
                    g_dtt_Asientos_DeLaSemana_Fin = g_frm_P_Diario.P_Base_FechaTrabajo.AddDays(li_AñadirDiasParaFinSemana);
                    g_frm_P_Diario.Selsaro_Label_Cabeceras_DeLaSemana_Semana.Text = "Del día " + g_dtt_Asientos_DeLaSemana_Inicio.Value.ToString("dd/MM/yyyy") +
                        " al " + g_dtt_Asientos_DeLaSemana_Fin.Value.ToString("dd/MM/yyyy");

                    //g_dtt_Asientos_DelMes_Inicio, g_dtt_Asientos_DelMes_Fin: fecha: buscará lso asientos de desde el primer día del mes de P_Base_FechaTrabajo hasta
                    //el último día de de P_Base_FechaTrabajo
                    g_dtt_Asientos_DelMes_Inicio = new DateTime(g_frm_P_Diario.P_Base_FechaTrabajo.Year, g_frm_P_Diario.P_Base_FechaTrabajo.Month, 1);
                    // The month end is found as the first of the month, plus one month, minus one
                    // day. This handles month lengths and leap years: in a leap year, February 1
                    // becomes March 1 and then February 29.
                    g_dtt_Asientos_DelMes_Fin = new DateTime(g_frm_P_Diario.P_Base_FechaTrabajo.Year, g_frm_P_Diario.P_Base_FechaTrabajo.Month, 1);
                    g_dtt_Asientos_DelMes_Fin = g_dtt_Asientos_DelMes_Fin.Value.AddMonths(1);
                    g_dtt_Asientos_DelMes_Fin = g_dtt_Asientos_DelMes_Fin.Value.AddDays(-1);
                    // The month name from the "MMMM" format follows the current culture, while the
                    // dd/MM/yyyy labels above keep a fixed order.
                    g_frm_P_Diario.Selsaro_Label_Cabeceras_DelMes_Mes.Text = "Mes de " + g_dtt_Asientos_DelMes_Inicio.Value.ToString("MMMM") +
                        " del " + g_dtt_Asientos_DelMes_Inicio.Value.ToString("yyyy");
                }

                #endregion FiltrosPorFecha

                #region opcion Mayor

                g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MAYOR);

                #endregion opcion Mayor
            }
            catch (Exception ex)
            {
                // The error is only logged. The constructor goes on to Cargar_Combos whatever
                // fails here.
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + "Datos_Inciales");
            }
        }

        /// <summary>
        /// Builds one list of twelve search-type entries, six numeric comparisons followed by six
        /// text comparisons. Each of the four amount and account filter combos gets its own clone
        /// of it, with the first entry preselected.
        /// </summary>
        private void Cargar_Combos()
        {
            try
            {
                List<INTERNO_ComboBox_Modelo> lst_ComboBox = new List<INTERNO_ComboBox_Modelo>();
                //NUMERICOS
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_IGUALA.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOIGUALA.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORA.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MAYORIGUALA.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORA.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_MENORIGUALA.Descripcion, null));
                //CARACTERES
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_COMIENZAPOR.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCOMIENZAPOR.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_TERMINAPOR.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOTERMINAPOR.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_CONTIENE.Descripcion, null));
                lst_ComboBox.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_NUMERICA_NOCONTIENE.Descripcion, null));

                #region Filtros

                {
                    // Each combo gets a separate clone, so the four combos are not bound to one
                    // shared list and a selection in one does not move the others.
                    List<INTERNO_ComboBox_Modelo> lst_1 = Funciones.Clonar(lst_ComboBox);
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Primero.DataSource = lst_1;
                    // Index 0 is the first entry added, the equals comparison.
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Primero.SelectedIndex = 0;

                    List<INTERNO_ComboBox_Modelo> lst_2 = Funciones.Clonar(lst_ComboBox);
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Segundo.DataSource = lst_2;
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Segundo.SelectedIndex = 0;

                    List<INTERNO_ComboBox_Modelo> lst_3 = Funciones.Clonar(lst_ComboBox);
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Primero.DataSource = lst_3;
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Primero.SelectedIndex = 0;

                    List<INTERNO_ComboBox_Modelo> lst_4 = Funciones.Clonar(lst_ComboBox);
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Segundo.DataSource = lst_4;
                    g_frm_P_Diario.Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Segundo.SelectedIndex = 0;
                }

                #endregion Filtros
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + "Cargar_Combos");
            }
        }

        /// <summary>
        /// Fills the entry-number box with the next free number inside the fiscal year of the entry
        /// date. The result object only reports success or carries an error message; it never
        /// carries the number itself.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo clase_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            clase_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //primero con la fecha debemos comprobar en qué ejercicio estamos.
                DateTime dtt_Fecha = g_frm_P_Diario.P_Base_FechaTrabajo;
                // Trimming spaces and slashes removes what an empty date mask leaves behind. For
                // example, " /  /    " trims to "", and in that case the working date is used.
                if (g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                {
                    // A partly typed date makes ParseExact throw. The general catch below then
                    // logs it and returns the error message.
                    dtt_Fecha = DateTime.ParseExact(g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }

                // Finds the company's active fiscal year that contains the date, whose start and
                // end bound the numbering search.
                GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_ = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(dtt_Fecha,
                    g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);

                // Searches numeroAsiento in CTA_DiarioCabecera for the company, limited to the
                // fiscal year dates and to the text box's maximum length. A result of "-1" means
                // the limit has been reached.
                string str_CodigoBuscar = Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_DiarioCabecera", "numeroAsiento", "idEmpresa",
                    g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa, "", -1, true,
                    g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_MaxLength, "fecha", GEN_EjerciciosActivos_Empresa_.temporadaFechaInicio,
                    GEN_EjerciciosActivos_Empresa_.temporadaFechaFin);

                if (!(str_CodigoBuscar.Equals("-1")))
                {
                    // The number is written straight into the text box as a side effect.
                    g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text = str_CodigoBuscar;
                }
                else
                {
                    clase_ValorDevuelto.TodoCorrecto = false;
                    clase_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_Diario.Selsaro_Label_NumeroAsiento.Text);
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions only set the error message, without the log call that
                // the general catch makes.
                clase_ValorDevuelto.TodoCorrecto = false;
                clase_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.GetType().Name.ToString() + "/" + "Buscar_CodigoSiguiente");
                clase_ValorDevuelto.TodoCorrecto = false;
                clase_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return clase_ValorDevuelto;
        }

        /// <summary>
        /// Returns true when nothing was modified or the user declines to save. Otherwise it saves
        /// the headers, waits, and returns the save flag.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_Diario.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    #region total
                    {
                        GrabarDatos_Cabeceras();
                        // BackgroundWorker clears IsBusy through a completion message posted to
                        // the UI thread. A plain spin loop would therefore never end, and DoEvents
                        // lets that message, along with other UI messages, be processed.
                        while (g_obj_TareaAsincrona_GrabarDatos_CABECERAS.IsBusy)
                            System.Windows.Forms.Application.DoEvents();

                        return g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente;
                    }
                    #endregion total
                }
            }

            return true;
        }

        /// <summary>
        /// Saves the headers without asking when the changes affect the lines. It also waits for
        /// the grid refill of the header tab that is showing, so the grid is filled before the
        /// caller continues.
        /// </summary>
        public bool ComprobarCambios_AfectaLineas()
        {
            if (g_bol_ModificacionDatosAfectaLineas)
            {
                #region total
                {
                    GrabarDatos_Cabeceras();
                    while (g_obj_TareaAsincrona_GrabarDatos_CABECERAS.IsBusy)
                        System.Windows.Forms.Application.DoEvents();

                    // With no tab selected, only the save is waited for.
                    if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                    {
                        #region TODOS

                        // Tabs are matched by their Name, and only the visible tab's refill worker
                        // is waited on; refills running on the other tabs may still be busy.
                        if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name))
                        {
                            while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS.IsBusy)
                                System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion TODOS

                        #region DELDIA

                        else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name))
                        {
                            while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELDIA.IsBusy)
                                System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion DELDIA

                        #region DELASEMANA

                        else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name))
                        {
                            while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELASEMANA.IsBusy)
                                System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion DELASEMANA

                        #region DELMES

                        else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name))
                        {
                            while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DELMES.IsBusy)
                                System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion DELMES

                        #region DESCUADRE

                        else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name))
                        {
                            while (g_TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE.IsBusy)
                                System.Windows.Forms.Application.DoEvents();
                        }

                        #endregion DESCUADRE
                    }

                    // The value returned reflects only the save, not whether the grid refill
                    // succeeded.
                    return g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente;
                }
                #endregion total
            }

            // When the flag is false, nothing is saved and the caller may go on.
            return true;
        }

        #endregion Generales

        #endregion Procedimientos/Funciones
    }
}
