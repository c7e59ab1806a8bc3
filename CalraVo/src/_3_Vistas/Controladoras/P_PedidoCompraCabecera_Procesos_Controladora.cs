using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {

        // Formularios auxiliares utilizados
        PE_Esperando g_frm_PE_Esperando;
        PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;

        // Variables con tareas asíncronas.
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_ProcesoCerrar;
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_ProcesoAbrir;

        // Columnas de los listados de proveedores.
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresSeleccionados_Columnas_COPIAR;

        // Formulario padre.
        P_PedidoCompraCabecera_Procesos g_frm_P_PedidoCompraCabecera_Procesos = null;

        // Capa datos.
        COM_PedidosComprasCabecera_Bolsa_Datos g_obj_COM_PedidosComprasCabecera_Bolsa_Datos = new COM_PedidosComprasCabecera_Bolsa_Datos();
        COM_PedidosComprasCabecera_Datos g_obj_COM_PedidosComprasCabecera_Datos = new COM_PedidosComprasCabecera_Datos();

        // Listados con datos.
        List<object> g_lst_PedidosComprasCabecera_Seleccionadas = null;
        List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = null;
        List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = null;

        // Variables.
        public bool g_bol_UtilizarBolsa_Pordefecto = false;


        // CONTROLES PESTAÑA - COPIAR

        // Variables con tareas asíncronas
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_MarcarDesmarcar_ProveedoresASeleccionar_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_MarcarDesmarca_ProveedoresASeleccionar_COPIAR = false;

        // Listado temporal para operaciones que se realizan en el dataGridView de ProveedoresASeleccionar.
        List<dynamic> g_lst_ListadoRegistros_Filtrados_ProveedoresASeleccionar_COPIAR = null;
        List<dynamic> g_lst_ListadoRegistros_Proveedores_COPIAR = null;

        // Variables con tareas asíncronas.
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresASeleccionar_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_ProveedoresASeleccionar_COPIAR = false;

        // Columnas a mostrar en el listado con sus datos de cabecera.
        public List<string> g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR = new List<string>();

        // Listado de datos que se va utilizar.
        public ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar_COPIAR = new ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar();

        // Filtros que se van a aplicar en el DataGridView.
        public Dictionary<string, object> g_dct_ListadoFiltros_Proveedores_COPIAR = new Dictionary<string, object>();
        int g_int_TotalRegistrosInsertados_ProveedoresASeleccionar_COPIAR = 0;

        // Array con los datos para utilizar en las pestañaBase de filtrado.
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresASeleccionar_COPIAR = new List<INTERNO_ComboBox_Modelo>();


        // Listado de los proveedores seleccionados.
        List<long> g_lst_ListadoRegistros_ProveedoresSeleccionados_COPIAR = new List<long>();

        // Variables con tareas asíncronas.
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGrid_ProveedoresSeleccionados_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_ProveedoresSeleccionados_COPIAR = false;

        // Variables con tareas asíncronas.
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = null;
        public bool g_bol_CancelarTareaAsincrona_Vaciar_ProveedoresSeleccionados_COPIAR = false;
        System.Collections.Generic.List<long> g_lst_ProveedoresSeleccionados_AVaciar_COPIAR = null;

        // Columnas a mostrar en el listado con sus datos de cabecera.
        public List<string> g_lst_ColumnasAMostrar_ProveedoresSeleccionados_COPIAR = new List<string>();

        // Listado de datos que se va utilizar.
        public ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados g_obj_ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados_COPIAR = new ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados();
        int g_int_TotalRegistrosInsertados_ProveedoresSeleccionados_COPIAR = 0;

        // Array con los datos para utilizar en las pestañaBase de filtrado.
        public List<INTERNO_ComboBox_Modelo> g_lst_INTERNO_ComboBox_Modelo_Filtros_ProveedoresSeleccionados_COPIAR = new List<INTERNO_ComboBox_Modelo>();


        // Variables con tareas asíncronas.
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_ProcesoCopia = null;



        //**************************
        // INICIO - Constructor base.
        //**************************

        public P_PedidoCompraCabecera_Procesos_Controladora(P_PedidoCompraCabecera_Procesos _frm_P_PedidoCompraCabecera_Procesos, List<object> _lst_PedidosComprasCabecera_Seleccionadas, bool _bol_UtilizarBolsa_Pordefecto)
        {
            // Copiar los valores de las variables entre controles.
            g_frm_P_PedidoCompraCabecera_Procesos = _frm_P_PedidoCompraCabecera_Procesos;
            g_lst_PedidosComprasCabecera_Seleccionadas = _lst_PedidosComprasCabecera_Seleccionadas;
            g_bol_UtilizarBolsa_Pordefecto = _bol_UtilizarBolsa_Pordefecto;

            CargarDatos_Iniciales();

        }

        //**************************
        // FIN - Constructor base.
        //**************************



        #region "CARGA INICIAL DE DATOS, COMUN PARA TODOS LOS FORMULARIOS"
        /// <summary>
        /// Carga de datos iniciales en primer plano.
        /// </summary>
        public void Carga_Inicial()
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                // Definir la tarea que hay que realizar en segundo plano.
                System.ComponentModel.BackgroundWorker obj_TareaAsincrona_CargaInicial;
                obj_TareaAsincrona_CargaInicial = new System.ComponentModel.BackgroundWorker();
                obj_TareaAsincrona_CargaInicial.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_CargaInicial_DoWork);
                obj_TareaAsincrona_CargaInicial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_CargaInicial_Completed);
                obj_TareaAsincrona_CargaInicial.WorkerReportsProgress = false;
                // The wait form is shown after the worker starts. The Completed handler closes it
                // and sets the field to null, so it is not closed twice.
                obj_TareaAsincrona_CargaInicial.RunWorkerAsync();

                g_frm_PE_Esperando.Show();
            }
            catch (Exception obj_Error)
            {
                // If starting the worker fails, the wait form is closed here so it does not stay
                // open on screen.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                throw new Control_Errores("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/Carga_Inicial", true);
            }
        }

        /// <summary>
        /// Método que carga en segundo plano los registros de la bolsa y los registros seleccionados.
        /// </summary>
        /// <param name="sender">Argumentos que indican desde que control proviene la llamada del evento.</param>
        /// <param name="e">Argumentos de los datos de salida.</param>
        private void TareaAsincrona_CargaInicial_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Carga de los registros de la bolsa y de los seleccionados.
                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA = g_obj_COM_PedidosComprasCabecera_Datos.Obtener_Procesos_LISTADO(null, true);

                if (g_lst_PedidosComprasCabecera_Seleccionadas != null && g_lst_PedidosComprasCabecera_Seleccionadas.Count > 0)
                {
                    // Every element of the selection must be an
                    // INTERNO_COM_PedidosComprasCabecera_Listado_Modelo. Otherwise the cast
                    // throws, the error is logged, and the selected list stays null, so its totals
                    // show zero.
                    g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS = g_obj_COM_PedidosComprasCabecera_Datos.Obtener_Procesos_LISTADO((g_lst_PedidosComprasCabecera_Seleccionadas.Cast<INTERNO_COM_PedidosComprasCabecera_Listado_Modelo>().ToList().Select(m => m.id).ToList()), false);
                }
            }
            catch (System.Threading.ThreadAbortException obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
            catch (Control_Errores)
            {
            }
            catch (Exception obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_CargaInicial_DoWork");
            }
        }

        /// <summary>
        /// Método para cerrar formulario de espera.
        /// </summary>
        /// <param name="sender">Argumentos que indican desde que control proviene la llamada del evento.</param>
        /// <param name="e">Argumentos de los datos de salida.</param>
        private void TareaAsincrona_CargaInicial_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // The checked radio button decides which list the counts show and which list the
                // close run uses.
                if (g_bol_UtilizarBolsa_Pordefecto)
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked = true;
                }
                else
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Seleccionados.Checked = true;
                }

                // Rellenar los datos del DataGridView de ProveedoresASeleccionar.
                Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Copiar_ProveedoresASeleccionar_Busqueda.Text, true);
            }
            catch (Exception obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "Carga_Inicial/TareaAsincrona_CargaInicial_Completed");
            }
        }


        /// <summary>
        /// Método para cargar los datos iniciales del formulario.
        /// </summary>
        private void CargarDatos_Iniciales()
        {
            try
            {
                // Poner la fecha actual para los procesos.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_PedidoCompraCabecera_Procesos.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region "MOSTRAR TOTAL DE REGISTROS"
        /// <summary>
        /// Método que muestra los registros totales del listado de datos.
        /// </summary>
        /// <param name="_bol_Bolsa">TRUE = Mostrar los registros de la bolsa, FALSO = Mostrar los registros seleccionados.</param>
        public void Mostrar_Registros_Totales(bool _bol_Bolsa)
        {
            try
            {
                int int_TotalRegistros = 0;
                int int_TotalRegistrosAbiertos = 0;
                int int_TotalRegistrosCerrados = 0;

                // A null list, which means it was not loaded or nothing was selected, shows zero
                // for every count.
                if (_bol_Bolsa == true)
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null)
                    {
                        int_TotalRegistros = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count;
                        // The open and closed counts cover only those two states, so their sum can
                        // be less than the total when other states exist.
                        int_TotalRegistrosAbiertos = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_TotalRegistrosCerrados = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                    }
                }
                else
                {
                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null)
                    {
                        int_TotalRegistros = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count;
                        int_TotalRegistrosAbiertos = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).Count();
                        int_TotalRegistrosCerrados = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO).Count();
                    }
                }

                // Mostrar datos en el formulario.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Label_SinColor_Registros_Total.Text = int_TotalRegistros.ToString();
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Cerrados.Text = int_TotalRegistrosCerrados.ToString();
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Label_SinColor_Cerrar_Total_Abiertos.Text = int_TotalRegistrosAbiertos.ToString();
                // The same counts are shown on both the close and reopen panels, in swapped
                // positions.
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Abiertos.Text = int_TotalRegistrosAbiertos.ToString();
                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_Label_SinColor_Abrir_Total_Cerrados.Text = int_TotalRegistrosCerrados.ToString();

            }
            catch (Exception obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/Mostrar_Registros_Totales");
            }
        }
        #endregion

        #region "PROCESOS - CERRAR"
        /// <summary>
        /// Método que ejecuta la correspondiente acción.
        /// </summary>
        public void Proceso_Cerrar()
        {
            try
            {
                // Deshabilitar el formulario principal.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = false;

                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // Definir la tarea que hay que realizar en segundo plano.
                if (g_obj_TareaAsincrona_ProcesoCerrar == null)
                {
                    g_obj_TareaAsincrona_ProcesoCerrar = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoCerrar.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_ProcesoCerrar_DoWork);
                    g_obj_TareaAsincrona_ProcesoCerrar.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_ProcesoCerrar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoCerrar_Completed);
                    g_obj_TareaAsincrona_ProcesoCerrar.WorkerReportsProgress = true;
                }
                else
                {
                    // RunWorkerAsync throws if the worker is still busy, so a repeated request
                    // waits here for the previous close run to finish. The message pump keeps
                    // running meanwhile so the earlier run's progress and completion events can
                    // still reach the UI thread.
                    while (g_obj_TareaAsincrona_ProcesoCerrar.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = "";

                // Iniciar la tarea en segundo plano.
                g_obj_TareaAsincrona_ProcesoCerrar.RunWorkerAsync();

                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception obj_Error)
            {
                // Habilitar el formulario principal.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;

                // On a start failure, the main form is enabled again and the progress form is
                // closed before the error is rethrown, so the UI is not left locked.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/Proceso_Cerrar", true);
            }
        }

        /// <summary>
        /// Ejecutar el proceso en 2º plano.
        /// </summary>
        /// <param name="sender">Argumentos que indican desde que control proviene la llamada del evento.</param>
        /// <param name="e">Argumentos de los datos de salida.</param>
        private void TareaAsincrona_ProcesoCerrar_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker's result is always a value object. It carries the summary text in Mensaje
            // and the list of closed ids in Objeto. The Completed handler casts e.Result to this
            // type.
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo() { TodoCorrecto = true };

            int int_DatosCorrectos = 0;
            System.Collections.Generic.List<long> lst_PedidosComprasCabecera = new System.Collections.Generic.List<long>();

            int int_DatosErroneos = 0;
            string str_MensajeDatosError = "";
            string str_codigoPantalla = "";
            long lng_idPedidosComprasCabecera = -1;

            try
            {
                // Obtener los datos que se deben cerrar.
                List<INTERNO_AUX_Procesos_Modelo> lst_ProcesosModelo_ACerrar = null;

                // Comprobar los datos en caso de que sea la bolsa o datos seleccionados.
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked == true)
                {
                    lst_ProcesosModelo_ACerrar = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    lst_ProcesosModelo_ACerrar = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }


                // Comprobar si hay datos para procesar.
                if (lst_ProcesosModelo_ACerrar != null && lst_ProcesosModelo_ACerrar.Count > 0)
                {
                    // Only orders in the open state are closed. Orders that are already closed, or
                    // in any other state, are skipped without being counted as errors.
                    List<INTERNO_AUX_Procesos_Modelo> lst_ProcesosModelo_Cerrar = lst_ProcesosModelo_ACerrar.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO).ToList();

                    // Comprobar si hay datos para cerrar.
                    if (lst_ProcesosModelo_Cerrar != null && lst_ProcesosModelo_Cerrar.Count > 0)
                    {
                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(1, lst_ProcesosModelo_Cerrar.Count);

                        // Recorrer el listado de pedidos.
                        int int_NumeroRegistro = 1;

                        foreach (INTERNO_AUX_Procesos_Modelo obj_ProcesosModelo in lst_ProcesosModelo_Cerrar)
                        {
                            // Each order gets its own transaction, so a failure on one order rolls
                            // back only that order and never undoes orders already closed earlier
                            // in the loop.
                            using (System.Transactions.TransactionScope obj_TransactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // Mostrar información del registro que se está procesando.
                                    str_codigoPantalla = " ◘ PEDIDOS DE COMPRA (" + obj_ProcesosModelo.Codigo_Long.ToString() + ") " + obj_ProcesosModelo.Fecha.ToString();
                                    // This is kept outside the inner try so the error lines and
                                    // the success list refer to the order being processed.
                                    lng_idPedidosComprasCabecera = obj_ProcesosModelo.Id;

                                    try
                                    {
                                        // Mostrar el mensaje de estado.
                                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(3, str_codigoPantalla);

                                        ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, int_NumeroRegistro);


                                        // Validar los datos antes de cerrarlo.
                                        INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoValidacion = ProcesoCerrar_ValidarDatos(obj_ProcesosModelo);

                                        if (obj_ValorDevueltoValidacion.TodoCorrecto == false)
                                        {
                                            int_DatosErroneos++;
                                            // Validation failures add the validator's own message
                                            // followed by a blank line. Update failures and
                                            // exceptions add a fixed text.
                                            str_MensajeDatosError = str_MensajeDatosError + str_codigoPantalla + ", " + obj_ValorDevueltoValidacion.Mensaje +  Environment.NewLine + Environment.NewLine;
                                        }
                                        else
                                        {
                                            // Si paso las validaciones, cerrar el documento.
                                            INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoCerrar = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Estado(obj_ProcesosModelo.Id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);

                                            if (obj_ValorDevueltoCerrar.TodoCorrecto == true)
                                            {
                                                int_DatosCorrectos++;
                                                // Only orders closed successfully are collected.
                                                // This list is handed back to the calling screen so
                                                // it can refresh just those rows.
                                                lst_PedidosComprasCabecera.Add(lng_idPedidosComprasCabecera);

                                                // Actualizar el estado dentro de la bolsa.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == lng_idPedidosComprasCabecera) == true)
                                                    {
                                                        int int_IndiceRegistro = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == lng_idPedidosComprasCabecera).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[int_IndiceRegistro].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                    }
                                                }

                                                // Actualizar el estado dentro de los registros seleccionados.
                                                if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS != null && g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Count > 0)
                                                {
                                                    if (g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Exists(m => m.Id == lng_idPedidosComprasCabecera) == true)
                                                    {
                                                        int int_IndiceRegistro = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS.Where(m => m.Id == lng_idPedidosComprasCabecera).FirstOrDefault());
                                                        g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS[int_IndiceRegistro].Estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                                    }
                                                }

                                                // Marcar los cambios en la BBDD antes del siguiente registro.
                                                obj_TransactionScope.Complete();
                                            }
                                            else
                                            {
                                                int_DatosErroneos++;
                                                str_MensajeDatosError = str_MensajeDatosError + str_codigoPantalla + ", error al cerrar." + Environment.NewLine;
                                            }
                                        }
                                    }
                                    catch (Control_Errores)
                                    {
                                        int_DatosErroneos++;
                                        str_MensajeDatosError = str_MensajeDatosError + str_codigoPantalla + ", error interno al cerrar." + Environment.NewLine;
                                    }
                                    catch (System.Exception)
                                    {
                                        int_DatosErroneos++;
                                        str_MensajeDatosError = str_MensajeDatosError + str_codigoPantalla + ", error interno al cerrar." + Environment.NewLine;
                                    }
                                }
                                finally
                                {
                                    // Incrementar el contador del registro en curso.
                                    int_NumeroRegistro = int_NumeroRegistro + 1;

                                    // Cerrar transacción.
                                    obj_TransactionScope.Dispose();
                                }
                            }
                        }                        
                    }
                    else
                    {
                        // When nothing is open, or the list is empty or null, the message is shown
                        // with both counts at zero.
                        str_MensajeDatosError = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    str_MensajeDatosError = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_MensajeDatosError = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                str_MensajeDatosError = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_DoWork");
                str_MensajeDatosError = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // The counts are placed in front of the detail text after all processing,
                // including when an exception ends the loop early. For example, 3 closed and 1
                // failed gives "Satisfactorias: 3", then "Con error: 1", then the error lines.
                str_MensajeDatosError = "Con error: " + int_DatosErroneos.ToString() + Environment.NewLine + str_MensajeDatosError;
                str_MensajeDatosError = "Satisfactorias: " + int_DatosCorrectos.ToString() + Environment.NewLine + str_MensajeDatosError;

                // Guardar la información de salida.
                obj_ValorDevuelto.Mensaje = str_MensajeDatosError;
                // This is always a list and never null, even when it is empty. Because of that,
                // the calling screen is asked to refresh even when no order was closed.
                obj_ValorDevuelto.Objeto = lst_PedidosComprasCabecera;
                e.Result = obj_ValorDevuelto;
            }
            
        }

        /// <summary>
        /// Método usado para mostrar los cambios del proceso.
        /// </summary>
        /// <param name="sender">Argumentos que indican desde que control proviene la llamada del evento.</param>
        /// <param name="e">Argumentos de los datos de salida.</param>
        private void TareaAsincrona_ProcesoCerrar_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Barra de progreso con el total de registros que se deben validar.
                if (e.ProgressPercentage.ToString().Equals("1") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = int.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3") == true)
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Ejecutar despúes del proceso en 2º plano.
        /// </summary>
        /// <param name="sender">Argumentos que indican desde que control proviene la llamada del evento.</param>
        /// <param name="e">Argumentos de los datos de salida.</param>
        private void TareaAsincrona_ProcesoCerrar_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Cerrar el formulario de espera.
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // Recorrer los datos de salida desde la tarea en segundo plano.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // A blank summary leaves the summary box unchanged. It was cleared before the run
                // started.
                if (obj_ValorDevuelto.Mensaje != null && obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_TextBox_Cerrar_Resumen.Text = obj_ValorDevuelto.Mensaje.Trim();
                }

                // Actualizar el listado.
                if (obj_ValorDevuelto.Objeto != null)
                {
                    // Comprobar que el formulario de origen no sea nulo y llamar a su función de actualizar registros.
                    if (g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<long>)obj_ValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.MODIFICAR);
                    }
                }

                // Mostrar los datos totales.
                Mostrar_Registros_Totales(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);
                // The closes are already saved per order, so the screen is marked as having no
                // pending changes.
                g_frm_P_PedidoCompraCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception obj_Error)
            {
                Control_Errores.Errores_Log("", obj_Error, "P_PedidoCompraCabecera_Procesos_Controladora/TareaAsincrona_ProcesoCerrar_Completed");
            }
            finally
            {
                // Habilitar el formulario principal.
                g_frm_P_PedidoCompraCabecera_Procesos.Enabled = true;
            }
        }
        #endregion
    }
}
