/*
 * Builds an accounting report from diario lines and either passes it to a report library loaded by
 * reflection or writes it to an Excel workbook with ClosedXML. Both paths disable the form, show a
 * modal wait dialog and run a BackgroundWorker. Its DoWork validates the screen, loads the report
 * header with its lines, and fetches diario lines for the current company and dates, and also for
 * a second company and dates when the comparative box is checked.
 * Calculos_Por_IdInformeContableLinea and the recursive Calculos turn those lines into totals
 * keyed by report line id. The totals, company models and dates are shared fields written by
 * DoWork and read later by the Completed handlers and the Excel writers, so those readers rely on
 * a DoWork run that succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;
using EF = BrireRio;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Controladora para controlar la pantalla P_InformeContableImpresion
    /// </summary>
    public class P_InformeContableImpresion_Controladora
    {
        #region Objetos de control de la pantalla y clases

        /// <summary>
        /// Formulario PE_Esperando para mostrar la espera al grabar o al eliminar
        /// </summary>
        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;

        /// <summary>
        /// Formulario P_InformeContableImpresion que se controla
        /// </summary>
        private P_InformeContableImpresion g_frm_P_InformeContableImpresion = null;

        /// <summary>
        /// objeto para llamar a SP de CTA_DiarioLinea
        /// </summary>
        private _1_Datos.CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new _1_Datos.CTA_DiarioLinea_Datos();

        /// <summary>
        /// objeto para llamar a SP de CTA_InformesContablesCabecera
        /// </summary>
        private _1_Datos.CTA_InformesContablesCabecera_Datos g_obj_CTA_InformesContablesCabecera_Datos = new _1_Datos.CTA_InformesContablesCabecera_Datos();

        /// <summary>
        /// objeto para llamar a SP de CTA_InformesContablesLinea
        /// </summary>
        private _1_Datos.CTA_InformesContablesLinea_Datos g_obj_CTA_InformesContablesLinea_Datos = new _1_Datos.CTA_InformesContablesLinea_Datos();

        /// <summary>
        /// objeto para llamar a SP de CTA_InformesContablesLineaDesglose
        /// </summary>
        private _1_Datos.CTA_InformesContablesLineaDesglose_Datos g_obj_CTA_InformesContablesLineaDesglose_Datos = new _1_Datos.CTA_InformesContablesLineaDesglose_Datos();

        /// <summary>
        /// objeto para llamar a SP de CTA_InformesContablesLineAcumulados
        /// </summary>
        private _1_Datos.CTA_InformesContablesLineaAcumulados_Datos g_obj_CTA_InformesContablesLineaAcumulados_Datos = new _1_Datos.CTA_InformesContablesLineaAcumulados_Datos();

        /// <summary>
        /// variable que guarda el valor de id informecontable que viene por defecto
        /// </summary>
        public long g_lng_idInformeContableCabecera = -1;

        /// <summary>
        /// objeto para cargar el combo de nivel
        /// </summary>
        private List<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo> g_lst_NivelTitulo_INTERNO_ComboBox_Modelo = null;

        /// <summary>
        /// informe contable con sus líneas que se va a calcular
        /// </summary>
        private EF.CTA_InformesContablesCabecera g_mdl_CTA_InformesContablesCabecera = null;

        /// <summary>
        ///     Variable que guarda los importes calculados correspondientes a los cálculos de actual
        /// </summary>
        private Dictionary<long, decimal?> g_dct_Calculos_Por_IdInformeContableLinea_Actual = new Dictionary<long, decimal?>();
        /// <summary>
        /// empresa actual para el informe contable
        /// </summary>
        private EF.GEN_Empresas g_mdl_GEN_Empresas_Actual = null;
        /// <summary>
        ///  fecha desde actual para el informe contable
        /// </summary>
        private DateTime? g_dtt_FechaDesde_Actual = null;

        /// <summary>
        /// fecha hasta actual para el informe contable
        /// </summary>
        private DateTime? g_dtt_FechaHasta_Actual = null;

        /// <summary>
        ///     Variable que guarda los importes calculados correspondientes a los cálculos de comparativa
        /// </summary>
        private Dictionary<long, decimal?> g_dct_Calculos_Por_IdInformeContableLinea_Comparativa = new Dictionary<long, decimal?>();
        /// <summary>
        /// empresa comparativa para el informe contable
        /// </summary>
        private EF.GEN_Empresas g_mdl_GEN_Empresas_Comparativa = null;
        /// <summary>
        /// fecha desde comparativa para el informe contable
        /// </summary>
        private DateTime? g_dtt_FechaDesde_Comparativa = null;

        /// <summary>
        /// fecha hasta comparativa para el informe contable
        /// </summary>
        private DateTime? g_dtt_FechaHasta_Comparativa = null;

        /// <summary>
        /// variables para controlar las columnas y letras para exportar a excel
        /// </summary>
        private int int_Columna_LibroDiario_Actual = 9;
        /// <summary>
        /// Column 2 (B) is where the current company block of every sheet header starts, and column
        /// 7 (G) is where the comparative block starts. Each block spans four columns, B:E and G:J,
        /// which is why Formatear_Celda is later given those literal letters. The amount columns
        /// are 9 and 11, each merged with the next one, giving I:J for current and K:L for
        /// comparative amounts, while the line description is merged over A:H to their left.
        /// </summary>
        private int int_Columna_Cabecera_Actual = 2;
        private int int_Columna_Cabecera_Comparativa = 7;
        private string str_Columna_LibroDiario_Actual_Letra = "I";
        private int int_Columna_LibroDiario_Comparativa = 11;
        private string str_Columna_LibroDiario_Comparativa_Letra = "K";

        #endregion


        #region Constructor y carga inicial

        /// <summary>
        /// constructor de la clase
        /// </summary>
        /// <param name="_frm_P_InformeContableImpresion">formulario que se controla</param>
        /// <param name="_lng_idInformeContableCabecera">valor del id informe contable</param>
        public P_InformeContableImpresion_Controladora(P_InformeContableImpresion _frm_P_InformeContableImpresion, long _lng_idInformeContableCabecera)
        {
            // Only the form and the header id are kept at this point. The header with its lines,
            // the companies and the dates are loaded inside each background run, not here.
            g_frm_P_InformeContableImpresion = _frm_P_InformeContableImpresion;
            g_lng_idInformeContableCabecera = _lng_idInformeContableCabecera;

            //inicializo la pantalla
            Cargar_DatosIniciales();
        }

        /// <summary>
        /// metodo para cargar la pantalla por defecto
        /// </summary>
        public void Cargar_DatosIniciales()
        {
            //inicializo los combos
            g_lst_NivelTitulo_INTERNO_ComboBox_Modelo = AlleMex.General.ListadosEstaticos.Devolver_InformesContables_NivelTitulo();
            g_frm_P_InformeContableImpresion.Selsaro_ComboBox_NivelTitulo.Items.Clear();
            // The combo is bound to INTERNO_ComboBox_Modelo items. The print Completed handler and
            // the Excel writer both cast SelectedItem to that type and int.Parse its
            // Identificador, using it as the lowest nivelTitulo that is shown, so every item needs
            // a numeric Identificador.
            g_frm_P_InformeContableImpresion.Selsaro_ComboBox_NivelTitulo.DataSource = g_lst_NivelTitulo_INTERNO_ComboBox_Modelo;
            // Index 0 makes the first level the default, so a selection already exists when a
            // report is generated.
            g_frm_P_InformeContableImpresion.Selsaro_ComboBox_NivelTitulo.SelectedIndex = 0;
        }

        /// <summary>
        /// metodo para cargar ciertos campos por defecto si se han configurado en los parámetros programas
        /// </summary>
        public void Cargar_DatosPorDefecto()
        {
            try
            {
                // The work date goes to Fecha, and EjercicioActivo's temporadaFechaInicio and
                // temporadaFechaFin go to FechaDesde and FechaHasta, all as dd/MM/yyyy text in the
                // invariant culture. DoWork later reads FechaDesde and FechaHasta back with
                // DateTime.ParseExact using the same pattern, so the two sides must change
                // together.
                g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformeContableImpresion.P_Base_FechaTrabajo.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaInicio.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Fecha = g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.EjercicioActivo.temporadaFechaFin.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                // A Control_Errores is swallowed without logging, and any other exception is
                // logged. In both cases the boxes keep what they held. The constructor only loads
                // the combo, so these defaults are set only when this method is called.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformeContableImpresion_Controladora/Cargar_DatosPorDefecto");
            }
        }

        #endregion


        #region Imprimir

        /// <summary>
        /// metodo para validar y mandar a imprimir
        /// </summary>
        public void GenerarImpresion()
        {
            // The worker is started before ShowDialog, which blocks here while pumping messages.
            // RunWorkerCompleted is raised on this UI thread through that loop: it closes the wait
            // dialog and re-enables the form, and only then does ShowDialog return. The form stays
            // disabled for the whole run because DoWork reads its controls.
            try
            {
                //activo la espera para que el usuario no pueda utilizar la aplicacion hasta que se terminen de grabar los datos
                g_frm_P_InformeContableImpresion.Enabled = false;

                // The wait dialog is kept in a field so that the Completed handler, which runs in
                // a different method, can close it. Completed sets the field back to null
                // afterwards.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
                System.ComponentModel.BackgroundWorker obj_BackgroundWorker = new System.ComponentModel.BackgroundWorker();
                obj_BackgroundWorker.DoWork += TareaAsincrona_GenerarImpresion_DoWork;
                obj_BackgroundWorker.RunWorkerCompleted += TareaAsincrona_GenerarImpresion_Completed;
                obj_BackgroundWorker.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If creating the dialog, starting the worker or showing the dialog throws, this
                // closes the dialog if it exists and re-enables the form, so the screen is not
                // left locked. It then logs the error and shows the generic generate-data message.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformeContableImpresion.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/GenerarImpresion");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// proceso que se ejecuta de forma asíncrona TareaAsincrona_GenerarImpresion_DoWork
        /// </summary>
        private void TareaAsincrona_GenerarImpresion_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoValidacion = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevueltoValidacion.TodoCorrecto = true;

            try
            {
                //reseteo
                g_dct_Calculos_Por_IdInformeContableLinea_Actual = new Dictionary<long, decimal?>();
                // Both dictionaries are replaced at the start of every run because Calculos skips
                // any line id that is already present, so old keys would keep the previous run's
                // totals. The company and date fields are not reset here; they are only
                // overwritten by the branches that assign them.
                g_dct_Calculos_Por_IdInformeContableLinea_Comparativa = new Dictionary<long, decimal?>();

                // Validation runs on the worker thread and reads the form controls. If it fails,
                // its model is passed through unchanged in the else branch, so its message and the
                // control stored in Objeto reach Completed for focusing.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = ValidarDatos();
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The header is loaded by its id. The calculation then reads its line
                    // collection and, for each line, the desglose and acumulados collections,
                    // treating any that is null or empty as having nothing to add. A null header
                    // ends the run with the not-found message.
                    g_mdl_CTA_InformesContablesCabecera = g_obj_CTA_InformesContablesCabecera_Datos.Obtener_Modelo_Por_Id(g_lng_idInformeContableCabecera, true);
                    if (g_mdl_CTA_InformesContablesCabecera != null)
                    {
                        //ACTUAL
                        g_dtt_FechaDesde_Actual = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        // The date text must be exactly dd/MM/yyyy. ValidarDatos has already
                        // checked it with Fecha_Validacion, and ParseExact throws FormatException
                        // for anything else, which the generic catch turns into the generate-data
                        // error. The current company comes from
                        // P_Base_ValoresGenerales.lng_idEmpresa, not from a selection on this
                        // screen.
                        g_dtt_FechaHasta_Actual = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        g_mdl_GEN_Empresas_Actual = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.lng_idEmpresa);

                        //realizo los cálculos
                        List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Actual = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeContable_Por_FechasIdEmpresa(
                            g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.lng_idEmpresa,
                            g_dtt_FechaDesde_Actual.Value,
                            g_dtt_FechaHasta_Actual.Value,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Apertura.Checked,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Regularizacion.Checked,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Cierre.Checked
                            );

                        // The current diario lines are fetched for that company and range, with
                        // the apertura, regularizacion and cierre checkbox values passed on. The
                        // dictionary field is passed by ref so Calculos writes straight into it.
                        // If the list is empty, only accumulations can give a title line a value.
                        Calculos_Por_IdInformeContableLinea(lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Actual, ref g_dct_Calculos_Por_IdInformeContableLinea_Actual);

                        //COMPARATIVA
                        if (g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked)
                        {
                            // The comparative run repeats the current one with its own company,
                            // taken from the F3 selector's Id, and with its own dates and
                            // checkboxes. Its totals go into a separate dictionary keyed by the
                            // same report line ids, which lets each line show both columns side by
                            // side.
                            g_dtt_FechaDesde_Comparativa = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            g_dtt_FechaHasta_Comparativa = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            g_mdl_GEN_Empresas_Comparativa = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id);

                            //realizo los cálculos
                            List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Comparativa = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeContable_Por_FechasIdEmpresa(
                                g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id,
                                g_dtt_FechaDesde_Comparativa.Value,
                                g_dtt_FechaHasta_Comparativa.Value,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Apertura.Checked,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Regularizacion.Checked,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Cierre.Checked
                                );

                            // The same header lines are calculated again against the comparative
                            // diario lines, so both dictionaries end up with an entry for every
                            // title line.
                            Calculos_Por_IdInformeContableLinea(lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Comparativa, ref g_dct_Calculos_Por_IdInformeContableLinea_Comparativa);
                        }
                    }
                    else
                    {
                        // Reached when no header exists for g_lng_idInformeContableCabecera.
                        // Completed shows this not-found message.
                        obj_ValorDevueltoValidacion.TodoCorrecto = false;
                        obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO();
                    }
                }
                else
                {
                    obj_ValorDevueltoValidacion = obj_ValorDevuelto;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // The ThreadAbortException is logged and turned into the generic message. The
                // runtime rethrows it at the end of this catch, but the finally block still stores
                // the result first.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/TareaAsincrona_GenerarImpresion_DoWork");
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // A Control_Errores, such as the one Calculos_Por_IdInformeContableLinea throws
                // around any calculation failure, is not logged here. This handler only sets the
                // generic generate-data message.
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/TareaAsincrona_GenerarImpresion_DoWork");
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = obj_ValorDevueltoValidacion;
            }
        }

        /// <summary>
        /// proceso que se ejecuta de forma asíncrona TareaAsincrona_GenerarImpresion_Completed
        /// </summary>
        private void TareaAsincrona_GenerarImpresion_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //desactivar la espera del formulario
            if (g_frm_PE_Esperando != null)
            {
                // Closing the wait dialog is what lets ShowDialog in GenerarImpresion return. The
                // form is re-enabled before any message box, so the focus move that follows
                // targets an enabled control.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformeContableImpresion.Enabled = true;
            try
            {
                // e.Result is always the model stored by DoWork's finally block. On failure, a
                // message is shown only when it is not blank, and focus then moves to the control
                // in Objeto, such as the title box or a date box flagged by ValidarDatos.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);

                        if (obj_ValorDevuelto.Objeto != null)
                        {
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableImpresion, obj_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    // The page box is optional. A blank box gives 0, and a positive entry n gives
                    // n - 1, so "3" becomes 2. An entry of 0 or a negative number also leaves 0.
                    // Text that is not an integer makes int.Parse throw FormatException, which the
                    // generic catch logs, and no report is opened.
                    int int_Pagina = 0;
                    if (g_frm_P_InformeContableImpresion.Selsaro_TextBox_Pagina.Text.Trim().Length > 0)
                    {
                        int int_PaginaIntroducido = int.Parse(g_frm_P_InformeContableImpresion.Selsaro_TextBox_Pagina.Text.Trim());
                        if (int_PaginaIntroducido > 0)
                        {
                            int_Pagina = int_PaginaIntroducido - 1;
                        }
                    }

                    //creo el objeto para llamar a la clase Informes, en concreto al procedimiento que abre la pantalla del informe contable
                    System.Reflection.Assembly obj_ClaseInformes = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + ".dll");
                    Type obj_Type = obj_ClaseInformes.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_INFORMES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES);
                    object obj_DatosInformes = Activator.CreateInstance(obj_Type);
                    System.Reflection.MethodInfo obj_MethodInfo = obj_DatosInformes.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMECONTABLE, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // The fifteen arguments are positional and must match the target method's
                    // parameters in order and type. They are: the header, the current totals, the
                    // current company and its non-null dates, the comparative flag, the
                    // comparative totals, the comparative company and its nullable dates, the
                    // title text, the level parsed from the combo, the details and blank-accounts
                    // flags, and the zero-based page.
                    System.Object[] argumentos = new System.Object[] { g_mdl_CTA_InformesContablesCabecera, g_dct_Calculos_Por_IdInformeContableLinea_Actual, g_mdl_GEN_Empresas_Actual, g_dtt_FechaDesde_Actual.Value,
                        g_dtt_FechaHasta_Actual.Value, g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked, g_dct_Calculos_Por_IdInformeContableLinea_Comparativa, g_mdl_GEN_Empresas_Comparativa,
                        g_dtt_FechaDesde_Comparativa, g_dtt_FechaHasta_Comparativa, g_frm_P_InformeContableImpresion.Selsaro_TextBox_Titulo.Text,
                        int.Parse(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_InformeContableImpresion.Selsaro_ComboBox_NivelTitulo.SelectedItem).Identificador),
                        g_frm_P_InformeContableImpresion.Selsaro_CheckBox_MostrarDetalles.Checked,g_frm_P_InformeContableImpresion.Selsaro_CheckBox_CuentasEnBlanco.Checked,
                        int_Pagina};
                    obj_MethodInfo.Invoke(obj_DatosInformes, argumentos);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformeContableImpresion_Controladora/TareaAsincrona_GenerarImpresion_Completed");
            }
        }

        #endregion


        #region Validar

        /// <summary>
        ///  metodo para validar los datos de la pantalla
        /// </summary>
        /// <returns>objeto que devuelve true si está correcto y false si no lo está</returns>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;

            try
            {
                if ((obj_ValorDevuelto.TodoCorrecto) && (g_frm_P_InformeContableImpresion.Selsaro_TextBox_Titulo.Text.Trim().Length == 0))
                {
                    obj_ValorDevuelto.TodoCorrecto = false;
                    obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_Label_Titulo.Text);
                    obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_TextBox_Titulo;
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // The text is first trimmed of spaces and slashes, so a box holding only its
                    // separators trims to an empty string. A Fecha_Validacion result of 1 is
                    // reported with the empty-field message and 2 with the incorrect-date message.
                    // Any other value lets the check pass.
                    int int_Id_Mensaje = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Id_Mensaje == 1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha;
                    }
                    else
                    {
                        if (int_Id_Mensaje == 2)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                            obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Fecha;
                        }
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // Same two outcomes for the range start, which DoWork parses with ParseExact
                    // once every check has passed.
                    int int_Id_Mensaje = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Id_Mensaje == 1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde;
                    }
                    else
                    {
                        if (int_Id_Mensaje == 2)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Descripcion);
                            obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde;
                        }
                    }
                }
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    // Same two outcomes for the range end, the upper date passed to the diario
                    // query.
                    int int_Id_Mensaje = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (int_Id_Mensaje == 1)
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Descripcion);
                        obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta;
                    }
                    else
                    {
                        if (int_Id_Mensaje == 2)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Descripcion);
                            obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta;
                        }
                    }
                }

                //si es comparativa entonces seran obligatorios los valores de empresa, fecha desde y fecha hasta
                if ((obj_ValorDevuelto.TodoCorrecto) && (g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked))
                {
                    // The company selector is reported as empty only when both its code and its
                    // description are blank. Both this case and the next one move focus to the
                    // selector's code text box.
                    if ((obj_ValorDevuelto.TodoCorrecto) && (g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0)
                        && (g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0))
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                    // When the code or the description has text but Id is still -1, the
                    // F3-incorrect message is used instead. For example, a typed code with no
                    // resolved Id fails here. If both fields were blank, the check above already
                    // failed and this one is skipped.
                    if ((obj_ValorDevuelto.TodoCorrecto) && ((g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0)
                        || (g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0))
                        && (g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id == -1))
                    {
                        obj_ValorDevuelto.TodoCorrecto = false;
                        obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                    if (obj_ValorDevuelto.TodoCorrecto)
                    {
                        // Comparative dates follow the same rules as the current ones. They are
                        // required, and parsed in DoWork, only while the comparative box is
                        // checked.
                        int int_Id_Mensaje = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        if (int_Id_Mensaje == 1)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Descripcion);
                            obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde;
                        }
                        else
                        {
                            if (int_Id_Mensaje == 2)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde;
                            }
                        }
                    }

                    if (obj_ValorDevuelto.TodoCorrecto)
                    {
                        int int_Id_Mensaje = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        if (int_Id_Mensaje == 1)
                        {
                            obj_ValorDevuelto.TodoCorrecto = false;
                            obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Descripcion);
                            obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta;
                        }
                        else
                        {
                            if (int_Id_Mensaje == 2)
                            {
                                obj_ValorDevuelto.TodoCorrecto = false;
                                obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Descripcion);
                                obj_ValorDevuelto.Objeto = g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta;
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Any exception while reading the controls replaces whatever message was set with
                // the generic screen-validation error.
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/ValidarDatos");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return obj_ValorDevuelto;
        }

        #endregion


        #region Calulos

        /// <summary>
        /// metodo para recoger los importes por cada CTA_InformesContablesLinea
        /// </summary>
        /// <param name="_lst_INTERNO_CTA_DiarioLinea_AUX_Modelo">lista de asientos con sus estructuras ya calculadas</param>
        /// <param name="_dct_Calculos_Por_IdInformeContableLinea_Actual">listado con cada línea con su importe calculado</param>
        private void Calculos_Por_IdInformeContableLinea(List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo, ref Dictionary<long, decimal?> _dct_Calculos_Por_IdInformeContableLinea_Actual)
        {
            try
            {
                // Lines are processed in ascending linea order. Calculos fills each title line's
                // entry the first time that line is reached, either in this loop or earlier
                // through an accumulation that referenced it. A null or empty line collection
                // leaves the dictionary empty.
                if ((g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea != null) && (g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea.Count > 0))
                {
                    //realizo los calculos linea a linea para ir calculando las formulas
                    foreach (EF.CTA_InformesContablesLinea obj_CTA_InformesContablesLinea in g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea.OrderBy(m => m.linea))
                    {
                        //realizo el calculo de la linea
                        Calculos(obj_CTA_InformesContablesLinea, _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo, ref _dct_Calculos_Por_IdInformeContableLinea_Actual);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a decimal division by zero inside an accumulation, is
                // wrapped in Control_Errores. DoWork catches that as the generic generate-data
                // error.
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "P_InformeContableImpresion_Controladora/Calculos_Por_IdInformeContableLinea", true);
            }
        }

        /// <summary>
        /// metodo para recoger los importes por cada CTA_InformesContablesLinea
        /// </summary>
        /// <param name="_mdl_CTA_InformesContablesLinea">linea a calcular</param>
        /// <param name="_lst_INTERNO_CTA_DiarioLinea_AUX_Modelo">lista de asientos con sus estructuras ya calculadas</param>
        /// <param name="_dct_Calculos_Por_IdInformeContableLinea_Actual">listado con cada línea con su importe calculado</param>
        private void Calculos(EF.CTA_InformesContablesLinea _mdl_CTA_InformesContablesLinea, List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo, ref Dictionary<long, decimal?> _dct_Calculos_Por_IdInformeContableLinea_Actual)
        {
            // A line that already has a key is skipped. This avoids recalculating lines reached
            // earlier by recursion and also stops cycles. Only lines whose lineaEspecial equals
            // the title code get an entry; any other line leaves no key, which the display methods
            // read as 0 and which accumulations referencing it skip.
            if (_dct_Calculos_Por_IdInformeContableLinea_Actual.ContainsKey(_mdl_CTA_InformesContablesLinea.id) == false)
            {
                //para líneas de tipo titulo
                if (_mdl_CTA_InformesContablesLinea.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo))
                {
                    // The total starts as null, meaning no amount yet. It becomes a number only
                    // when a desglose row matches diario lines or an accumulation has a value, so
                    // a title with neither keeps a null entry.
                    decimal? decimal_Totales_DebeHaber = null;
                    // The null entry is stored before anything else. The recursion note further
                    // down relies on it.
                    _dct_Calculos_Por_IdInformeContableLinea_Actual[_mdl_CTA_InformesContablesLinea.id] = null;
                    //realizo los cálculos de la linea del título correspondiente
                    #region Cálculo Line DiarioLinea

                    //calculo la linea del libro diario
                    if ((_lst_INTERNO_CTA_DiarioLinea_AUX_Modelo != null) && (_lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.Count > 0))
                    {
                        //desgloso la cuenta
                        decimal? decimal_ImporteCuenta = null;
                        // Desglose rows are read in linea order, and each adds its controlled
                        // account balance to the title total. A row with idMayor matches diario
                        // lines by that id; any other row matches them by account-code prefix.
                        if ((_mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaDesglose != null) && (_mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaDesglose.Count > 0))
                        {
                            //desglose linea a linea por la linea
                            foreach (EF.CTA_InformesContablesLineaDesglose obj_CTA_InformesContablesLineaDesglose in _mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaDesglose.OrderBy(m => m.linea))
                            {
                                //si es por mayor
                                if (obj_CTA_InformesContablesLineaDesglose.idMayor != null)
                                {
                                    // Reset for every desglose row, so an account with no diario
                                    // lines adds nothing instead of carrying over the previous
                                    // row's balance.
                                    decimal_ImporteCuenta = null;

                                    //recojo todos los importes de la cuenta
                                    List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.Where(m => m.idMayor == obj_CTA_InformesContablesLineaDesglose.idMayor.Value).ToList();
                                    if ((lst_INTERNO_CTA_DiarioLinea_AUX_Modelo != null) && (lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.Count > 0))
                                    {
                                        // The balance is debe minus haber: a diario line marked
                                        // "H" subtracts its importe and any other mark adds it.
                                        // For example, lines D 100, D 20 and H 50 give 70.
                                        decimal_ImporteCuenta = 0;
                                        foreach (_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo obj_INTERNO_CTA_DiarioLinea_AUX_Modelo in lst_INTERNO_CTA_DiarioLinea_AUX_Modelo)
                                        {
                                            //Debe o Haber
                                            if (obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.debeHaber.Equals("H"))
                                            {
                                                decimal_ImporteCuenta = decimal_ImporteCuenta - obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.importe;
                                            }
                                            else
                                            {
                                                decimal_ImporteCuenta = decimal_ImporteCuenta + obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.importe;
                                            }
                                        }
                                        //control de importes
                                        if (decimal_ImporteCuenta <= 0)
                                        {
                                            // control_DebeHaber keeps only one side of the
                                            // balance. With "D", a balance of zero or below
                                            // becomes 0; with "H", a positive balance becomes 0;
                                            // any other value leaves it as is. With the 70 above,
                                            // "D" keeps 70 and "H" gives 0. A balance of -40 gives
                                            // 0 under "D" and stays -40 under "H".
                                            if (obj_CTA_InformesContablesLineaDesglose.control_DebeHaber.Equals("D"))
                                            {
                                                decimal_ImporteCuenta = 0;
                                            }
                                        }
                                        else
                                        {
                                            if (obj_CTA_InformesContablesLineaDesglose.control_DebeHaber.Equals("H"))
                                            {
                                                decimal_ImporteCuenta = 0;
                                            }
                                        }
                                    }

                                    //sumo o resto a los importes finales
                                    if (decimal_ImporteCuenta.HasValue)
                                    {
                                        // Any balance that exists, even 0 after the control, turns
                                        // a null total into 0 before it is added. The title then
                                        // counts as having a value for every line that accumulates
                                        // it.
                                        if (decimal_Totales_DebeHaber == null)
                                        {
                                            decimal_Totales_DebeHaber = 0;
                                        }
                                        decimal_Totales_DebeHaber = decimal_Totales_DebeHaber + decimal_ImporteCuenta.Value;
                                    }
                                }
                                else
                                {
                                    // For a row without idMayor, the account code comes from the
                                    // linked CTA_PlanGeneralContable. When idPlanGeneralContable
                                    // is null the prefix stays empty, and since every string
                                    // starts with an empty string, every diario line in the list
                                    // is taken.
                                    string str_Cuenta = "";
                                    if (obj_CTA_InformesContablesLineaDesglose.idPlanGeneralContable != null)
                                    {
                                        str_Cuenta = obj_CTA_InformesContablesLineaDesglose.CTA_PlanGeneralContable.codigo;
                                    }

                                    //si es por plan general contable
                                    decimal_ImporteCuenta = null;
                                    //recojo todos los importes de la cuenta
                                    List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo = _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.Where(m => m.Mayor_Codigo.StartsWith(str_Cuenta)).ToList();
                                    // Prefix matching means a code such as "43" takes diario lines
                                    // whose Mayor_Codigo is "430", "4300001" and so on, all summed
                                    // into one balance before the control is applied.
                                    if ((lst_INTERNO_CTA_DiarioLinea_AUX_Modelo != null) && (lst_INTERNO_CTA_DiarioLinea_AUX_Modelo.Count > 0))
                                    {
                                        decimal_ImporteCuenta = 0;
                                        foreach (_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo obj_INTERNO_CTA_DiarioLinea_AUX_Modelo in lst_INTERNO_CTA_DiarioLinea_AUX_Modelo)
                                        {
                                            if (obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.debeHaber.Equals("H"))
                                            {
                                                decimal_ImporteCuenta = decimal_ImporteCuenta - obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.importe;
                                            }
                                            else
                                            {
                                                decimal_ImporteCuenta = decimal_ImporteCuenta + obj_INTERNO_CTA_DiarioLinea_AUX_Modelo.importe;
                                            }
                                        }
                                        // Same one-sided control as in the idMayor branch. It is
                                        // applied to the combined balance of all matched accounts,
                                        // not to each account separately.
                                        if (decimal_ImporteCuenta <= 0)
                                        {
                                            if (obj_CTA_InformesContablesLineaDesglose.control_DebeHaber.Equals("D"))
                                            {
                                                decimal_ImporteCuenta = 0;
                                            }
                                        }
                                        else
                                        {
                                            if (obj_CTA_InformesContablesLineaDesglose.control_DebeHaber.Equals("H"))
                                            {
                                                decimal_ImporteCuenta = 0;
                                            }
                                        }
                                    }

                                    //sumo o resto a los importes finales
                                    if (decimal_ImporteCuenta.HasValue)
                                    {
                                        if (decimal_Totales_DebeHaber == null)
                                        {
                                            decimal_Totales_DebeHaber = 0;
                                        }
                                        decimal_Totales_DebeHaber = decimal_Totales_DebeHaber + decimal_ImporteCuenta.Value;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region Operaciones de Acumulados
                    //realizo las operaciones de las líneas a las que esta vinculada
                    if ((_mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaAcumulados != null) && (_mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaAcumulados.Count > 0))
                    {
                        //recojo los valores de las lineas a las que esta vinculada
                        decimal? decimal_LinesAcumulados = null;
                        // Accumulations are applied in linea order on top of the total from the
                        // desglose rows, so order matters when multiply or divide is involved. For
                        // a total of 10, SUMAR of a line worth 5 followed by MULTIPLICAR of a line
                        // worth 2 gives 30, while the reverse order gives 25.
                        EF.CTA_InformesContablesLinea obj_CTA_InformesContablesLineaAux = null;

                        //desglose linea a linea por la linea
                        foreach (EF.CTA_InformesContablesLineaAcumulados obj_CTA_InformesContablesLineaAcumulados in _mdl_CTA_InformesContablesLinea.CTA_InformesContablesLineaAcumulados.OrderBy(m => m.linea))
                        {
                            decimal_LinesAcumulados = null;
                            // The referenced line's value is taken from the dictionary when
                            // present. It can be null there when that line had no amounts, or when
                            // it is still being calculated further up the recursion.
                            if (_dct_Calculos_Por_IdInformeContableLinea_Actual.ContainsKey(obj_CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion))
                            {
                                //le sumo el valor a la operacion
                                decimal_LinesAcumulados = _dct_Calculos_Por_IdInformeContableLinea_Actual[obj_CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion];
                            }
                            else
                            {
                                // Otherwise the referenced line is looked up in the same header
                                // and calculated now. If it is not in the header, or is not a
                                // title line, no entry appears and this accumulation adds nothing.
                                obj_CTA_InformesContablesLineaAux = g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea.Where(m => m.id.Equals(obj_CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion)).FirstOrDefault();
                                if (obj_CTA_InformesContablesLineaAux != null)
                                {
                                    // Recursion ends because each title line adds its own entry,
                                    // empty at first, before working out its accumulations. A line
                                    // that accumulates itself, directly or through a chain, finds
                                    // that empty entry and so does not see its own value.
                                    Calculos(obj_CTA_InformesContablesLineaAux, _lst_INTERNO_CTA_DiarioLinea_AUX_Modelo, ref _dct_Calculos_Por_IdInformeContableLinea_Actual);
                                    if (_dct_Calculos_Por_IdInformeContableLinea_Actual.ContainsKey(obj_CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion))
                                    {
                                        decimal_LinesAcumulados = _dct_Calculos_Por_IdInformeContableLinea_Actual[obj_CTA_InformesContablesLineaAcumulados.idInformeContableLinea_Operacion];
                                    }
                                }
                            }
                            //añado todo al titulo pertinente
                            if (decimal_LinesAcumulados.HasValue)
                            {
                                //si el titulo es null entonces esta a 0
                                if (decimal_Totales_DebeHaber == null)
                                {
                                    // Once a referenced value exists, a null total becomes 0, so
                                    // the first operation starts from 0. For example, SUMAR 80
                                    // gives 80 and RESTAR 80 gives -80, while MULTIPLICAR and
                                    // DIVIDIR give 0.
                                    decimal_Totales_DebeHaber = 0;
                                }

                                //ejecuta las acciones según la operacion del calculo
                                if ((obj_CTA_InformesContablesLineaAcumulados.calculo_operacion != null) && (obj_CTA_InformesContablesLineaAcumulados.calculo_valor != null))
                                {
                                    // The stored code is turned into text with ToString and
                                    // compared with the Codigo of each operation model in
                                    // Variables_Contabilidad, so those Codigo strings must equal
                                    // the text form of the stored values.
                                    if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados + obj_CTA_InformesContablesLineaAcumulados.calculo_valor;
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados - obj_CTA_InformesContablesLineaAcumulados.calculo_valor;
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados * obj_CTA_InformesContablesLineaAcumulados.calculo_valor;
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo))
                                    {
                                        // A calculo_valor of 0 makes this decimal division throw
                                        // DivideByZeroException. That ends the whole run through
                                        // the wrapper in Calculos_Por_IdInformeContableLinea.
                                        decimal_LinesAcumulados = decimal_LinesAcumulados / obj_CTA_InformesContablesLineaAcumulados.calculo_valor;
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados * (obj_CTA_InformesContablesLineaAcumulados.calculo_valor / 100);
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados + (decimal_LinesAcumulados * (obj_CTA_InformesContablesLineaAcumulados.calculo_valor / 100));
                                    }
                                    else if (obj_CTA_InformesContablesLineaAcumulados.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Codigo))
                                    {
                                        decimal_LinesAcumulados = decimal_LinesAcumulados - (decimal_LinesAcumulados * (obj_CTA_InformesContablesLineaAcumulados.calculo_valor / 100));
                                    }
                                }
                                //realiza el calculo
                                if (obj_CTA_InformesContablesLineaAcumulados.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Codigo))
                                {
                                    decimal_Totales_DebeHaber = decimal_Totales_DebeHaber + decimal_LinesAcumulados;
                                }
                                else if (obj_CTA_InformesContablesLineaAcumulados.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo))
                                {
                                    decimal_Totales_DebeHaber = decimal_Totales_DebeHaber - decimal_LinesAcumulados;
                                }
                                else if (obj_CTA_InformesContablesLineaAcumulados.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo))
                                {
                                    decimal_Totales_DebeHaber = decimal_Totales_DebeHaber.Value * decimal_LinesAcumulados.Value;
                                }
                                else if (obj_CTA_InformesContablesLineaAcumulados.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo))
                                {
                                    // Dividing by an accumulated value of 0 throws
                                    // DivideByZeroException, with the same outcome as the
                                    // calculo_valor case.
                                    decimal_Totales_DebeHaber = decimal_Totales_DebeHaber.Value / decimal_LinesAcumulados.Value;
                                }
                            }
                        }
                    }
                    #endregion
                    //añado la linea al listado de calculos
                    _dct_Calculos_Por_IdInformeContableLinea_Actual[_mdl_CTA_InformesContablesLinea.id] = decimal_Totales_DebeHaber;
                }
            }
        }

        #endregion


        #region Excel

        /// <summary>
        ///  metodo para generar el excel del libro diario del asiento contable
        /// </summary>
        public void ExportarExcel_LibroDiario()
        {
            // Uses the same disable-form, wait-dialog and BackgroundWorker sequence as
            // GenerarImpresion, here with the generating-data message. The workbook is built on
            // the worker thread and saved from the Completed handler on the UI thread.
            try
            {
                //activo la espera para que el usuario no pueda utilizar la aplicacion hasta que se terminen de grabar los datos
                g_frm_P_InformeContableImpresion.Enabled = false;

                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                System.ComponentModel.BackgroundWorker obj_BackgroundWorker = new System.ComponentModel.BackgroundWorker();
                obj_BackgroundWorker.DoWork += TareaAsincrona_ExportarExcel_LibroDiario_DoWork;
                obj_BackgroundWorker.RunWorkerCompleted += TareaAsincrona_ExportarExcel_LibroDiario_Completed;
                obj_BackgroundWorker.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_InformeContableImpresion.Enabled = true;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroDiario");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
        }

        /// <summary>
        /// proceso que se ejecuta de forma asíncrona TareaAsincrona_ExportarExcel_LibroDiario_DoWork
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroDiario_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Repeats the print worker's validation, loading and calculation steps, then builds
            // the workbook and returns it in Objeto_Auxiliar_1 so Completed can save it. A
            // validation failure or a missing header returns no workbook.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoValidacion = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevueltoValidacion.TodoCorrecto = true;

            try
            {
                //reseteo
                g_dct_Calculos_Por_IdInformeContableLinea_Actual = new Dictionary<long, decimal?>();
                // Replaced for the same reason as in the print worker: Calculos skips ids that are
                // already present.
                g_dct_Calculos_Por_IdInformeContableLinea_Comparativa = new Dictionary<long, decimal?>();

                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = ValidarDatos();
                if (obj_ValorDevuelto.TodoCorrecto)
                {
                    g_mdl_CTA_InformesContablesCabecera = g_obj_CTA_InformesContablesCabecera_Datos.Obtener_Modelo_Por_Id(g_lng_idInformeContableCabecera, true);
                    if (g_mdl_CTA_InformesContablesCabecera != null)
                    {
                        //ACTUAL
                        g_dtt_FechaDesde_Actual = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaDesde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        g_dtt_FechaHasta_Actual = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_FechaHasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        g_mdl_GEN_Empresas_Actual = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.lng_idEmpresa);
                        
                        //realizo los cálculos
                        List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Actual = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeContable_Por_FechasIdEmpresa(
                            g_frm_P_InformeContableImpresion.P_Base_ValoresGenerales.lng_idEmpresa,
                            g_dtt_FechaDesde_Actual.Value,
                            g_dtt_FechaHasta_Actual.Value,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Apertura.Checked,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Regularizacion.Checked,
                            g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Cierre.Checked
                            );
                        // Fills the current totals before the comparative ones. The workbook
                        // writer below reads both dictionaries.
                        Calculos_Por_IdInformeContableLinea(lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Actual, ref g_dct_Calculos_Por_IdInformeContableLinea_Actual);

                        //COMPARATIVA
                        if (g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked)
                        {
                            g_dtt_FechaDesde_Comparativa = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaDesde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            g_dtt_FechaHasta_Comparativa = DateTime.ParseExact(g_frm_P_InformeContableImpresion.Selsaro_FechaSeleccion_Comparativa_FechaHasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            g_mdl_GEN_Empresas_Comparativa = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id);

                            //realizo los cálculos
                            List<_0_Modelos.INTERNO_CTA_DiarioLinea_AUX_Modelo> lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Comparativa = g_obj_CTA_DiarioLinea_Datos.Obtener_ParaInformeContable_Por_FechasIdEmpresa(
                                g_frm_P_InformeContableImpresion.Selsaro_F3_SoloSeleccion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_Id,
                                g_dtt_FechaDesde_Comparativa.Value,
                                g_dtt_FechaHasta_Comparativa.Value,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Apertura.Checked,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Regularizacion.Checked,
                                g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Cierre.Checked
                                );
                            Calculos_Por_IdInformeContableLinea(lst_INTERNO_CTA_DiarioLinea_AUX_Modelo_Comparativa, ref g_dct_Calculos_Por_IdInformeContableLinea_Comparativa);
                        }

                        // The workbook is built only after both dictionaries and the company and
                        // date fields are set, because ExportarExcel_LibroDiario_Final and the
                        // sheet header writer read all of them. The title box text is written as
                        // the heading on each sheet.
                        obj_ValorDevueltoValidacion.Objeto_Auxiliar_1 = ExportarExcel_LibroDiario_Final(g_frm_P_InformeContableImpresion.Selsaro_TextBox_Titulo.Text);
                    }
                    else
                    {
                        obj_ValorDevueltoValidacion.TodoCorrecto = false;
                        obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_NOENCUENTRAREGISTRO();
                    }
                }
                else
                {
                    obj_ValorDevueltoValidacion = obj_ValorDevuelto;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/TareaAsincrona_GenerarImpresion_DoWork");
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableImpresion_Controladora/TareaAsincrona_GenerarImpresion_DoWork");
                obj_ValorDevueltoValidacion.TodoCorrecto = false;
                obj_ValorDevueltoValidacion.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = obj_ValorDevueltoValidacion;
            }
        }

        /// <summary>
        /// proceso que se ejecuta de forma asíncrona TareaAsincrona_ExportarExcel_LibroDiario_Completed
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroDiario_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //desactivar la espera del formulario
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_InformeContableImpresion.Enabled = true;
            // Declared outside the try so the finally block can dispose the workbook on every
            // path: after saving, after the dialog is cancelled, or after an exception while
            // saving.
            ClosedXML.Excel.XLWorkbook obj_XLWorkbook_InformesOficialesContabilidad_LibroDiario = null;
            try
            {
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);

                        if (obj_ValorDevuelto.Objeto != null)
                        {
                            Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_InformeContableImpresion, obj_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    // The workbook arrives in Objeto_Auxiliar_1. If the user cancels the save
                    // dialog, it is disposed unsaved. If the user confirms, SaveAs writes the
                    // chosen .xlsx file and a message offers the saved path.
                    obj_XLWorkbook_InformesOficialesContabilidad_LibroDiario = (ClosedXML.Excel.XLWorkbook)obj_ValorDevuelto.Objeto_Auxiliar_1;

                    System.Windows.Forms.SaveFileDialog obj_SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
                    obj_SaveFileDialog.FileName = "InformeContable.xlsx";
                    obj_SaveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    obj_SaveFileDialog.Title = "Excel";
                    if (obj_SaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        obj_XLWorkbook_InformesOficialesContabilidad_LibroDiario.SaveAs(obj_SaveFileDialog.FileName);

                        //mostrar mensaje indicando que ha ido correctamente y si quiere abrirlo
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje_Ruta(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO(), obj_SaveFileDialog.FileName);
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroDiario_Completed");
            }
            finally
            {
                if (obj_XLWorkbook_InformesOficialesContabilidad_LibroDiario != null)
                {
                    obj_XLWorkbook_InformesOficialesContabilidad_LibroDiario.Dispose();
                }
            }
        }

        /// <summary>
        /// metodo para mostrar en excel las líneas del informe contable con sus importes calculados
        /// </summary>
        /// <param name="_str_Titulo">titulo adicional que se muestra en el documento</param>
        /// <returns>objeto con el excel creado</returns>
        private ClosedXML.Excel.XLWorkbook ExportarExcel_LibroDiario_Final(string _str_Titulo)
        {
            // The workbook is created here and returned to DoWork, which hands it to Completed
            // through the result model.
            ClosedXML.Excel.XLWorkbook obj_XLWorkbook = new ClosedXML.Excel.XLWorkbook();
            try
            {
                int int_Contador_Fila = 0;
                // The first sheet and its header are created before the loop. The row counter,
                // passed by ref, comes back as the first free row below the header. Each "P" line
                // calls the same method again, starting a new sheet where the following rows go. A
                // "P" line or an "S" line writes no row of its own.
                ClosedXML.Excel.IXLWorksheet obj_worksheet = Obtener_NuevaHojaExcelConCabecera(obj_XLWorkbook, ref int_Contador_Fila, _str_Titulo);

                // _signo is a running sign. It starts at 1, and every "S" line flips it for all
                // the lines after it. For example, a total of 500 is written as -500 between a
                // first and a second "S" line, and as 500 again after the second.
                int _signo = 1;
                // The level chosen in the combo hides lower levels: a line is shown only when its
                // nivelTitulo, with null taken as 0, is at least this value. With level 2
                // selected, lines of level 1 or with no level are skipped, and lines of level 2 or
                // 3 are kept.
                int _int_NivelAMostrar = int.Parse(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)g_frm_P_InformeContableImpresion.Selsaro_ComboBox_NivelTitulo.SelectedItem).Identificador);
                bool _bol_Comparativa = g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked;

                string _str_actual = "";
                string _str_comparativa = "";

                // Lines are written in "linea" order, as they are calculated.
                g_mdl_CTA_InformesContablesCabecera.CTA_InformesContablesLinea.OrderBy(m => m.linea).ToList().ForEach(_mdl_Linea => // the navigation is an ICollection: ForEach is List's
                {
                    //LINEA DE NUEVA HOJA
                    if (_mdl_Linea.lineaEspecial?.Equals("P") ?? false)
                    {

                        //si no es la primera página entonces creo una nueva hoja con cabecera
                        obj_worksheet = Obtener_NuevaHojaExcelConCabecera(obj_XLWorkbook, ref int_Contador_Fila, _str_Titulo);
                    }
                    //LINEA DE SIGNO CAMBIADO
                    else if (_mdl_Linea.lineaEspecial?.Equals("S") ?? false)
                    {
                        //cambio de signo de los importes
                        _signo = (_signo * -1);
                    }
                    else
                    {
                        //* Comprobar si muestro o no la linea según el nivel de visualización
                        if ((_mdl_Linea.nivelTitulo ?? 0) >= _int_NivelAMostrar)
                        {
                            //obtengo los importes a mostrar
                            _str_actual = ObtenerImporteActualMostrar(_mdl_Linea, _signo);
                            // The comparative string is computed even when comparative is off. It
                            // then reads a dictionary that DoWork left empty, but the result is
                            // only used when _bol_Comparativa is true. _signo is passed by
                            // reference, so any change made inside that method carries over to
                            // every later line.
                            _str_comparativa = ObtenerImporteComparativaMostrar(_mdl_Linea, ref _signo);

                            //si son null entonces la linea no se muestra
                            if ((_str_actual != null) || ((_bol_Comparativa) && (_str_comparativa != null)))
                            {
                                // A line is written when it has an actual amount string or, in
                                // comparative mode, a comparative one. Its description goes in
                                // column 1, passed through RellenarConEspacios with the line's
                                // espacios value, except on a "B" line, where the cell is left
                                // blank.
                                obj_worksheet.Cell(int_Contador_Fila, 1).Value = ((_mdl_Linea.lineaEspecial?.Equals("B") ?? false) ? "" : Selsaro_Aplicacion.General.Funciones.RellenarConEspacios(_mdl_Linea.descripcion, _mdl_Linea.espacios, 1));
                                obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Actual).Value = _str_actual;

                                // int_Columna_LibroDiario_Actual - 1 is 8, so this merges A:H so
                                // the description fills the width up to the amount column.
                                obj_worksheet.Range(int_Contador_Fila, 1, int_Contador_Fila, int_Columna_LibroDiario_Actual - 1).Merge();

                                // The actual amount goes into I, and I:J are merged and
                                // right-aligned. An actual string that is null is written as empty
                                // text; on a written row this happens only when the comparative
                                // string is present.
                                obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Actual).Value = (_str_actual != null ? _str_actual : "");
                                obj_worksheet.Range(int_Contador_Fila, int_Columna_LibroDiario_Actual, int_Contador_Fila, int_Columna_LibroDiario_Actual + 1).Merge();
                                obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Actual).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;

                                if (_bol_Comparativa)
                                {
                                    // Comparative amounts sit in K:L, also right-aligned. A null
                                    // comparative string on a row kept by its actual amount is
                                    // written as empty text.
                                    obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Comparativa).Value = (_str_comparativa != null ? _str_comparativa : "");
                                    obj_worksheet.Range(int_Contador_Fila, int_Columna_LibroDiario_Comparativa, int_Contador_Fila, int_Columna_LibroDiario_Comparativa + 1).Merge();
                                    obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Comparativa).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                }
                                // Only written lines advance the row counter, so hidden lines
                                // leave no gaps in the sheet.
                                int_Contador_Fila++;
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // On any error the exception is logged, the export error is shown, and the
                // workbook is disposed. The same reference is still returned.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroDiario_Final");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());

                if (obj_XLWorkbook != null)
                {
                    obj_XLWorkbook.Dispose();
                }
            }
            return obj_XLWorkbook;
        }

        /// <summary>
        /// Metodo que devuelve el importe Actual formateado para ser mostrado
        /// </summary>
        /// <param name="_mdl_Linea">Modelo de la línea</param>
        /// <param name="_signo">-1 ó 1 Corresponde al signo que se ha de mostrar</param>
        /// <returns>El importe formateado para ser mostrado como cadena de texto</returns>
        private string ObtenerImporteActualMostrar(EF.CTA_InformesContablesLinea _mdl_Linea, int _signo)
        {
            // The amount is the line's value in the current dictionary, with a missing key or a
            // null value taken as 0, multiplied by the running sign. For example, a stored -250.5
            // with _signo -1 becomes 250.5.
            decimal decimal_Importe = 0;
            bool bol_Internalo = true;
            bool bol_CuentasEnBlanco = g_frm_P_InformeContableImpresion.Selsaro_CheckBox_CuentasEnBlanco.Checked;

            // Asignar Importe
            decimal_Importe = ((g_dct_Calculos_Por_IdInformeContableLinea_Actual?.ContainsKey(_mdl_Linea.id) ?? false) ? (g_dct_Calculos_Por_IdInformeContableLinea_Actual[_mdl_Linea.id] ?? 0) : 0) * _signo;

            // Control de importes cuando tiene signo asignado
            if (_mdl_Linea.signo.Trim().Length > 0)
            {
                // bol_Internalo only matters when the amount is 0. With signo "D", a zero stays
                // eligible for hiding. With any other non-empty signo, a zero is kept and shown as
                // a blank cell. A blank signo leaves a zero eligible for hiding.
                if (_mdl_Linea.signo.Equals("D"))
                {
                    if (decimal_Importe < 0)
                    {
                        bol_Internalo = false;
                    }
                }
                else
                {
                    if (decimal_Importe >= 0)
                    {
                        bol_Internalo = false;
                    }
                }
            }

            // A line is hidden (null is returned) only when the amount is 0, it is still eligible
            // for hiding, and the blank-accounts box is unchecked. Any non-zero amount is
            // formatted with "N" in es-ES, with two decimals, dot grouping and a comma decimal, so
            // 1234.5 becomes "1.234,50". A zero that is kept becomes "", which leaves the cell
            // empty.
            if ((bol_Internalo) && (!bol_CuentasEnBlanco) && (decimal_Importe == 0))
                return null;
            else
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("es-ES");
                return (decimal_Importe != 0) ? decimal_Importe.ToString("N", culture) : "";
            }
        }

        /// <summary>
        /// Metodo que devuelve el importe Comparativo formateado para ser mostrado
        /// </summary>
        /// <param name="_mdl_Linea">Modelo de la línea</param>
        /// <param name="_signo">Corresponde una variable pasada por referencia que si la línea es especial se implementa</param>
        /// <returns>El importe formateado para ser mostrado como cadena de texto</returns>
        private string ObtenerImporteComparativaMostrar(EF.CTA_InformesContablesLinea _mdl_Linea, ref int _signo)
        {
            // Mirrors ObtenerImporteActualMostrar over the comparative dictionary, with the same
            // zero-hiding rules and the same es-ES formatting.
            decimal decimal_Importe = 0;
            bool bol_Internalo = true;
            bool bol_CuentasEnBlanco = g_frm_P_InformeContableImpresion.Selsaro_CheckBox_CuentasEnBlanco.Checked;

            if (_mdl_Linea.lineaEspecial.Equals("S"))
            {
                _signo = _signo * -1;
            }

            // Asignar Importe
            decimal_Importe = ((g_dct_Calculos_Por_IdInformeContableLinea_Comparativa?.ContainsKey(_mdl_Linea.id) ?? false) ? (g_dct_Calculos_Por_IdInformeContableLinea_Comparativa[_mdl_Linea.id] ?? 0) : 0) * _signo;

            // Control de importes cuando tiene signo asignado
            if (_mdl_Linea.signo.Trim().Length > 0)
            {
                if (_mdl_Linea.signo.Equals("D"))
                {
                    if (decimal_Importe < 0)
                    {
                        bol_Internalo = false;
                    }
                }
                else
                {
                    if (decimal_Importe >= 0)
                    {
                        bol_Internalo = false;
                    }
                }
            }

            if ((bol_Internalo) && (!bol_CuentasEnBlanco) && (decimal_Importe == 0))
                return null;
            else
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("es-ES");
                return (decimal_Importe != 0) ? decimal_Importe.ToString("N", culture) : "";
            }
        }

        /// <summary>
        /// metodo para crear la cabecera de la pestaña del excel
        /// </summary>
        /// <param name="obj_XLWorkbook">excel en el que se crea la nueva hoja con la cabecera</param>
        /// <param name="int_Contador_Fila">contador de la fila en la que estaba el excel</param>
        /// <param name="_str_Titulo">titulo de la nueva hoja</param>
        private ClosedXML.Excel.IXLWorksheet Obtener_NuevaHojaExcelConCabecera(ClosedXML.Excel.XLWorkbook obj_XLWorkbook, ref int int_Contador_Fila, string _str_Titulo)
        {
            ClosedXML.Excel.IXLWorksheet obj_worksheet = null;
            try
            {
                //recorto los 30 primeros caracteres para no dar problemas excel, contra de 31 caracteres maximo y no se puede guardar
                string str_Titulo_Excel = _str_Titulo;
                if (str_Titulo_Excel.Length > 30)
                {
                    str_Titulo_Excel = str_Titulo_Excel.Substring(0, 30);
                }
                //elimino caracteres especiales, excel no deja poner caracteres especiales
                str_Titulo_Excel = System.Text.RegularExpressions.Regex.Replace(str_Titulo_Excel, "[^0-9A-Za-z]", "", System.Text.RegularExpressions.RegexOptions.None);
                // Sheets are named by position: the first is "Hoja 1", and a workbook already
                // holding two sheets gets "Hoja 3". The ref counter is reset to 1, so the header
                // starts at the top of the new sheet and the caller continues below it.
                obj_worksheet = obj_XLWorkbook.Worksheets.Add($"Hoja {obj_XLWorkbook.Worksheets.Count + 1}");
                int_Contador_Fila = 1;

                //HEMOS CREADO UN NUEVO WORKSHEET
                //ESCRIBIMOS LA CABECERA DEL ARCHIVO
                EF.GEN_Direcciones mdl_GEN_Direcciones_Actual = null;
                string str_Actual_ViaPublica = "";
                string str_Actual_Pais = "";
                string str_Actual_Provincia = "";
                string str_Actual_Municipio = "";
                string str_Actual_Poblacion = "";
                string str_Actual_CodigoPostal = "";
                bool bol_Comparativa = g_frm_P_InformeContableImpresion.Selsaro_CheckBox_Comparativa_Comparativo.Checked;
                // Both companies use the address whose tipoDireccion equals
                // G_STR_TIPODIRECCION_FACTURACION. The comparative lookup is null-safe because
                // that company is only loaded on comparative runs. The current company is
                // dereferenced directly, so DoWork must have loaded it.
                EF.GEN_Direcciones mdl_GEN_Direcciones_Comparativa = g_mdl_GEN_Empresas_Comparativa?.GEN_Direcciones?.Where(m => m.tipoDireccion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
                // A missing address, or a missing linked province or municipality, leaves the
                // matching text empty, so the header rows are written blank instead of failing.
                if ((g_mdl_GEN_Empresas_Actual.GEN_Direcciones != null) && (g_mdl_GEN_Empresas_Actual.GEN_Direcciones.Count > 0))
                {
                    mdl_GEN_Direcciones_Actual = g_mdl_GEN_Empresas_Actual.GEN_Direcciones.Where(m => m.tipoDireccion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
                    if (mdl_GEN_Direcciones_Actual != null)
                    {
                        str_Actual_ViaPublica = mdl_GEN_Direcciones_Actual.nombreVia;
                        str_Actual_CodigoPostal = mdl_GEN_Direcciones_Actual.codigoPostal;
                        if (mdl_GEN_Direcciones_Actual.GEN_Paises != null)
                        {
                            str_Actual_Pais = mdl_GEN_Direcciones_Actual.GEN_Paises.descripcion;
                        }
                        if (mdl_GEN_Direcciones_Actual.GEN_Provincias != null)
                        {
                            str_Actual_Provincia = mdl_GEN_Direcciones_Actual.GEN_Provincias.descripcion;
                        }
                        if (mdl_GEN_Direcciones_Actual.GEN_Municipios != null)
                        {
                            str_Actual_Municipio = mdl_GEN_Direcciones_Actual.GEN_Municipios.descripcion;
                        }
                        if (mdl_GEN_Direcciones_Actual.GEN_Poblaciones != null)
                        {
                            str_Actual_Poblacion = mdl_GEN_Direcciones_Actual.GEN_Poblaciones.descripcion;
                        }
                    }
                }

                //ESCRIBO EL TITULO PERSONALIZADO
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = _str_Titulo;
                // The title is merged from B to I, the current amount column, in bold 13 pt type,
                // centred. Two increments follow, leaving row 2 empty so the date line lands on
                // row 3 of every new sheet.
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_LibroDiario_Actual).Merge();
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Font.FontSize = 13;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Font.Bold = true;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Center;
                int_Contador_Fila++;

                //Incremento fila para poner el titulo de actual y espaciamiento
                int_Contador_Fila++;

                //ESCRIBO LA FECHA Y LA HORA DE CREACION
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = $"Fecha {System.DateTime.Now.ToString("dd/MM/yyyy")}";
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Font.FontSize = 9;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Font.FontColor = ClosedXML.Excel.XLColor.Gray;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 1).Merge();
                int_Contador_Fila++;

                //ESCRIBO TODOS LOS DATOS DE ACTUAL, EMPRESA, DIRECCION, FECHAS
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = "Actual";
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Style.Font.Bold = true;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = g_mdl_GEN_Empresas_Actual.razonSocial;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = g_mdl_GEN_Empresas_Actual.nif;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = str_Actual_ViaPublica;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = str_Actual_Municipio;
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = $"{str_Actual_CodigoPostal} {str_Actual_Provincia}";
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                int_Contador_Fila++;
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual).Value = $"Desde {g_dtt_FechaDesde_Actual.Value.ToString("dd/MM/yyyy")}";
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual, int_Contador_Fila, int_Columna_Cabecera_Actual + 1).Merge();
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_Cabecera_Actual + 2).Value = $"Hasta {g_dtt_FechaHasta_Actual.Value.ToString("dd/MM/yyyy")}";
                obj_worksheet.Range(int_Contador_Fila, int_Columna_Cabecera_Actual + 2, int_Contador_Fila, int_Columna_Cabecera_Actual + 3).Merge();
                // The counter is on the date row, 10, so int_Contador_Fila - 6 is 4 and the border
                // goes round B4:E10. B and E are the letters of columns 2 and 2 + 3.
                Formatear_Celda(ref obj_worksheet, "B", "E", (int_Contador_Fila - 6).ToString(), int_Contador_Fila.ToString(), null, null, true);
                int_Contador_Fila++;

                //ESCRIBO TODOS LOS DATOS DE COMPARATIVA, EMPRESA, DIRECCION, FECHAS
                if (bol_Comparativa)
                {
                    // The comparative block uses its own counter, starting at the fixed row 4, so
                    // it sits beside the current block in G:J without moving int_Contador_Fila.
                    // Its border uses the same 6-row offset, G4:J10. It reads the comparative
                    // company and dates, which DoWork sets only when the box is checked.
                    int int_Fila = 4;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = "Comparativa";
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Style.Font.Bold = true;
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = g_mdl_GEN_Empresas_Comparativa.razonSocial;
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = g_mdl_GEN_Empresas_Comparativa.nif;
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = (mdl_GEN_Direcciones_Comparativa?.nombreVia ?? "");
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = (mdl_GEN_Direcciones_Comparativa?.GEN_Municipios?.descripcion ?? "");
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = $"{mdl_GEN_Direcciones_Comparativa?.codigoPostal} {mdl_GEN_Direcciones_Comparativa?.GEN_Provincias?.descripcion ?? ""}";
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    int_Fila++;
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa).Value = $"Desde {g_dtt_FechaDesde_Comparativa.Value.ToString("dd/MM/yyyy")}";
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa, int_Fila, int_Columna_Cabecera_Comparativa + 1).Merge();
                    obj_worksheet.Cell(int_Fila, int_Columna_Cabecera_Comparativa + 2).Value = $"Hasta {g_dtt_FechaHasta_Comparativa.Value.ToString("dd/MM/yyyy")}";
                    obj_worksheet.Range(int_Fila, int_Columna_Cabecera_Comparativa + 2, int_Fila, int_Columna_Cabecera_Comparativa + 3).Merge();
                    Formatear_Celda(ref obj_worksheet, "G", "J", (int_Fila - 6).ToString(), int_Fila.ToString(), null, null, true);
                }
                // The counter is already 11 after the date row. This step leaves row 11 empty and
                // puts the amount headings on row 12.
                int_Contador_Fila++;

                //DATOS CABECERA PRECIOS
                obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Actual).Value = "Actual";
                obj_worksheet.Range(int_Contador_Fila, int_Columna_LibroDiario_Actual, int_Contador_Fila, int_Columna_LibroDiario_Actual + 1).Merge();
                if (bol_Comparativa)
                {
                    obj_worksheet.Cell(int_Contador_Fila, int_Columna_LibroDiario_Comparativa).Value = "Comparativa";
                    obj_worksheet.Range(int_Contador_Fila, int_Columna_LibroDiario_Comparativa, int_Contador_Fila, int_Columna_LibroDiario_Comparativa + 1).Merge();
                }
                Formatear_Celda(ref obj_worksheet, "A", bol_Comparativa ? "L" : "J", int_Contador_Fila.ToString(), int_Contador_Fila.ToString(), Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_BASE, Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_LISTADO_CABECERA_LETRA, true);
                int_Contador_Fila++;
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroDiario_Final");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());

                if (obj_XLWorkbook != null)
                {
                    obj_XLWorkbook.Dispose();
                }
            }
            return obj_worksheet;
        }

        /// <summary>
        /// metodo para formatear el color de fondo y el de letra
        /// </summary>
        /// <param name="_obj_worksheet">hoja de excel a la que se le cambia el color</param>
        /// <param name="_str_ColumnaInicial">texto de la columna de inicio ejemplo "A"</param>
        /// <param name="_str_ColumnaFinal">texto de la columna de final ejemplo "B"</param>
        /// <param name="_str_FilaInicial">numero de la fila inicial ejemplo "3"</param>
        /// <param name="_str_FilaFinal">numero de la fial final ejemplo "5"</param>
        /// <param name="_clr_Fondo">color de fondo</param>
        /// <param name="_clr_Letra">color de letra</param>
        /// <param name="_bol_Borde">indica si se pone borde al rango</param>
        private void Formatear_Celda(ref ClosedXML.Excel.IXLWorksheet _obj_worksheet, string _str_ColumnaInicial, string _str_ColumnaFinal, string _str_FilaInicial, string _str_FilaFinal, System.Drawing.Color? _clr_Fondo, System.Drawing.Color? _clr_Letra, bool _bol_Borde)
        {
            // The range is built as an A1 reference from the letters and row numbers, so "B", "E",
            // "4" and "10" give B4:E10. Background and font colours are applied only when given,
            // converted to a hex string for XLColor.FromHtml.
            ClosedXML.Excel.IXLRange obj_clr_Rangos = _obj_worksheet.Range($"{_str_ColumnaInicial}{_str_FilaInicial}:{_str_ColumnaFinal}{_str_FilaFinal}");
            if (_clr_Fondo != null) obj_clr_Rangos.Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(_clr_Fondo.Value));
            if (_clr_Letra != null) obj_clr_Rangos.Style.Font.FontColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(_clr_Letra.Value));

            //borde
            if (_bol_Borde)
            {
                // Only the outline of the block is drawn: a thin black bottom border on the last
                // row, a top border on the first row, a left border on the first column and a
                // right border on the last column. Inner cells get no borders.
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaFinal}:{_str_ColumnaFinal}{_str_FilaFinal}").Style.Border.BottomBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaFinal}:{_str_ColumnaFinal}{_str_FilaFinal}").Style.Border.BottomBorderColor = ClosedXML.Excel.XLColor.Black;
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaInicial}:{_str_ColumnaFinal}{_str_FilaInicial}").Style.Border.TopBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaInicial}:{_str_ColumnaFinal}{_str_FilaInicial}").Style.Border.TopBorderColor = ClosedXML.Excel.XLColor.Black;
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaInicial}:{_str_ColumnaInicial}{_str_FilaFinal}").Style.Border.LeftBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cells($"{_str_ColumnaInicial}{_str_FilaInicial}:{_str_ColumnaInicial}{_str_FilaFinal}").Style.Border.LeftBorderColor = ClosedXML.Excel.XLColor.Black;
                _obj_worksheet.Cells($"{_str_ColumnaFinal}{_str_FilaInicial}:{_str_ColumnaFinal}{_str_FilaFinal}").Style.Border.RightBorder = ClosedXML.Excel.XLBorderStyleValues.Thin;
                _obj_worksheet.Cells($"{_str_ColumnaFinal}{_str_FilaInicial}:{_str_ColumnaFinal}{_str_FilaFinal}").Style.Border.RightBorderColor = ClosedXML.Excel.XLColor.Black;
            }
        }

        #endregion
    }
}
