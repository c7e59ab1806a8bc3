using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;
using Selsaro_Formularios;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// PAGINA PRINCIPAL - 'InformesOficiales'
    /// </summary>
    public partial class P_InformesOficiales_Controladora
    {
        #region "VALIDAR DATOS"

        public INTERNO_ValorDevuelto_Modelo ValidarDatos_LibroDiario()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = null;
            try
            {
                mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

                #region "FECHA LISTADO"

                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed first, so a mask left blank, like "  /  /
                    // ", reaches Fecha_Validacion as an empty string. A result of 1 gets the
                    // empty-field message and 2 gets the wrong-date message; any other value
                    // passes.
                    int intFechaValidacion = Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    if (intFechaValidacion == 1)
                    {
                        mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                    else if (intFechaValidacion == 2)
                    {
                        mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Descripcion);
                        mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado;
                    }
                }

                #endregion

                #region "TITULO CABECERA"

                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    // A title made only of spaces counts as empty. The message names the field by
                    // the label's text, and focus goes to the text box.
                    if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_TituloCabecera.Text.Trim().Length == 0)
                    {
                        mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_InformesOficiales.Selsaro_Label_LibroDiario_TituloCabecera.Text);
                        mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_TextBox_LibroDiario_TituloCabecera;
                    }
                }

                #endregion

                // The four range filters are checked only once both required fields have passed.
                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    #region "FECHA DESDE"

                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        int intFechaValidacion = Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        // Here a result of 1 is accepted, so a blank start date means no lower
                        // bound; only a badly formed date fails.
                        if (intFechaValidacion == 1)
                        {
                            /* NO HAY QUE VALIDAR POR SER UN FILTRO OPCIONAL */
                        }
                        else if (intFechaValidacion == 2)
                        {
                            mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                            mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde.Selsaro_FechaSeleccion_Descripcion);
                            mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde;
                        }
                    }

                    #endregion

                    #region "FECHA HASTA"

                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        int intFechaValidacion = Funciones.Fecha_Validacion(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                        if (intFechaValidacion == 1)
                        {
                            /* NO HAY QUE VALIDAR POR SER UN FILTRO OPCIONAL */
                        }
                        else if (intFechaValidacion == 2)
                        {
                            mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                            mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta.Selsaro_FechaSeleccion_Descripcion);
                            mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta;
                        }
                    }

                    #endregion

                    #region "CUENTA DESDE"

                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        // Fails when something was typed in the code or description box but the
                        // selector holds no resolved record (Id is -1). Both boxes empty is
                        // accepted as no filter. Focus goes to the code text box, not to the
                        // selector control itself.
                        if ((g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                            g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                            mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Titulo);
                            mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }

                    #endregion

                    #region "CUENTA HASTA"

                    if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                    {
                        // Same rule as the start account: typed text with Id -1 fails; empty
                        // passes.
                        if ((g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                                g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                            mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Titulo);
                            mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                    }

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ValidarDatos_LibroDiario");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return mdl_INTERNO_ValorDevuelto;
        }

        #endregion

        #region "IMPRIMIR"

        /// <summary>
        /// Must run on the UI thread. RunWorkerAsync comes before ShowDialog because ShowDialog
        /// blocks until the dialog is closed. That close happens in
        /// TareaAsincrona_Impresion_LibroMayor_Completed, which the BackgroundWorker raises on the
        /// UI thread while the modal loop is still pumping messages.
        /// </summary>
        public void Impresion_LibroMayor()
        {

            try
            {
                /* DESHABILITAR LA PANTALLA */
                g_frm_P_InformesOficiales.Enabled = false;

                /* LANZAR EL PROCESO ASINCRONO */
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                // A new worker is made on every call, so handlers are never attached twice to the
                // same worker.
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(TareaAsincrona_Impresion_LibroMayor_DoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Impresion_LibroMayor_Completed);
                bgw.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached only if setup fails before or during ShowDialog. The dialog is closed
                // and the field cleared, so no stale reference is left for the next run.
                if ((g_frm_PE_Esperando != null))
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                /* HABILITAR LA PANTALLA */
                g_frm_P_InformesOficiales.Enabled = true;

                /* MENSAJE */
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/Impresion_LibroMayor");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls that need the UI thread.
        /// Every exception is caught and e.Result is always set in finally. Because of this, the
        /// Completed handler can read e.Result, which would throw if the worker had ended with an
        /// error.
        /// </summary>
        private void TareaAsincrona_Impresion_LibroMayor_DoWork(object sender, DoWorkEventArgs e)
        {
            // The starting value is replaced by Generardatos_LibroMayor's result, or marked failed
            // by a catch branch.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
         
            try
            {
                /* PROCESO DE ASINCRONO */
                mdl_INTERNO_ValorDevuelto = Generardatos_LibroMayor();
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroMayor_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores ex)
            {
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroMayor_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto;
            }
        }
        /// <summary>
        /// Cleanup comes first and outside the try, so the waiting dialog is always closed and the
        /// form re-enabled, even if building the report fails below.
        /// </summary>
        private void TareaAsincrona_Impresion_LibroMayor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

            #region "TAREA ASINCRONA ACABADA"


            if ((g_frm_PE_Esperando != null))
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }


            /* HABILITAR LA PANTALLA */
            g_frm_P_InformesOficiales.Enabled = true;

            #endregion

            try
            {
                // The DoWork handler always stores an INTERNO_ValorDevuelto_Modelo, so this cast
                // expects that type.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    // An empty Mensaje means a failure that is dropped without a message.
                    // Otherwise the message is shown, and the reported control, if any, gets the
                    // focus.
                    if (mdl_INTERNO_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto.Mensaje);
                        if (mdl_INTERNO_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, mdl_INTERNO_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    #region "VARIABLES INFORME"

                    // Builds the start page passed to the report as a zero-based number. For
                    // example, the box holding "5" gives 4, and "0", a negative number or an empty
                    // box leaves 0. Text that is not an integer makes int.Parse throw, which the
                    // general catch logs and reports.
                    int intDatosIniciales_Pagina = 0;
                    if (g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroMayor_DatosIniciales.Checked)
                    {
                        if (g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_DatosIniciales_Pagina.Text.Trim().Length > 0)
                        {
                            int intPaginaOriginal = int.Parse(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_DatosIniciales_Pagina.Text.Trim());
                            if (intPaginaOriginal > 0)
                            {
                                intDatosIniciales_Pagina = intPaginaOriginal - 1;
                            }
                        }
                    }

                    string strCuenta_Desde = "";
                    // A code is passed only when the selector holds a resolved record (Id above
                    // 0). Otherwise an empty string is passed for that end of the range.
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        strCuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    string strCuenta_Hasta = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        strCuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    // The report library is loaded at run time from the folder in
                    // G_STR_LIBRERIA_RUTAINICIAL, using a file named from G_STR_LIBRERIA_INFORMES
                    // plus ".dll". The type is looked up as that same name, a dot, then
                    // G_STR_LIBRERIA_DATOSINFORMES.
                    Assembly assemblyDLL = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_INFORMES + ".dll");
                    Type mydllDatosInformes = assemblyDLL.GetType(Variables.G_STR_LIBRERIA_INFORMES + "." + Variables.G_STR_LIBRERIA_DATOSINFORMES);

                    // Needs a public parameterless constructor. If the type lookup above returned
                    // null, this throws ArgumentNullException, which the general catch handles.
                    object mydllObjtDatosInformes = Activator.CreateInstance(mydllDatosInformes);
                    // Only non-public instance methods are searched, so the target method must be
                    // private, protected or internal. If no match is found,
                    // MethodInfo_DatosInformes is null, and Invoke then throws a
                    // NullReferenceException.
                    MethodInfo MethodInfo_DatosInformes = mydllObjtDatosInformes.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSINFORMES_PROCEDIMIENTO_ABRIRPANTALLA_PIINFORMEOFICIALLIBROMAYOR, BindingFlags.Instance | BindingFlags.NonPublic);
                    // The order and types here must match the library method's parameter list
                    // exactly, or Invoke throws. The listing date is parsed strictly as two-digit
                    // day, two-digit month and four-digit year, with invariant culture. The date
                    // range and the two g_lst_ lists come from fields set elsewhere in the class.
                    object[] aArgs = new object[] {g_mdl_GEN_Empresas,
                                                   g_mdl_GEN_EjerciciosActivos_Empresa,
                                                   DateTime.ParseExact(g_frm_P_InformesOficiales.Selsaro_FechaSeleccion_FechaListado.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                                                   g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_TituloCabecera.Text,
                                                   g_frm_P_InformesOficiales.Selsaro_CheckBox_LibroMayor_CuentaPorHoja.Checked,
                                                   intDatosIniciales_Pagina,
                                                   g_dtt_FechaDesde.Value,
                                                   g_dtt_FechaHasta.Value,
                                                   strCuenta_Desde,
                                                   strCuenta_Hasta,
                                                   g_lst_INTERNO_InformeOficial_LibroMayor_Anterior_Modelo,
                                                   g_lst_INTERNO_InformeOficial_LibroMayor_Modelo};

                    // Any exception thrown inside the library method comes back wrapped in a
                    // TargetInvocationException, and the general catch logs it.
                    MethodInfo_DatosInformes.Invoke(mydllObjtDatosInformes, aArgs);
                    #endregion
                }
            }
            catch (Control_Errores ex)
            {

            }
            catch (Exception ex)
            {
                // Control_Errores exceptions are swallowed above without a message; everything
                // else is logged and reported as a data-generation error.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_Impresion_LibroMayor_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        #endregion

        #region "EXPORTAR A EXCEL"

        /// <summary>
        /// Follows the same disable, start, modal wait and Completed sequence as
        /// Impresion_LibroMayor. The file is built in the worker, and the save dialog runs later on
        /// the UI thread.
        /// </summary>
        public void ExportarExcel_LibroMayor()
        {
            try
            {
                /* DESHABILITAR LA PANTALLA */
                g_frm_P_InformesOficiales.Enabled = false;

                /* LANZAR EL PROCESO ASINCRONO */
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                BackgroundWorker bgw = new BackgroundWorker();
                bgw.DoWork += new DoWorkEventHandler(TareaAsincrona_ExportarExcel_LibroMayor_DoWork);
                bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ExportarExcel_LibroMayor_Completed);
                // RunWorkerAsync has to come before the blocking ShowDialog;
                // TareaAsincrona_ExportarExcel_LibroMayor_Completed closes the dialog and lets
                // this call return.
                bgw.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if ((g_frm_PE_Esperando != null))
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                /* HABILITAR LA PANTALLA */
                g_frm_P_InformesOficiales.Enabled = true;

                /* MENSAJE */
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/ExportarExcel_LibroMayor");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
        }
        /// <summary>
        /// Builds both the report data and the workbook off the UI thread. The workbook comes back
        /// to the UI thread in Objeto_Auxiliar_1.
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroMayor_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };

            try
            {
                /* PROCESO DE ASINCRONO */
                mdl_INTERNO_ValorDevuelto = Generardatos_LibroMayor();
                // The workbook is built only if data generation succeeded; a failed result passes
                // through unchanged with its own message.
                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    string strCuenta_Desde = "";
                    // Same account-range rule as printing: a code only for a resolved selection,
                    // otherwise an empty string.
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        strCuenta_Desde = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    string strCuenta_Hasta = "";
                    if (g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Id > 0)
                    {
                        strCuenta_Hasta = g_frm_P_InformesOficiales.Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_Codigo;
                    }

                    mdl_INTERNO_ValorDevuelto.Objeto_Auxiliar_1 = ExportarExcel_LibroMayor_Final(g_frm_P_InformesOficiales.Selsaro_TextBox_LibroMayor_TituloCabecera.Text, strCuenta_Desde, strCuenta_Hasta);
                    // A null workbook is marked as failed with an empty message, so the Completed
                    // handler shows nothing for it.
                    if (mdl_INTERNO_ValorDevuelto.Objeto_Auxiliar_1 == null)
                    {
                        mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto.Mensaje = "";
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroMayor_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Control_Errores ex)
            {
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroMayor_DoWork");
                mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL();
            }
            finally
            {
                // Set in finally so that every path, including the catch branches, hands a result
                // to the Completed handler.
                e.Result = mdl_INTERNO_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the UI thread, which is why the SaveFileDialog is opened here and not in the
        /// worker. Cleanup comes first, as in the print handler.
        /// </summary>
        private void TareaAsincrona_ExportarExcel_LibroMayor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

            #region "TAREA ASINCRONA ACABADA"

            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            /* HABILITAR LA PANTALLA */
            g_frm_P_InformesOficiales.Enabled = true;

            #endregion

            // Declared outside the try so that finally can dispose it on every path, whether the
            // save succeeds, is cancelled or throws.
            XLWorkbook xlWorkbook = null;
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // An empty Mensaje, as set when the workbook came back null, is not shown.
                if (!mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    /* CONTROL DE ERROR */
                    if (mdl_INTERNO_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto.Mensaje);
                        if (mdl_INTERNO_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_InformesOficiales, mdl_INTERNO_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    #region "TODO CORRECTO"

                    // Objeto_Auxiliar_1 is typed as object in the model, so it is cast back to the
                    // workbook built in the worker.
                    xlWorkbook = (XLWorkbook)mdl_INTERNO_ValorDevuelto.Objeto_Auxiliar_1;

                    /* GUARDAR EN QUE RUTA SE HA GUARDADO */
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // Suggested default name and extension filter; the user can still change
                    // either in the dialog.
                    saveFileDialog.FileName = "LibroMayor.xlsx";
                    saveFileDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                    saveFileDialog.Title = "Excel";
                    // If the user cancels, nothing is written and no message is shown, but the
                    // workbook is still disposed below.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        xlWorkbook.SaveAs(saveFileDialog.FileName);
                        Mensajes.MostrarMensaje_Ruta(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO(), saveFileDialog.FileName);
                    }

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales_Controladora/TareaAsincrona_ExportarExcel_LibroMayor_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
            }
            finally
            {
                // Null when the result failed or the cast was never reached; otherwise the
                // workbook built in the worker is released here.
                if (xlWorkbook != null)
                {
                    xlWorkbook.Dispose();
                }
            }
        }

        #endregion
    }
}
