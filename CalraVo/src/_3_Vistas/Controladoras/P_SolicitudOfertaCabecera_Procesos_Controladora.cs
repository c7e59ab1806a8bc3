/*
 * Loads two lists of process records for offer-request headers on a background worker behind a
 * wait window: the BOLSA list, fetched with no ids, and the SELECCIONADOS list, fetched from the
 * ids of the rows the caller passed in. Once loading finishes on the UI thread, it checks the
 * radio button that matches the default flag, writes per-state counts into the labels of every
 * tab, and fills the provider grid used for copying. The constructor only stores its arguments and
 * sets the date pickers, so Carga_Inicial must run before the counts mean anything; until then
 * both lists are null and every count shows zero. Proceso_Cerrar disables the form and starts a
 * closing run on one reused BackgroundWorker behind a progress window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        /// <summary>
        /// Wait windows shown while a worker runs. Each is closed and set back to null once its
        /// work ends or fails, so a null field means no window is open.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando = null;
        private PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso = null;
        /// <summary>
        /// Created on the first Proceso_Cerrar call and reused afterwards, so its event handlers
        /// are attached only once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar = null;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir = null;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoConvertirAPedidoCompra = null;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR = null;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR = null;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoCopia_COPIAR = null;
        private BackgroundWorker g_obj_TareaAsincrona_ProcesoRechazar = null;

        private P_SolicitudOfertaCabecera_Procesos g_frm_P_SolicitudOfertaCabecera_Procesos = null;
        private COM_SolicitudesOfertaCabecera_Bolsa_Datos g_obj_COM_SolicitudesOfertaCabecera_Bolsa_Datos = new COM_SolicitudesOfertaCabecera_Bolsa_Datos();
        private COM_SolicitudesOfertaCabecera_Datos g_obj_COM_SolicitudesOfertaCabecera_Datos = new COM_SolicitudesOfertaCabecera_Datos();
        private COM_PedidosComprasCabecera_Datos g_obj_COM_PedidosComprasCabecera_Datos = new COM_PedidosComprasCabecera_Datos();
        /// <summary>
        /// Rows the caller selected in the listing. DoWork casts each one to
        /// INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo, so a row of any other type makes
        /// the load fail, and the failure is only logged.
        /// </summary>
        private List<object> g_lst_SolicitudesOferta_Seleccionadas = null;
        /// <summary>
        /// Written on the worker thread and read on the UI thread only after RunWorkerCompleted. It
        /// stays null if the query fails.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        /// <summary>
        /// Stays null when nothing was selected or the query fails. Mostrar_Registros_Totales then
        /// shows zeros for this choice.
        /// </summary>
        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;
        /// <summary>
        /// Decides which of the two radio buttons is checked once loading completes, and so which
        /// list the first totals are taken from.
        /// </summary>
        public bool g_bol_UtilizarBolsa_Pordefecto = false;

        private BackgroundWorker g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = false;
        private List<dynamic> g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = null;
        private List<dynamic> g_lst_ListadoRegistros_Proveedores_COPIAR = null;
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = false;
        public List<string> g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR = new List<string>();
        public ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR = new ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar();
        public Dictionary<string, object> g_dct_ListadoFiltros_Proveedores_COPIAR = new Dictionary<string, object>();
        private int g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR = new List<INTERNO_ComboBox_Modelo>();
        private List<long> g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR = new List<long>();
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = false;
        private BackgroundWorker g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;
        private List<long> g_lst_ProveedoresSeleccionados_AVaciar_COPIAR = null;
        public List<string> g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR = new List<string>();
        public ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR = new ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados();
        private int g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR = 0;
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR = new List<INTERNO_ComboBox_Modelo>();

        /// <summary>
        /// Takes the form it drives, the rows selected by the caller (which may be null or empty)
        /// and the default list choice. No data is loaded here.
        /// </summary>
        public P_SolicitudOfertaCabecera_Procesos_Controladora(P_SolicitudOfertaCabecera_Procesos _frm_P_SolicitudOfertaCabecera_Procesos, List<object> _lst_SolicitudesOferta_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
        {
            g_frm_P_SolicitudOfertaCabecera_Procesos = _frm_P_SolicitudOfertaCabecera_Procesos;
            g_lst_SolicitudesOferta_Seleccionadas = _lst_SolicitudesOferta_Seleccionadas;
            g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;

            CargarDatos_Iniciales();
        }

        private void CargarDatos_Iniciales()
        {
            try
            {
                // A custom "dd/MM/yyyy" pattern pads the day and month to two digits, so day 5 of
                // month 3 gives 05/03 followed by the four-digit year. The '/' is replaced by the
                // current culture's date separator. Any failure is swallowed, so a bad date never
                // stops the constructor.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_CrearPedidos_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            }
            catch (Exception)
            {
            }
        }

        public void Carga_Inicial()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                // The worker is local and not reused. Each call builds a new one with its own
                // handlers.
                BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                obj_TareaAsincrona.WorkerReportsProgress = false;
                // The worker starts before the non-modal wait window is shown. RunWorkerCompleted
                // is raised on this UI thread, which is still busy here, so the completed handler
                // cannot close the window before Show has run.
                obj_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // Only a failure to create or start the worker lands here. Errors inside DoWork
                // are caught there and never reach this block.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Carga_Inicial", true);
            }
        }
        private void TareaAsincrona_CargaInicial_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //BOLSA:
                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener_Procesos_LISTADO(null, true);

                //SELECCIONADOS:
                if (g_lst_SolicitudesOferta_Seleccionadas != null && g_lst_SolicitudesOferta_Seleccionadas.Count > 0)
                {
                    // ToList forces every cast to run at this point, before the ids are projected.
                    // The false argument sets this query apart from the BOLSA call above, which
                    // passes null ids and true.
                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener_Procesos_LISTADO(g_lst_SolicitudesOferta_Seleccionadas.Cast<INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo>().ToList().Select(m => m.id).ToList(), false);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
            catch (Control_Errores)
            {
            }
            catch (Exception ex)
            {
                // Every other exception is logged and swallowed, and a Control_Errores exception
                // is swallowed without a log. In both cases RunWorkerCompleted runs as if the work
                // succeeded, with the lists left as they were, possibly null.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
        }
        private void TareaAsincrona_CargaInicial_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window is closed before any UI update, so a failure below cannot leave it
            // open.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                //Marco el RadioButton:
                if (g_bol_UtilizarBolsa_Pordefecto)
                {
                    ((RadioButton)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa).Checked = true;
                }
                else
                {
                    ((RadioButton)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Seleccionados).Checked = true;
                }
                // Checking the radio button above sets the Bolsa state, so the totals follow the
                // default flag. The provider grid is then filled using whatever text is already in
                // the copy search box.
                Mostrar_Registros_Totales(((RadioButton)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa).Checked);

                //Rellenar DataGridView ProveedoresASeleccionar Copiar:
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda).Text, true);
            }
            catch (Exception ex)
            {
                // Errors are only logged. The window stays usable with whatever totals or grid
                // rows were written before the failure.
                Control_Errores.Errores_Log("", ex, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
            }
        }

        /// <summary>
        /// Takes the BOLSA list when _bol_Bolsa is true, otherwise the SELECCIONADOS list. A null
        /// list leaves every count at zero.
        /// </summary>
        public void Mostrar_Registros_Totales(bool _bol_Bolsa)
        {
            try
            {
                // The Rechazar pending label is derived, not counted: total minus accepted, open
                // and rejected. With 10 records, 3 open, 2 accepted and 1 rejected, it shows 10 -
                // (2 + 3 + 1) = 4. The CrearPedidos pending label shows intPendientes instead,
                // which is filtered separately.
                int intTotal = 0;
                int intAbiertos = 0;
                int intAceptados = 0;
                int intRechazados = 0;
                int intPendientes = 0;
                int intCerradosVolcados = 0;
                if (_bol_Bolsa)
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        intTotal = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        // Estado is compared with the accounting-state string constants, while
                        // Situacion is compared with the numeric Codigo of the offer-request
                        // situation models parsed as int.
                        intAbiertos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        intCerradosVolcados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        // int.Parse runs once per element, so an empty list never parses. A
                        // non-numeric Codigo throws before any label is written, and every label
                        // keeps its earlier text.
                        intAceptados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo)).Count();
                        intRechazados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo)).Count();
                        // A record counts as pending only when its Estado is closed or volcado and
                        // its Situacion is the pending code. Open records are never counted here,
                        // whatever their Situacion.
                        intPendientes = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => (m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO || m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO) && m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo)).Count();
                    }
                }
                else
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        intTotal = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        intAbiertos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        intCerradosVolcados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                        intAceptados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo)).Count();
                        intRechazados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo)).Count();
                        intPendientes = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => (m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO || m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO) && m.Situacion == int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo)).Count();
                    }
                }

                //Labels TOTALES:
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Registros_Total).Text = intTotal.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados).Text = intCerradosVolcados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos).Text = intAbiertos.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos).Text = intAbiertos.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados).Text = intCerradosVolcados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Total).Text = intTotal.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Abiertos).Text = intAbiertos.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Aceptados).Text = intAceptados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Rechazados).Text = intRechazados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_CrearPedidos_Total_Pendientes).Text = intPendientes.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Rechazar_Total_Total).Text = intTotal.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Rechazar_Total_Abiertos).Text = intAbiertos.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Rechazar_Total_Aceptados).Text = intAceptados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Rechazar_Total_Rechazados).Text = intRechazados.ToString();
                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_Label_SinColor_Rechazar_Total_Pendientes).Text = (intTotal - (intAceptados + intAbiertos + intRechazados)).ToString();
            }
            catch (Exception ex)
            {
                // Failures are only logged, so callers never see an exception from this method.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Mostrar_Registros_Totales");
            }
        }

        public void Proceso_Cerrar()
        {
            try
            {
                // The form stays disabled while the close runs. Within this method, only the catch
                // below enables it again.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = false;
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // A previous run may still be busy. DoEvents pumps messages so that run's
                // ProgressChanged and RunWorkerCompleted callbacks can run on this thread. Without
                // the wait, RunWorkerAsync would throw InvalidOperationException on a busy worker.
                if (g_obj_TareaAsincrona_ProcesoCerrar != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy) System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_ProcesoCerrar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                    g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                    // Progress reporting must be on, or ReportProgress calls from DoWork would
                    // throw InvalidOperationException.
                    g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }

                ((Control)g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen).Text = "";

                // As in Carga_Inicial, the worker starts before the non-modal progress window is
                // shown, and its completion event cannot run until this UI-thread method returns.
                g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                // Restores the form and closes the progress window. The error is then wrapped in
                // Control_Errores with this method's location and rethrown to the caller.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }
    }
}
