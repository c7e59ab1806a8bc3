/*
 * Confirms and applies updates for a main application. The command-line arguments give the
 * application folder, a '|'-separated list of base URLs and the file names to check, and the
 * version and date of each local file are read into a list. When the form is shown, a
 * BackgroundWorker fetches the update XML while a modal wait form blocks, and fetches the history
 * XML only if some local file is older; the completion handler then renders both lists as RTF or
 * closes the updater. Pressing update closes the main executable and downloads files one at a time
 * into the temp folder, always taking the first entry of the update list, replacing the local file
 * and removing that entry before the next. A failed download retries the same file with the next
 * base URL, while success, an empty list or a final failure restarts the main executable and
 * closes the updater.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace SyvaRio.Vistas
{
    /// <summary>
    /// Form that holds the whole update flow. Its fields are state shared by the argument parser,
    /// the background check, the RTF rendering and the chained download handlers, and all of these
    /// run on the UI thread except the DoWork handler.
    /// </summary>
    public class PE_Principal : P_Personalizada
    {
        /// <summary>
        /// Clase para guardar las actualizaciones a descargar conforme al xml de actualización
        /// </summary>
        private Modelos.Actualizaciones_Modelo g_mdl_Actualizaciones_Modelo = null;

        /// <summary>
        /// Clase para guardar los históricos de los ficheros a actualizar conforme al xml de historico
        /// </summary>
        private List<Modelos.Historico_Modelo> g_lst_Historico_Modelo = null;

        /// <summary>
        /// Indica si existe alguna actualización pendiente
        /// </summary>
        private bool g_bol_HayActualizaciones = false;

        /// <summary>
        /// Variable para ir guardando todas las versiones de los ficheros actuales para luego compararlo y hacer la descarga si existe actualización
        /// </summary>
        private List<Modelos.FicherosActuales_Modelo> g_lst_Ficheros_Actuales = null;

        /// <summary>
        /// Variable con las urls donde están almacenados los xml de las actualizaciones
        /// </summary>
        private List<string> g_lst_URL_XMLS = new List<string>();

        /// <summary>
        /// Variable con la ruta de la aplicación principal
        /// </summary>
        private string g_str_Ruta_Principal = "";

        /// <summary>
        /// Variable para guardar el nombre del ejecutable de la aplicación principal
        /// </summary>
        private string g_str_Nombre_Ejecutable_Principal = "";

        /// <summary>
        /// Name of the file whose download is in progress. It is set just before DownloadFileAsync
        /// and read by the completion handler to find the temp copy, the destination and the list
        /// entry to remove; Descargar_Fichero clears it when it catches an exception.
        /// </summary>
        private string g_str_Nombre_FicherosDescargado = "";
        /// <summary>
        /// Date from the update XML for the file being downloaded, passed to Sustituir_Fichero. The
        /// completion handler reads .Value, so this must be set by the time a download succeeds.
        /// </summary>
        private Nullable<DateTime> g_dtt_Fecha_FicherosDescargado = null;

        /// <summary>
        /// Variable para instanciar la clase del formulario de progreso de la actualización
        /// </summary>
        private PE_Proceso_Actualizacion g_frm_PE_Proceso_Actualizacion = new PE_Proceso_Actualizacion();

        /// <summary>
        /// Clase para instanciar el Formulario de espera cuando se enceuntra comprobando las actualizaciones
        /// </summary>
        private PE_Espera_ComprobacionInicial g_frm_PE_Espera_ComprobacionInicial = null;


        /// <summary>
        /// Variable para guardar la posición de la url del WebClient
        /// </summary>
        private int g_int_Posicion_Conexion_URL = -1;

        /// <summary>
        /// Controls created by InitializeComponent. The two buttons lead to the update and exit
        /// flows, and the two RichTextBoxes receive the RTF built in Cargar_Ficheros_Actualizar.
        /// </summary>
        private System.Windows.Forms.Button btn_Actualizar;
        private System.Windows.Forms.Button btn_Cancelar;
        private System.Windows.Forms.RichTextBox trtxt_Actualizacion;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_AplicacionNombre;
        private System.Windows.Forms.RichTextBox trtxt_Historico;
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Constructor del formulario
        /// </summary>
        /// <param name="_arr_Argumentos">Arrays con los argumentos para obtener las variables principales</param>
        public PE_Principal(string[] _arr_Argumentos)
        {
            // InitializeComponent must run first so the controls and the Shown handler exist
            // before the parser, which may close the updater if the arguments are unusable.
            InitializeComponent();
            Parsear_Argumentos(_arr_Argumentos);
        }

        /// <summary>
        /// Función para parsear los argumentos parasados al programa
        /// </summary>
        /// <param name="_arr_Argumentos">Lista de Argumentos</param>
        private void Parsear_Argumentos(string[] _arr_Argumentos)
        {
            try
            {
                // Positions 0 to 2 hold the folder, the URL list and the executable name, with
                // commas turned back into spaces, so an argument "My,Folder" becomes "My Folder".
                // A missing position throws IndexOutOfRangeException, which the catch below
                // handles.
                this.g_str_Ruta_Principal = _arr_Argumentos[0].Replace(",", " ");
                // Base URLs are split on '|' and kept in order; Buscar_URL_Siguiente walks this
                // list by index when a download fails.
                this.g_lst_URL_XMLS = _arr_Argumentos[1].Replace(",", " ").Split('|').ToList();
                this.g_str_Nombre_Ejecutable_Principal = _arr_Argumentos[2].Replace(",", " ");

                //Desde la posición 3 en adelante vendrán los datos de los Ficheros Actuales
                this.g_lst_Ficheros_Actuales = new List<Modelos.FicherosActuales_Modelo>();

                // The loop starts at index 2, so the main executable named there is also checked
                // as a current file, together with every later argument.
                for (Int32 i = 2; i < _arr_Argumentos.Count(); i++)
                {
                    String str_FicheroActual = _arr_Argumentos[i];
                    DateTime dtt_Fecha = new DateTime(1900, 1, 1);
                    // The companion date file has the same name with ".exe" or ".dll" replaced by
                    // ".txt", so "Tool.dll" reads "Tool.txt"; Replace acts on every occurrence in
                    // the name. Without that file the date stays at 1 January 1900, which is older
                    // than any dated remote entry.
                    if (File.Exists(g_str_Ruta_Principal + "\\" + str_FicheroActual.Replace(".exe", ".txt").Replace(".dll", ".txt")))
                    {
                        StreamReader obj_Lector = new StreamReader(g_str_Ruta_Principal + "\\" + str_FicheroActual.Replace(".exe", ".txt").Replace(".dll", ".txt"));
                        // Only the first line is read, and it must match "dd/MM/yyyy HH:mm"
                        // exactly (two-digit day and month, four-digit year, 24-hour time). Any
                        // other text throws, and the catch closes the updater.
                        dtt_Fecha = DateTime.ParseExact(obj_Lector.ReadLine(), "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                        obj_Lector.Close();
                    }

                    // Files that do not exist on disk are skipped, so they never enter
                    // g_lst_Ficheros_Actuales and later steps treat them as absent.
                    if (File.Exists(g_str_Ruta_Principal + "\\" + _arr_Argumentos[i]))
                    {
                        FileVersionInfo fvi_FileVersionInfo = FileVersionInfo.GetVersionInfo(this.g_str_Ruta_Principal + "\\" + _arr_Argumentos[i]);

                        // Version.Parse on the file's version resource throws if that string is
                        // missing or not dotted numbers, which also ends in the catch below.
                        Version vsn_version = Version.Parse(fvi_FileVersionInfo.FileVersion);

                        this.g_lst_Ficheros_Actuales.Add(new Modelos.FicherosActuales_Modelo(_arr_Argumentos[i], vsn_version, dtt_Fecha));
                    }
                }

                // If none of the listed files exists, there is nothing to compare against, so the
                // missing-data error is logged and the updater closes.
                if (this.g_lst_Ficheros_Actuales == null || this.g_lst_Ficheros_Actuales.Count == 0)
                {
                    General.Control_Errores.Errores_Log(General.MensajesEstaticos.G_MENSAJE_ERROR_FALTANDATOS_INICIO(), "PE_Principal/Parsear_Argumentos");
                    General.Funciones.Cerrar_Aplicacion_Actualizador();
                    return;
                }
            }
            catch (Exception ext_Exception)
            {
                // Every parsing failure (a missing argument, a bad date line, an unparsable
                // version) is logged with the same missing-data message and closes the updater.
                General.Control_Errores.Errores_Log(General.MensajesEstaticos.G_MENSAJE_ERROR_FALTANDATOS_INICIO(), ext_Exception, "PE_Principal/Parsear_Argumentos");
                General.Funciones.Cerrar_Aplicacion_Actualizador();
                return;
            }
        }




        /// <summary>
        /// Shown fires after the form is first displayed, so the check starts with this form
        /// visible behind the wait dialog.
        /// </summary>
        private void PE_Principal_Shown(object sender, EventArgs e)
        { 
            Comprobar_Ficheros();
        }

        public void Comprobar_Ficheros()
        {
            try
            {
                // The form stays disabled until the finally block in the completion handler
                // enables it again.
                this.Enabled = false;

                g_frm_PE_Espera_ComprobacionInicial = new PE_Espera_ComprobacionInicial();

                // The worker is created on the UI thread, so RunWorkerCompleted is raised back on
                // the UI thread and may touch controls.
                BackgroundWorker tsk_Comprobar_ficheros = new BackgroundWorker();
                tsk_Comprobar_ficheros.DoWork += new DoWorkEventHandler(TareaAsincrona_Comprobar_Ficheros_DoWork);
                tsk_Comprobar_ficheros.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Comprobar_Ficheros_Completed);
                tsk_Comprobar_ficheros.WorkerReportsProgress = false;
                tsk_Comprobar_ficheros.RunWorkerAsync();
                // RunWorkerAsync must come before this call, because ShowDialog does not return
                // until the completion handler closes the wait form.
                g_frm_PE_Espera_ComprobacionInicial.ShowDialog();
            }
            catch (Exception ext_Exception)
            {
                // A failure while starting the check enables the form again, drops the wait form,
                // calls Actualizador_Trabajando(1) and closes the updater.
                General.Control_Errores.Errores_Log("", ext_Exception, "PE_Principal/Comprobar_Ficheros");
                this.Enabled = true;
                if (g_frm_PE_Espera_ComprobacionInicial != null)
                {
                    g_frm_PE_Espera_ComprobacionInicial.Close();
                    g_frm_PE_Espera_ComprobacionInicial = null;
                }
                General.Funciones.Actualizador_Trabajando(1);
                General.Funciones.Cerrar_Aplicacion_Actualizador();
            }
        }


        /// <summary>
        /// Tarea Asincrona para cargar los ficheros a actualizar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_Comprobar_Ficheros_DoWork(object sender, DoWorkEventArgs e)
        {
            // An empty Result means success; the completion handler shows any non-empty string as
            // an error.
            e.Result = "";
            // Reset so that a repeated check does not start with a stale flag.
            g_bol_HayActualizaciones = false;
            try
            {
                // Parsear_XML_Actualizaciones receives the full URL list. A null result leaves the
                // flag false, which the completion handler treats as nothing to update.
                g_mdl_Actualizaciones_Modelo = General.Funciones.Parsear_XML_Actualizaciones(this.g_lst_URL_XMLS);
                if (g_mdl_Actualizaciones_Modelo != null)
                {
                    if (g_mdl_Actualizaciones_Modelo != null && g_mdl_Actualizaciones_Modelo.Listado_Ficheros != null && g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Count > 0)
                    {
                        foreach (Modelos.ActualizacionesFichero_Modelo mdl_ActualizacionesFichero_Modelo in g_mdl_Actualizaciones_Modelo.Listado_Ficheros)
                        {
                            if (g_lst_Ficheros_Actuales != null && g_lst_Ficheros_Actuales.Count > 0)
                            {
                                Modelos.FicherosActuales_Modelo mdl_FicherosActuales_Modelo = g_lst_Ficheros_Actuales.Where(m => m.fichero.Equals(mdl_ActualizacionesFichero_Modelo.nombreFichero) && (m.version < mdl_ActualizacionesFichero_Modelo.version || m.fecha < mdl_ActualizacionesFichero_Modelo.fecha)).FirstOrDefault();
                                if (mdl_FicherosActuales_Modelo != null)
                                {
                                    g_bol_HayActualizaciones = true;
                                    // One match is enough, so the loop stops at the first one.
                                    break;
                                }
                            }
                        }

                        if (g_bol_HayActualizaciones)
                        {
                            // The history XML is fetched only when an update exists, because it is
                            // displayed only in that case.
                            g_lst_Historico_Modelo = General.Funciones.Parsear_XML_Historico(g_lst_URL_XMLS);
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException thr_Exception)
            {
                General.Control_Errores.Errores_Log(thr_Exception.Message, thr_Exception, "PE_Principal/TareaAsincrona_Comprobar_Ficheros_DoWork");
                // A thread abort is logged and turned into the missing-data message for the
                // completion handler.
                e.Result = General.MensajesEstaticos.G_MENSAJE_ERROR_FALTANDATOS_INICIO();
            }
            catch (General.Control_Errores)
            {
                // Control_Errores exceptions only set the message and are not logged again here.
                e.Result = General.MensajesEstaticos.G_MENSAJE_ERROR_FALTANDATOS_INICIO();
            }
            catch (Exception ext_Exception)
            {
                General.Control_Errores.Errores_Log(ext_Exception.Message, ext_Exception, "PE_Principal/TareaAsincrona_Comprobar_Ficheros_DoWork");
                // Any other exception is logged and reported through the same missing-data
                // message.
                e.Result = General.MensajesEstaticos.G_MENSAJE_ERROR_FALTANDATOS_INICIO();
            }
        }

        /// <summary>
        /// Se ejecuta el finalizar la Tarea Asincrona de la carga de los ficheros a actualizar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_Comprobar_Ficheros_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // Closing the wait form lets the ShowDialog call in Comprobar_Ficheros return.
                    if (g_frm_PE_Espera_ComprobacionInicial != null)
                    {
                        g_frm_PE_Espera_ComprobacionInicial.Close();
                        g_frm_PE_Espera_ComprobacionInicial = null;
                    }

                    if (e.Result != null && e.Result.ToString() != "")
                    {
                        // The updater closes only if Mostrar_Mensaje returns true. Otherwise
                        // execution falls through to the finally block and the form is simply
                        // enabled again.
                        if (General.MensajesEstaticos.Mostrar_Mensaje(e.Result.ToString(), General.Variables.G_IMG_ERROR))
                        {
                            General.Funciones.Actualizador_Trabajando(1);
                            General.Funciones.Cerrar_Aplicacion_Actualizador();
                            return;
                        }
                    }
                    else
                    {
                        if (g_bol_HayActualizaciones)
                        {
                            // This is the only path where the form stays open with the lists
                            // loaded, waiting for the user to update or exit.
                            Cargar_Ficheros_Actualizar();
                        }
                        else
                        {
                            General.Funciones.Actualizador_Trabajando(1);
                            General.Funciones.Cerrar_Aplicacion_Actualizador();
                        }
                        return;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling the result closes the updater.
                    General.Funciones.Actualizador_Trabajando(1);
                    General.Funciones.Cerrar_Aplicacion_Actualizador();
                }
            }
            finally
            {
                // Runs on every path, including those that have just asked the updater to close.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Función para cargar los ficheros en el RichtextBox a Actualizar
        /// </summary>
        private void Cargar_Ficheros_Actualizar()
        {
            try
            {
                // g_mdl_Actualizaciones_Modelo is non-null here, because this method is reached
                // only after the update flag was set.
                this.lbl_AplicacionNombre.Text = g_mdl_Actualizaciones_Modelo.TituloAplicacion;
                if (g_mdl_Actualizaciones_Modelo.Listado_Ficheros != null && g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Count > 0)
                {
                    // The RTF document is built as one string: header, font table (f0 Tahoma, f1
                    // Courier New), color table, body lines each ending in \par, then the closing
                    // brace from Rtf_Fin.
                    String str_Mostrar = Rtf_Inicio();

                    str_Mostrar = str_Mostrar + Rtf_Fuentes();
                    str_Mostrar = str_Mostrar + Rtf_FuentesColor();

                    // int_Actualiza classifies each remote file: 0 means the local copy is
                    // current, 1 means the local copy is older, 2 means there is no local copy.
                    int int_Actualiza = 0;
                    Modelos.FicherosActuales_Modelo mdl_FicherosActuales_Modelo = null;
                    foreach (Modelos.ActualizacionesFichero_Modelo mdl_ActualizacionesFichero_Modelo in g_mdl_Actualizaciones_Modelo.Listado_Ficheros)
                    {
                        int_Actualiza = 0;
                        mdl_FicherosActuales_Modelo = null;
                        str_Mostrar = str_Mostrar + @"\f0 \cf0 FICHERO " + Convertir_Negrita(mdl_ActualizacionesFichero_Modelo.nombreFichero) + @" \par";
                        if (g_lst_Ficheros_Actuales != null && g_lst_Ficheros_Actuales.Count > 0)
                        {
                            mdl_FicherosActuales_Modelo = g_lst_Ficheros_Actuales.Where(m => m.fichero.Equals(mdl_ActualizacionesFichero_Modelo.nombreFichero)).FirstOrDefault();
                            if (mdl_FicherosActuales_Modelo != null)
                            {
                                // Same older-version-or-older-date rule as the background check; a
                                // newer local file also falls into case 0.
                                if (mdl_FicherosActuales_Modelo.version < mdl_ActualizacionesFichero_Modelo.version || mdl_FicherosActuales_Modelo.fecha < mdl_ActualizacionesFichero_Modelo.fecha)
                                {
                                    str_Mostrar = str_Mostrar + @"\f1 \tab \cf2 Versión actual : " + mdl_FicherosActuales_Modelo.version.ToString() + " (" + mdl_FicherosActuales_Modelo.fecha.ToString("dd/MM/yyyy HH:mm") + @") \par";
                                    int_Actualiza = 1;
                                }
                            }
                            else
                            {
                                int_Actualiza = 2;
                            }
                        }
                        else
                        {
                            int_Actualiza = 2;
                        }

                        // Color indices follow the order in Rtf_FuentesColor: cf0 black, cf1
                        // green, cf2 blue, cf3 red.
                        if (int_Actualiza == 1)
                        {
                            str_Mostrar = str_Mostrar + @"\f1 \tab \i \cf1 Versión nueva \i0 : " + mdl_ActualizacionesFichero_Modelo.version.ToString() + " (" + mdl_ActualizacionesFichero_Modelo.fecha.ToString("dd/MM/yyyy HH:mm") + @") \par";
                            // Line breaks in the description become RTF paragraph breaks.
                            str_Mostrar = str_Mostrar + @"\f1 \tab \cf0 " + mdl_ActualizacionesFichero_Modelo.descripcion.Replace("\r\n", " \\par") + @" \par";
                        }
                        else if (int_Actualiza == 2)
                        {
                            str_Mostrar = str_Mostrar + @"\f1 \tab \cf3 Versión actual : No existe fichero  \par";
                            str_Mostrar = str_Mostrar + @"\f1 \tab \i \cf1 Versión nueva \i0 : " + mdl_ActualizacionesFichero_Modelo.version.ToString() + " (" + mdl_ActualizacionesFichero_Modelo.fecha.ToString("dd/MM/yyyy HH:mm") + @") \par";
                            str_Mostrar = str_Mostrar + @"\f1 \tab \cf0 " + mdl_ActualizacionesFichero_Modelo.descripcion.Replace("\r\n", " \\par") + @" \par";
                        }
                        else if (int_Actualiza == 0)
                        {
                            // The up-to-date line shows the local version together with the remote
                            // date. Here the description is written without the \r\n conversion
                            // used in the other two cases.
                            str_Mostrar = str_Mostrar + @"\f1 \tab \i \cf1 Versión actualizada \i0 : " + mdl_FicherosActuales_Modelo.version.ToString() + " (" + mdl_ActualizacionesFichero_Modelo.fecha.ToString("dd/MM/yyyy HH:mm") + @") \par";
                            str_Mostrar = str_Mostrar + @"\f1 \tab \cf0 " + mdl_ActualizacionesFichero_Modelo.descripcion + @" \par";
                        }
                    }
                    str_Mostrar = str_Mostrar + Rtf_Fin();
                    this.trtxt_Actualizacion.Rtf = str_Mostrar;
                }
                // History goes into the second tab only when the history XML produced entries.
                if (g_lst_Historico_Modelo != null && g_lst_Historico_Modelo.Count > 0)
                {
                    String str_Mostrar = Rtf_Inicio();

                    str_Mostrar = str_Mostrar + Rtf_Fuentes();
                    str_Mostrar = str_Mostrar + Rtf_FuentesColor();

                    foreach (Modelos.Historico_Modelo mdl_Historico_Modelo in g_lst_Historico_Modelo)
                    {
                        str_Mostrar = str_Mostrar + @"\f0 FICHERO " + Convertir_Negrita(mdl_Historico_Modelo.nombreFichero) + @" \par";

                        // Each history entry lists the versions of its file, each followed by a
                        // dashed separator line.
                        foreach (Modelos.HistoricoFichero_Modelo mdl_HistoricoFichero_Modelo in mdl_Historico_Modelo.listadoFicheros)
                        {
                            str_Mostrar = str_Mostrar + @"\f1 \tab \i \cf1 Versión \i0 :" + mdl_HistoricoFichero_Modelo.version.ToString() + " (" + mdl_HistoricoFichero_Modelo.fecha.ToString("dd/MM/yyyy HH:mm") + @") \par";
                            str_Mostrar = str_Mostrar + @"\f1 \tab \cf0 " + mdl_HistoricoFichero_Modelo.descripcion + @" \par";

                            str_Mostrar = str_Mostrar + @"\f0-------------------------------------------------------------------------------------- \par";

                        }
                    }
                    str_Mostrar = str_Mostrar + Rtf_Fin();
                    this.trtxt_Historico.Rtf = str_Mostrar;
                }

            }
            catch (Exception ext_Exception)
            {
                // A rendering failure is logged and closes the updater.
                General.Control_Errores.Errores_Log("", ext_Exception, "PE_PrincipalCargar_Ficheros_Actualizar");
                General.Funciones.Actualizador_Trabajando(1);
                General.Funciones.Cerrar_Aplicacion_Actualizador();
            }
        }


        /// <summary>
        /// Evento para realizar la actualizcion del Ejecutable principal mediante un Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }

        /// <summary>
        /// Función para realizar el proceso de actualziación
        /// </summary>
        private void Actualizar()
        {
            // The main executable named in the arguments is closed before anything is downloaded.
            General.Funciones.Cerrar_Aplicacion(g_str_Nombre_Ejecutable_Principal);

            // The progress form is shown without ShowDialog, so this method keeps running and
            // starts the first download.
            g_frm_PE_Proceso_Actualizacion.Visible = true;

            this.Enabled = false;

            // Passing true resets the URL position, so the first file is tried against the first
            // base URL.
            Descargar_Fichero(Buscar_URL_Siguiente(true));
        }

        /// <summary>
        /// Evento para realzar la cancelación de la actualización mediante un Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Función para realizar la cancelación de la actualización
        /// </summary>
        private void Cancelar()
        {
            // Exit closes the updater without restarting the main executable and without calling
            // Actualizador_Trabajando.
            General.Funciones.Cerrar_Aplicacion_Actualizador();
        }


        /// <summary>
        /// Función para actualilzar ls archivos del programa principal
        /// </summary>
        private void Descargar_Fichero(String _str_URL_XMLS)
        {
            // Each call creates a new WebClient; its completion handler either starts the next
            // call or ends the run.
            WebClient wcl_DescargarFichero = new WebClient();
            wcl_DescargarFichero.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DescargarActualizacion_Completed);
            wcl_DescargarFichero.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DescargarActualizacion_ProgressChanged);
            // The progress form is reset before each file.
            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_Progreso = 0;
            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_Titulo = "Descargando ...";
            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_InformacionProgreso = string.Format("{0} de {1}", General.Funciones.FormatBytes(0), General.Funciones.FormatBytes(0));

            try
            {
                if (g_mdl_Actualizaciones_Modelo.Listado_Ficheros != null && g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Count > 0)
                {
                    if (g_lst_Ficheros_Actuales != null && g_lst_Ficheros_Actuales.Count > 0)
                    {
                        // Always works on the first entry. Entries are removed after a successful
                        // download or when already current, so the list behaves as a queue.
                        Modelos.ActualizacionesFichero_Modelo mdl_ActualizacionesFichero_Modelo = g_mdl_Actualizaciones_Modelo.Listado_Ficheros.FirstOrDefault();

                        // The name is rejected unless it resolves inside both the temp folder and
                        // the application folder, since it becomes part of both paths; the
                        // exception goes to the catch below.
                        if (!Ruta_Contenida(Path.GetTempPath(), mdl_ActualizacionesFichero_Modelo.nombreFichero) || !Ruta_Contenida(g_str_Ruta_Principal + "\\", mdl_ActualizacionesFichero_Modelo.nombreFichero))
                        {
                            throw new InvalidDataException("Nombre de fichero no válido: " + mdl_ActualizacionesFichero_Modelo.nombreFichero);
                        }

                        Modelos.FicherosActuales_Modelo mdl_FicherosActuales_Modelo = g_lst_Ficheros_Actuales.Where(m => m.fichero.Equals(mdl_ActualizacionesFichero_Modelo.nombreFichero)).FirstOrDefault();
                        if (mdl_FicherosActuales_Modelo != null)
                        {
                            // Same version-or-date rule as the background check.
                            if (mdl_FicherosActuales_Modelo.version < mdl_ActualizacionesFichero_Modelo.version || mdl_FicherosActuales_Modelo.fecha < mdl_ActualizacionesFichero_Modelo.fecha)
                            {
                                // Name and date are stored for the completion handler before the
                                // asynchronous download begins.
                                g_str_Nombre_FicherosDescargado = mdl_ActualizacionesFichero_Modelo.nombreFichero;
                                g_dtt_Fecha_FicherosDescargado = mdl_ActualizacionesFichero_Modelo.fecha;
                                g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_Titulo = "Descargando " + g_str_Nombre_FicherosDescargado;
                                // The remote address is the base URL string followed directly by
                                // the file name, with no separator added. The file is saved in the
                                // temp folder under the same name.
                                wcl_DescargarFichero.DownloadFileAsync(new Uri(_str_URL_XMLS + mdl_ActualizacionesFichero_Modelo.nombreFichero), Path.GetTempPath() + mdl_ActualizacionesFichero_Modelo.nombreFichero);
                            }
                            else
                            {
                                // The file is already current, so its entry is dropped and the
                                // method calls itself with the same base URL. This repeats until a
                                // file needs downloading or the list is empty, which reaches the
                                // restart branch further down.
                                g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Remove(g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Where(m => m.nombreFichero.Equals(mdl_ActualizacionesFichero_Modelo.nombreFichero)).FirstOrDefault());
                                Descargar_Fichero(_str_URL_XMLS);
                            }
                        }
                        else
                        {
                            // No local copy exists, so the file is downloaded as new.
                            g_str_Nombre_FicherosDescargado = mdl_ActualizacionesFichero_Modelo.nombreFichero;
                            g_dtt_Fecha_FicherosDescargado = mdl_ActualizacionesFichero_Modelo.fecha;
                            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_Titulo = "Descargando " + g_str_Nombre_FicherosDescargado;
                            wcl_DescargarFichero.DownloadFileAsync(new Uri(_str_URL_XMLS + mdl_ActualizacionesFichero_Modelo.nombreFichero), Path.GetTempPath() + mdl_ActualizacionesFichero_Modelo.nombreFichero);
                        }
                    }
                    else
                    {
                        // With no local files recorded there is nothing to compare, so the main
                        // executable is restarted and the updater closes.
                        General.Funciones.Actualizador_Trabajando(1);
                        General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                        General.Funciones.Cerrar_Aplicacion_Actualizador();
                        return;
                    }
                }
                else
                {
                    // An empty update list ends the run the same way; this is how the recursion
                    // above finishes once every entry is gone.
                    General.Funciones.Actualizador_Trabajando(1);
                    General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                    General.Funciones.Cerrar_Aplicacion_Actualizador();
                    return;
                }
            }
            catch (Exception ext_Exception)
            {
                // The shared name and date are cleared. If Mostrar_Mensaje returns false, the
                // method returns with no download pending.
                g_str_Nombre_FicherosDescargado = "";
                g_dtt_Fecha_FicherosDescargado = null;
                General.Control_Errores.Errores_Log(ext_Exception.Message, ext_Exception, "PE_Proceso_Actualizacion/Descargar_Fichero");
                if (General.MensajesEstaticos.Mostrar_Mensaje(General.MensajesEstaticos.G_MENSAJE_ERROR_ALDESCARGAR(), General.Variables.G_IMG_ERROR))
                {
                    General.Funciones.Actualizador_Trabajando(1);
                    General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                    General.Funciones.Cerrar_Aplicacion_Actualizador();
                    return;
                }
            }
        }

        /// <summary>
        /// Evento para el WebClient del cambio del percentage progreso de la descarga del fichero
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebClient_DescargarActualizacion_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage and byte counts come from WebClient; FormatBytes formats the byte
            // counts.
            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_Progreso = e.ProgressPercentage;
            g_frm_PE_Proceso_Actualizacion.PE_Proceso_Actualizacion_InformacionProgreso = string.Format(" {0} de {1}", General.Funciones.FormatBytes(e.BytesReceived), General.Funciones.FormatBytes(e.TotalBytesToReceive));
        }

        /// <summary>
        /// Evento para el WebClient cuando se termina de descargar una actualización
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebClient_DescargarActualizacion_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // On error the same first entry is still in the list, so the next base URL retries
            // that file.
            if (e.Error != null)
            {
                // false continues from the current position; once every URL has been tried, an
                // empty string comes back.
                String str_URL_Siguiente = Buscar_URL_Siguiente(false);
                if (str_URL_Siguiente.Trim().Length > 0)
                {
                    this.Descargar_Fichero(str_URL_Siguiente);
                }
                else
                {
                    General.Control_Errores.Errores_Log(e.Error.Message, e.Error, "PE_Proceso_Actualizacion/WebClient_DescargarActualizacion_Completed");
                    if (General.MensajesEstaticos.Mostrar_Mensaje(General.MensajesEstaticos.G_MENSAJE_ERROR_ALDESCARGAR(), General.Variables.G_IMG_ERROR))
                    {
                        General.Funciones.Actualizador_Trabajando(1);
                        General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                        General.Funciones.Cerrar_Aplicacion_Actualizador();
                    }
                }
            }
            else
            {
                try
                {
                    // The temp copy replaces the file in the application folder, with the stored
                    // date passed along. A false result ends the run with a restart.
                    if (General.Funciones.Sustituir_Fichero(Path.GetTempPath() + g_str_Nombre_FicherosDescargado, g_str_Ruta_Principal + "\\" + g_str_Nombre_FicherosDescargado, g_dtt_Fecha_FicherosDescargado.Value))
                    {
                        //Borrar el fichero actual para poder continuar con la descarga del siguiente fichero si existe
                        g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Remove(g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Where(m => m.nombreFichero.Equals(g_str_Nombre_FicherosDescargado)).FirstOrDefault());


                        // The next file starts again from the first base URL.
                        if (g_mdl_Actualizaciones_Modelo.Listado_Ficheros.Count > 0)
                        {
                            this.Descargar_Fichero(Buscar_URL_Siguiente(true));
                        }
                        else
                        {
                            General.Funciones.Actualizador_Trabajando(1);
                            General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                            General.Funciones.Cerrar_Aplicacion_Actualizador();
                        }
                    }
                    else
                    {
                        General.Funciones.Actualizador_Trabajando(1);
                        General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                        General.Funciones.Cerrar_Aplicacion_Actualizador();
                    }
                }
                catch (General.Control_Errores)
                {
                    // A Control_Errores thrown during replacement shows the download error, and
                    // the updater exits only if the message returns true. Exceptions of other
                    // types are not caught here.
                    if (General.MensajesEstaticos.Mostrar_Mensaje(General.MensajesEstaticos.G_MENSAJE_ERROR_ALDESCARGAR(), General.Variables.G_IMG_ERROR))
                    {
                        General.Funciones.Actualizador_Trabajando(1);
                        General.Funciones.Reiniciar_EjecutablePrincipal(g_str_Nombre_Ejecutable_Principal);
                        General.Funciones.Cerrar_Aplicacion_Actualizador();
                    }
                }
            }
        }


        /// <summary>
        /// Comprueba que el fichero indicado queda dentro de la carpeta indicada
        /// </summary>
        /// <param name="_str_Carpeta">Carpeta terminada en separador</param>
        /// <param name="_str_Nombre">Nombre del fichero</param>
        /// <returns>True si la ruta resultante está dentro de la carpeta</returns>
        private static bool Ruta_Contenida(String _str_Carpeta, String _str_Nombre)
        {
            // Null, empty or absolute names are refused before any path is combined.
            if (String.IsNullOrEmpty(_str_Nombre) || Path.IsPathRooted(_str_Nombre))
            {
                return false;
            }
            // GetFullPath resolves "." and ".." segments, so the prefix test sees the real
            // location. For example, a folder "D:\App\" with the name "..\x.dll" resolves to
            // "D:\x.dll", which fails the test.
            String str_Carpeta = Path.GetFullPath(_str_Carpeta);
            String str_Ruta = Path.GetFullPath(_str_Carpeta + _str_Nombre);
            // The result must be strictly longer than the folder, so a name that resolves to the
            // folder itself is refused. The comparison ignores case.
            return str_Ruta.Length > str_Carpeta.Length && str_Ruta.StartsWith(str_Carpeta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Método para buscar la siguiente url del archivo Xml
        /// </summary>
        /// <returns>Siguiente url XML</returns>
        private String Buscar_URL_Siguiente(Boolean _bol_Reiniciar)
        {
            String str_URL = "";
            try
            {
                // true starts over from the first URL; false moves on to the next one.
                if (_bol_Reiniciar)
                {
                    g_int_Posicion_Conexion_URL = -1;
                }
                g_int_Posicion_Conexion_URL++;
                // The URL is returned only while the index is inside the list. With two URLs, a
                // reset gives index 0, the next false call gives index 1, and the call after that
                // gives index 2, which returns "".
                if (!(g_lst_URL_XMLS.Count - 1 < g_int_Posicion_Conexion_URL))
                {
                    str_URL = g_lst_URL_XMLS[g_int_Posicion_Conexion_URL];
                }
            }
            catch (Exception)
            {
            }

            return str_URL;
        }


        /// <summary>
        /// Función para añadir la cabezera del RTFformat
        /// </summary>
        /// <returns></returns>
        private String Rtf_Inicio()
        {
            // Opens the RTF group; Rtf_Fin supplies the matching closing brace.
            return @"{\rtf1\ansi ";
        }

        /// <summary>
        /// Función para añadir las fuentes del texto para el RTFFormat
        /// </summary>
        /// <returns></returns>
        private String Rtf_Fuentes()
        {
            // The body selects these two fonts with \f0 and \f1.
            return @"{\fonttbl{\f0\fnil\fcharset0 Tahoma;}{\f1\fnil\fcharset0 Courier New;}}";
        }

        /// <summary>
        /// Función para añadir la tabla de colores para el RTFFormat
        /// </summary>
        /// <returns></returns>
        private String Rtf_FuentesColor()
        {
            // Four colors, numbered 0 to 3, which the body selects with \cf.
            return @"{\colortbl \red0\green0\blue0;\red0\green106\blue0;\red33\green115\blue237;\red203\green1\blue1;}";
        }

        /// <summary>
        /// Función para Añadir el cierre al RTFFormat del Richtextbox
        /// </summary>
        /// <returns></returns>
        private String Rtf_Fin()
        {
            return @"}";
        }

        /// <summary>
        /// Añade las etiquetas RTF para poner en negrita el texto
        /// </summary>
        /// <param name="_str_Texto"></param>
        /// <returns></returns>
        private String Convertir_Negrita(String _str_Texto)
        {
            // The trailing space separates the \b0 control word from the text that follows it.
            return string.Format(@"\b {0}\b0 ", _str_Texto);
        }

        /// <summary>
        /// Evento para copiar del RichtexBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trtxt_Actualizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // Only copy and select-all get through. Every other key press is suppressed, so the
            // text cannot be edited.
            if (e.Control && e.KeyCode == Keys.C)
            {
                trtxt_Actualizacion.Copy();
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                trtxt_Actualizacion.SelectAll();
            }
            else
            {
                e.SuppressKeyPress = true;
            }
        }

        #region Tecla Rápida

        /// <summary>
        /// ProcessCmdKey sees keys before the focused control. Enter or Space starts the update and
        /// Escape exits from anywhere on the form, and returning true stops the key from reaching
        /// the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return || keyData == Keys.Space)
            {
                Actualizar();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                Cancelar();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two tabs holding the update and history RichTextBoxes, the title label
        /// and the two buttons. It also wires the Click, KeyDown and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PE_Principal));
            this.trtxt_Actualizacion = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.trtxt_Historico = new System.Windows.Forms.RichTextBox();
            this.lbl_AplicacionNombre = new System.Windows.Forms.Label();
            this.btn_Cancelar = new System.Windows.Forms.Button();
            this.btn_Actualizar = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // trtxt_Actualizacion
            // 
            this.trtxt_Actualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trtxt_Actualizacion.BackColor = System.Drawing.Color.AliceBlue;
            this.trtxt_Actualizacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trtxt_Actualizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trtxt_Actualizacion.Location = new System.Drawing.Point(3, 6);
            this.trtxt_Actualizacion.Name = "trtxt_Actualizacion";
            this.trtxt_Actualizacion.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.trtxt_Actualizacion.Size = new System.Drawing.Size(676, 500);
            this.trtxt_Actualizacion.TabIndex = 0;
            this.trtxt_Actualizacion.Text = "";
            this.trtxt_Actualizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trtxt_Actualizacion_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(9, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(693, 540);
            this.tabControl1.TabIndex = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.trtxt_Actualizacion);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(685, 509);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Actualizaciones";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.trtxt_Historico);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(685, 509);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Historico";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // trtxt_Historico
            // 
            this.trtxt_Historico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trtxt_Historico.BackColor = System.Drawing.Color.AliceBlue;
            this.trtxt_Historico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trtxt_Historico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trtxt_Historico.Location = new System.Drawing.Point(4, 3);
            this.trtxt_Historico.Name = "trtxt_Historico";
            this.trtxt_Historico.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.trtxt_Historico.Size = new System.Drawing.Size(676, 503);
            this.trtxt_Historico.TabIndex = 1;
            this.trtxt_Historico.Text = "";
            // 
            // lbl_AplicacionNombre
            // 
            this.lbl_AplicacionNombre.Font = new System.Drawing.Font("Arial Black", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AplicacionNombre.Location = new System.Drawing.Point(10, 9);
            this.lbl_AplicacionNombre.Name = "lbl_AplicacionNombre";
            this.lbl_AplicacionNombre.Size = new System.Drawing.Size(688, 39);
            this.lbl_AplicacionNombre.TabIndex = 26;
            this.lbl_AplicacionNombre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancelar.BackColor = System.Drawing.Color.White;
            this.btn_Cancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancelar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(208)))), ((int)(((byte)(227)))));
            this.btn_Cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancelar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancelar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(208)))), ((int)(((byte)(227)))));
            this.btn_Cancelar.Image = global::SyvaRio.Properties.Resources.i_salir;
            this.btn_Cancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Cancelar.Location = new System.Drawing.Point(713, 531);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(79, 60);
            this.btn_Cancelar.TabIndex = 1;
            this.btn_Cancelar.Text = "Salir";
            this.btn_Cancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Cancelar.UseVisualStyleBackColor = false;
            this.btn_Cancelar.Click += new System.EventHandler(this.btn_Cancelar_Click);
            // 
            // btn_Actualizar
            // 
            this.btn_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Actualizar.BackColor = System.Drawing.Color.White;
            this.btn_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_Actualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Actualizar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(208)))), ((int)(((byte)(227)))));
            this.btn_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Actualizar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Actualizar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(208)))), ((int)(((byte)(227)))));
            this.btn_Actualizar.Image = global::SyvaRio.Properties.Resources.i_actualizar;
            this.btn_Actualizar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Actualizar.Location = new System.Drawing.Point(713, 73);
            this.btn_Actualizar.Name = "btn_Actualizar";
            this.btn_Actualizar.Size = new System.Drawing.Size(79, 60);
            this.btn_Actualizar.TabIndex = 0;
            this.btn_Actualizar.Text = "Actualizar";
            this.btn_Actualizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Actualizar.UseVisualStyleBackColor = false;
            this.btn_Actualizar.Click += new System.EventHandler(this.btn_Actualizar_Click);
            // 
            // PE_Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lbl_AplicacionNombre);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Cancelar);
            this.Controls.Add(this.btn_Actualizar);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PE_Principal";
            this.Text = "ConfirmarActualizacion";
            this.Shown += new System.EventHandler(this.PE_Principal_Shown);
            this.Controls.SetChildIndex(this.btn_Actualizar, 0);
            this.Controls.SetChildIndex(this.btn_Cancelar, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.lbl_AplicacionNombre, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
