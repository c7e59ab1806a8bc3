/*
 * Drives the official-report screen for the accounting journal: it fills the date pickers with
 * defaults, then either prints the journal through a report library loaded at runtime or exports
 * it to an Excel workbook the user saves. Each of the two actions disables the form, shows a modal
 * waiting dialog and runs data generation on a BackgroundWorker. The worker packs success, message
 * and payload into an INTERNO_ValorDevuelto_Modelo, and its Completed handler unpacks that on the
 * UI thread. The waiting dialog sits in a field shared by the starting method and its Completed
 * handler, which closes it and re-enables the form before doing anything else. Both actions read
 * the shared filter controls (initial balances, entry range, account range, digit count) from the
 * form in the same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Formularios;

namespace AlleMex._3_Vistas.Controladoras
{
    public partial class P_InformesOficiales_Controladora
    {

        //Elementos comunes
        PE_Esperando g_frm_PE_Esperando;

        //Controles
        P_InformesOficiales g_frm_P_InformesOficiales = null;

        //Datos
        _1_Datos.CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new _1_Datos.CTA_DiarioLinea_Datos();
        _1_Datos.CTA_PlanGeneralContable_Datos g_obj_CTA_PlanGeneralContable_Datos = new _1_Datos.CTA_PlanGeneralContable_Datos();

        //Modelos
        private BrireRio.GEN_Empresas g_mdl_GEN_Empresas = null;
        /// <summary>
        /// Both models go unchanged into the parameter array of the journal report, so whatever
        /// they hold when the report opens, null included, is what the report receives.
        /// </summary>
        private BrireRio.GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;

        //Variables Libro diario
        private DateTime? g_dtt_FechaDesde = null;
        /// <summary>
        /// The journal report reads this date range with .Value; if either end is still null when
        /// the report opens, that throws InvalidOperationException, which the Completed handler
        /// logs before showing the general data-generation error.
        /// </summary>
        private DateTime? g_dtt_FechaHasta = null;
        private long? g_lng_Asiento_Desde = null;
        private long? g_lng_Asiento_Hasta = null;
        private string g_str_Cuenta_Desde = "";
        private string g_str_Cuenta_Hasta = "";
        /// <summary>
        /// Passed as the last argument to the journal report, as it stands when the Completed
        /// handler runs.
        /// </summary>
        private List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroDiario_Modelo> g_lst_INTERNO_InformeOficial_LibroDiario_Modelo = null;

        //Variables Libro mayor
        private DateTime? g_dtt_FechaDesde_LibroMayor_Filtro = null;
        private List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroMayor_Modelo> g_lst_INTERNO_InformeOficial_LibroMayor_Modelo = null;
        private List <Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_LibroMayor_Anterior_Modelo> g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo = null;

        //Variables Balance suma y saldo
        private List<Selsaro_Aplicacion.Modelos_Informes.INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo> g_lst_INTERNO_InformeOficial_BalancesSumasYSaldos_Modelo = null;

        //Listados
        private List<BrireRio.CTA_PlanGeneralContable> g_lst_CTA_PlanGeneralContable = null;


        /// <summary>
        /// Keeps the form so every handler can read its filter controls and toggle Enabled; nothing
        /// is loaded here, so Cargar_DatosPorDefecto is a separate call.
        /// </summary>
        public P_InformesOficiales_Controladora(P_InformesOficiales _frm_P_InformesOficiales)
        {

            g_frm_P_InformesOficiales = _frm_P_InformesOficiales;
        }

        /// <summary>
        /// Writes the default dates into the pickers as dd/MM/yyyy text with the invariant culture,
        /// the same format the journal report later reads back with ParseExact, so the two must
        /// stay in step.
        /// </summary>
        public void Cargar_DatosPorDefecto()
        {
            try
            {
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_FechaTrabajo.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                // The journal, ledger and trial-balance from/to pairs all start on the same span,
                // the whole active exercise, while the listing date above takes the working date.
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformesOficiales.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            //Mensajes
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                // A Control_Errores is swallowed above without logging; any other failure is
                // logged here but shows no message, leaving whichever pickers were already filled
                // as they are.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Cargar_DatosPorDefecto");
            }
        }

        #region  Impresion_LibroDiario
        /// <summary>
        /// Starts journal printing; _int_TipoInforme travels into the worker as its argument and
        /// comes back in Objeto_Auxiliar_3 to pick the report variant.
        /// </summary>
        public void Impresion_LibroDiario(int _int_TipoInforme)
        {
            try
            {
                // The form is disabled so no second action can start while the shared
                // waiting-dialog field is in use; only the Completed handler or the catch below
                // turns it back on.
                g_frm_P_InformesOficiales.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                //Metemos en un tarea el proceso para generar los datos a mostrar
                System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
                bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Impresion_LibroDiario_DoWork);
                bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Impresion_LibroDiario_Completed);
                // The worker must start before ShowDialog, because ShowDialog blocks here. Its
                // Completed event is posted to this UI thread, so it can only run once the
                // dialog's message loop is pumping, which is where it closes the dialog and lets
                // this call return.
                bgWorker.RunWorkerAsync(_int_TipoInforme);

                g_frm_PE_Esperando.ShowDialog();
            }
            //Mensajes
            catch (Exception ex)
            {
                // Reached only if setting up the worker or the dialog fails; it does the same
                // cleanup as the Completed handler so the form is not left disabled.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformesOficiales.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Impresion_LibroDiario");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// Runs off the UI thread. Whatever happens, the finally block puts a result model in
        /// e.Result, so the Completed handler always has a model to cast.
        /// </summary>
        private void TareaAsincrona_Impresion_LibroDiario_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The boxed int passed to RunWorkerAsync; the cast throws if another type is
                // passed, and that lands in the general catch.
                int int_TipoInforme = (int)e.Argument;

                mdl_ValorDevuelto = Generardatos_LibroDiario();
                mdl_ValorDevuelto.Objeto_Auxiliar_3 = int_TipoInforme;
            }
            //Mensajes
            catch (System.Threading.ThreadAbortException _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroDiario_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // This error type is not logged here; it only marks the result as failed with the
                // general message.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroDiario_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread. The dialog is closed and the form re-enabled before the try, so
        /// both happen even when reading the result or opening the report fails.
        /// </summary>
        private void TareaAsincrona_Impresion_LibroDiario_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Cerramos la ventana de carga
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformesOficiales.Enabled = true;

            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;

                // On failure a message is shown only when Mensaje has non-blank text; an empty
                // message aborts silently. Objeto, when set, is the control to put the focus on.
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0) 
                    { 
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje); 
                        
                        if (mdl_ValorDevuelto.Objeto != null) 
                        { 
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, mdl_ValorDevuelto.Objeto); 
                        }
                    }
                    return;
                }

                long? lng_ValorInicial_Asiento = null;
                if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_NumeracionAsientoAutomatica.Checked)
                {
                    lng_ValorInicial_Asiento = 1;
                    // With automatic numbering on and the box empty, numbering starts at 1. With
                    // automatic numbering off the value stays null. Text that is not a number
                    // makes long.Parse throw, and that error is logged and a general error
                    // message is shown, so no report opens.
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Asiento.Text.Trim().Length > 0) { lng_ValorInicial_Asiento = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Asiento.Text.Trim()); }
                }

                //El inicio de la página
                int int_InicioPagina = 0;
                
                // The user types a 1-based page and the report receives it 0-based: 5 becomes 4,
                // while 0 or a negative number leaves 0. Without the initial-data box ticked the
                // page box is ignored.
                if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_DatosIniciales.Checked)
                {
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Pagina.Text.Trim().Length > 0)
                    {
                        var int_InicioPagina_txt = int.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Pagina.Text.Trim());
                        if (int_InicioPagina_txt > 0) { int_InicioPagina = int_InicioPagina_txt - 1; }
                    }
                }

                //El saldo inicial debe y haber
                decimal dec_Saldo_Inicial_Debe = 0;
                decimal dec_Saldo_Inicial_Haber = 0;
                // Opening debit and credit are read only with the initial-data box ticked, and an
                // empty box means 0. decimal.Parse uses the current culture, so separators must
                // follow the system number format; bad text throws into the general catch.
                if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_DatosIniciales.Checked)
                {
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Debe.Text.Trim().Length > 0) { dec_Saldo_Inicial_Debe = decimal.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Debe.Text.Trim()); }
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Haber.Text.Trim().Length > 0) { dec_Saldo_Inicial_Haber = decimal.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Haber.Text.Trim()); }
                }

                //Los asientos desde y hasta
                long? lng_AsientoDesde = null, lng_AsientoHasta = null;
                // Entry bounds apply only in by-entries mode; an empty box leaves that end null,
                // so one end can be set alone, for example from entry 10 with no upper bound.
                if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_PorAsientos.Checked)
                {
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim().Length > 0) { lng_AsientoDesde = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim()); }
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim().Length > 0) { lng_AsientoHasta = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim()); }
                }

                //La cuenta desde y hasta
                string str_CuentaDesde = "";
                // An account bound is taken only when the selector holds a positive Id, otherwise
                // an empty code is sent; the report gets the code, not the Id.
                if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                {
                    str_CuentaDesde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                }
                string str_CuentaHasta = "";
                if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                {
                    str_CuentaHasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                }

                //Los dígitos a mostrar
                int int_Digitos = 0;
                // The first ticked option wins, checked in order 1 to 4; with none ticked 0 is
                // sent.
                if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_1.Checked) { int_Digitos = 1; }
                else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_2.Checked) { int_Digitos = 2; }
                else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_3.Checked) { int_Digitos = 3; }
                else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_4.Checked) { int_Digitos = 4; }


                //Llamamos al informe (dep. proyecto, clase pública, carpeta de destino)
                System.Reflection.Assembly obj_Assembly = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + ".dll");
                // The report class is found by name in a library loaded at runtime; GetType
                // returns null when the name does not match, so CreateInstance then throws and the
                // error is logged and a general error message is shown to the user.
                Type clase = obj_Assembly.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES);
                // Needs a public parameterless constructor on the report class, otherwise
                // CreateInstance throws into the general catch.
                object instanceDelFormulario = Activator.CreateInstance(clase);
                // The report type that DoWork stored in Objeto_Auxiliar_3.
                int i = (int)mdl_ValorDevuelto.Objeto_Auxiliar_3;
                // The entry point is looked up as a non-public instance method by name; if nothing
                // matches, metodo is null and the Invoke below throws a NullReferenceException,
                // which is logged.
                System.Reflection.MethodInfo metodo = instanceDelFormulario.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALLIBRODIARIO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // These 18 values bind to the report method by position, so their order and types
                // must match its parameters exactly; a wrong count throws
                // TargetParameterCountException and a wrong type ArgumentException. The listing
                // date is parsed back with the dd/MM/yyyy invariant format used for the defaults.
                object[] parametros = new object[] { i, g_mdl_GEN_Empresas, g_mdl_GEN_EjerciciosActivos_Empresa, DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_TituloCabecera.Text, g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_NumeracionAsientoAutomatica.Checked, dec_Saldo_Inicial_Debe, dec_Saldo_Inicial_Haber, lng_ValorInicial_Asiento, int_InicioPagina, g_dtt_FechaDesde.Value, g_dtt_FechaHasta.Value, lng_AsientoDesde, lng_AsientoHasta, str_CuentaDesde, str_CuentaHasta, int_Digitos, g_lst_INTERNO_InformeOficial_LibroDiario_Modelo };
                // MethodInfo.Invoke wraps anything the report throws in TargetInvocationException,
                // so even a Control_Errores raised inside the report misses the silent catch and
                // is logged with the general message.
                metodo.Invoke(instanceDelFormulario, parametros);

            }
            //Mensajes
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroDiario_Completed");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }
        #endregion

        #region  ExportarExcel_LibroDiario
        /// <summary>
        /// Follows the same disable, waiting-dialog and worker sequence as journal printing, but
        /// with no argument; the result model carries the built workbook instead of a report type.
        /// </summary>
        public void ExportarExcel_LibroDiario()
        {
            try
            {
                g_frm_P_InformesOficiales.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                //Metemos en un tarea el proceso para generar los datos a mostrar
                System.ComponentModel.BackgroundWorker bgWorker = new System.ComponentModel.BackgroundWorker();
                bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_ExportarExcel_LibroDiario_DoWork);
                bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_ExportarExcel_LibroDiario_Completed);
                bgWorker.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            //Mensajes
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformesOficiales.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroDiario");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
        }

        /// <summary>
        /// Generates the journal data and, if that succeeds, builds the workbook in the same
        /// background call, reading the filter controls from the form here; unlike printing, no
        /// starting page is read.
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroDiario_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_ValorDevuelto = Generardatos_LibroDiario();

                // When generation fails nothing is built, and its model, with its own message, is
                // passed on as it is.
                if (mdl_ValorDevuelto.TodoCorrecto)
                {

                    //Creamos el Excel
                    long? lng_ValorInicial_Asiento = null;
                    if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_NumeracionAsientoAutomatica.Checked)
                    {
                        lng_ValorInicial_Asiento = 1;
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Asiento.Text.Trim().Length > 0) { lng_ValorInicial_Asiento = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Asiento.Text.Trim()); }
                    }

                    decimal dec_Saldo_Inicial_Debe = 0;
                    decimal dec_Saldo_Inicial_Haber = 0;
                    if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_DatosIniciales.Checked)
                    {
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Debe.Text.Trim().Length > 0) { dec_Saldo_Inicial_Debe = decimal.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Debe.Text.Trim()); }
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Haber.Text.Trim().Length > 0) { dec_Saldo_Inicial_Haber = decimal.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_DatosIniciales_Haber.Text.Trim()); }
                    }

                    //Los asientos desde y hasta
                    long? lng_AsientoDesde = null, lng_AsientoHasta = null;
                    if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_PorAsientos.Checked)
                    {
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim().Length > 0) { lng_AsientoDesde = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Desde.Text.Trim()); }
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim().Length > 0) { lng_AsientoHasta = long.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_PorAsientos_Hasta.Text.Trim()); }
                    }

                    //La cuenta desde y hasta
                    string str_CuentaDesde = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_CuentaDesde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    string str_CuentaHasta = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        str_CuentaHasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    //Los dígitos a mostrar
                    int int_Digitos = 0;
                    if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_1.Checked) { int_Digitos = 1; }
                    else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_2.Checked) { int_Digitos = 2; }
                    else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_3.Checked) { int_Digitos = 3; }
                    else if (g_frm_P_InformesOficiales.Selsaro_RadioButton_LibroDiario_Digitos_4.Checked) { int_Digitos = 4; }

                    // The workbook comes back in Objeto_Auxiliar_1 for the Completed handler to
                    // save and dispose. The argument order differs from the print call: digits
                    // come before the entry range and the balances come last.
                    mdl_ValorDevuelto.Objeto_Auxiliar_1 = ExportarExcel_LibroDiario_Final(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_TituloCabecera.Text, g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroDiario_NumeracionAsientoAutomatica.Checked, lng_ValorInicial_Asiento, int_Digitos, lng_AsientoDesde, lng_AsientoHasta, str_CuentaDesde, str_CuentaHasta, dec_Saldo_Inicial_Debe, dec_Saldo_Inicial_Haber);
                    // A null workbook is turned into a failure with an empty message, which makes
                    // the Completed handler return without showing anything.
                    if (mdl_ValorDevuelto.Objeto_Auxiliar_1 == null)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = "";
                    }
                }
            }
            //Mensajes
            catch (System.Threading.ThreadAbortException _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroDiario_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Exception _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroDiario_DoWork");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Closes the dialog and re-enables the form first, as in printing, then asks where to save
        /// the workbook.
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroDiario_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //Cerramos la ventana de carga
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformesOficiales.Enabled = true;

            // Declared outside the try so the finally block can dispose it; on the failure path it
            // stays null and nothing is disposed.
            ClosedXML.Excel.XLWorkbook obj_XLWorkbook = null;

            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0) 
                    { 
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje); 
                        
                        if (mdl_ValorDevuelto.Objeto != null) 
                        { 
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, mdl_ValorDevuelto.Objeto); 
                        }
                    }
                    return;
                }

                //El excel
                obj_XLWorkbook = (ClosedXML.Excel.XLWorkbook)mdl_ValorDevuelto.Objeto_Auxiliar_1;


                //Se trata de guardar el fichero
                SaveFileDialog obj_SaveFileDialog = new SaveFileDialog();

                obj_SaveFileDialog.FileName = "LibroDiario.xlsx";
                obj_SaveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                obj_SaveFileDialog.Title = "Excel";

                // Cancelling the save dialog writes nothing and shows no message, but the workbook
                // is still disposed in finally.
                if (obj_SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Any error while writing goes to the general catch, which logs it and shows
                    // the export error instead of the success message.
                    obj_XLWorkbook.SaveAs(obj_SaveFileDialog.FileName);
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Ruta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO(), obj_SaveFileDialog.FileName);
                }
                
            }
            //Mensajes
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception _ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroDiario_Completed");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
            finally
            {
                // Runs on every path after the cast, so the workbook built on the worker thread is
                // released whether it was saved, the save was cancelled or writing failed.
                if (obj_XLWorkbook != null)
                {
                    obj_XLWorkbook.Dispose();
                }
            }
        }
        #endregion

    }
}
