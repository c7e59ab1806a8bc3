using System;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.ComponentModel;
using Selsaro_Formularios;
using System.Collections.Generic;

using CalraVo._0_Modelos;
using CalraVo.General;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.General;
using BrireRio;
using CalraVo._3_Vistas;



namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {

        /// <summary>
        /// Método privado que generar las líneas de Remesa
        /// </summary>
        /// <param name="_lst_INTERNO_GeneracionAutomatica_Modelo">Listado INTERNO_GeneracionAutomatica_Modelo del área de la Generación Automática</param>
        /// <param name="_dtt_fechaDesde">Fecha Desde</param>
        /// <param name="_dtt_fechaHasta">Fecha Hasta</param>
        /// <param name="_dtt_fechaNotificacionDesde">Fecha notificación Desde</param>
        /// <param name="_dtt_fechaNotificacionHasta">Fecha notificación Hasta</param>
        /// <param name="_lst_COM_RemesasCabecera_TipoCapturaDocumento">Lista de parámetros configurados para la captura.</param>
        /// <param name="_int_TipoCaptura">Tipo de captura de vencimiento</param>
        /// <param name="_obj_TareaAsincrona_ParaProgress">Parámetro que recibe la tarea asíncrona para mostrar el progress</param>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        private INTERNO_ValorDevuelto_Modelo Grabar_RemesaLinea(List<INTERNO_GeneracionAutomatica_Modelo> _lst_INTERNO_GeneracionAutomatica_Modelo, DateTime? _dtt_fechaDesde, DateTime? _dtt_fechaHasta, DateTime? _dtt_fechaNotificacionDesde, DateTime? _dtt_fechaNotificacionHasta,  List<COM_RemesasCabecera_TipoCapturaDocumento> _lst_COM_RemesasCabecera_TipoCapturaDocumento, Int32 _int_TipoCaptura, BackgroundWorker _obj_TareaAsincrona_ParaProgress)
        {

            // Importe total de la remesa
            decimal mdc_ImporteTotalRemesa = 0;
            // Objeto que devolvemos
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            // Creamos igualmente la lista de líneas de remesa a la que le asignaremos los datos
            List<COM_RemesasLinea> lst_COM_RemesasLinea = new List<COM_RemesasLinea>();
            // Creamos igualmente la lista de pagos a la que le asignaremos los datos
            List<COM_Pagos> lst_COM_Pagos = new List<COM_Pagos>();
            // Para el id Negativo
            Int64 lng_idAux = 0;

            try
            {
                // Recorremos cada uno de los vencimientos que se han seleccionado
                foreach (INTERNO_GeneracionAutomatica_Modelo mdl_INTERNO_GeneracionAutomatica_Modelo in _lst_INTERNO_GeneracionAutomatica_Modelo)
                {

                    lng_idAux--;
                        

                    // Cargamos los datos en una nueva linea de Remesa
                    COM_RemesasLinea tbl_COMRemesasLinea = new COM_RemesasLinea();
                    tbl_COMRemesasLinea.id = lng_idAux;
                    tbl_COMRemesasLinea.idRemesaCabecera = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id;
                    tbl_COMRemesasLinea.idRemesaAcumulado = null;
                    tbl_COMRemesasLinea.idVencimiento = mdl_INTERNO_GeneracionAutomatica_Modelo.id;
                    if (mdl_INTERNO_GeneracionAutomatica_Modelo.CuentasBancariasSEPA_Pagos != null)
                        tbl_COMRemesasLinea.idCuentaBancariaSEPA_Pago = mdl_INTERNO_GeneracionAutomatica_Modelo.CuentasBancariasSEPA_Pagos.id;
                    else
                        tbl_COMRemesasLinea.idCuentaBancariaSEPA_Pago = null;
                    tbl_COMRemesasLinea.importe = mdl_INTERNO_GeneracionAutomatica_Modelo.Importe_Pendiente;
                    tbl_COMRemesasLinea.bloqueado = false;
                    tbl_COMRemesasLinea.fechaBorrado = null;
                    tbl_COMRemesasLinea.fechaVencimiento = mdl_INTERNO_GeneracionAutomatica_Modelo.Vencimiento_Fecha;
                    tbl_COMRemesasLinea.concepto = mdl_INTERNO_GeneracionAutomatica_Modelo.Factura_Fecha.ToString("yyyy") + "-" + mdl_INTERNO_GeneracionAutomatica_Modelo.Delegacion_Codigo + "/" + mdl_INTERNO_GeneracionAutomatica_Modelo.Factura_Numero + "/" + mdl_INTERNO_GeneracionAutomatica_Modelo.Vencimiento_Codigo.ToString();
                    // Si el tipo de pago seleccionado es el Cheque, lo marcamos, en caso contrario será por defecto transferencia.
                    if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked) 
                        tbl_COMRemesasLinea.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo);
                    else
                        tbl_COMRemesasLinea.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo);                       
                    tbl_COMRemesasLinea.prioridad = Int32.Parse(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo);
                    tbl_COMRemesasLinea.gastos = Int32.Parse(Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Codigo);
                    tbl_COMRemesasLinea.transferencia_MismoDia = false;
                    tbl_COMRemesasLinea.tipoCheque = Int32.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo);
                    tbl_COMRemesasLinea.cruzado = Int32.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo);
                    tbl_COMRemesasLinea.carta = Int32.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo);
                    tbl_COMRemesasLinea.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo);
                    lst_COM_RemesasLinea.Add(tbl_COMRemesasLinea);

                    // Cargamos lo datos del pago (que coinciden con los mismos de la remesa)
                    COM_Pagos tbl_COM_Pagos = new COM_Pagos();
                    // El id negativo es provisional, no queremos que se guarden en base de datos sino que queremos obtener el id definitivo que la inserción
                    // en se genere, una vez tengamos este id se cambiará en ese momento.
                    tbl_COM_Pagos.id = -1;

                    // Obtenemos el último código de pagos + 1;
                    Int64 lng_CodigoAux=1;
                    if(mdl_INTERNO_GeneracionAutomatica_Modelo.Pagos_UltimoCodigo.HasValue)
                        lng_CodigoAux = mdl_INTERNO_GeneracionAutomatica_Modelo.Pagos_UltimoCodigo.Value + 1;

                    // Insertamos los datos        
                    tbl_COM_Pagos.codigo = lng_CodigoAux;
                    tbl_COM_Pagos.idVencimiento = tbl_COMRemesasLinea.idVencimiento;
                    tbl_COM_Pagos.fecha = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaPago.Value;
                    tbl_COM_Pagos.idTesoreria = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idTesoreria;   
                    tbl_COM_Pagos.comision =  0m;
                    tbl_COM_Pagos.correo =  0m;                    
                    tbl_COM_Pagos.porcentajeComision =  0m;
                    tbl_COM_Pagos.importeComision =  0m;
                    tbl_COM_Pagos.observaciones = "Remesa Nº " + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString();
                    // Modificamos el pago para que coincida con el de la remesa
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision.HasValue)
                    {
                        tbl_COM_Pagos.fechaVencimientoTalon = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision;
                        tbl_COM_Pagos.efecto = true;
                    }
                    else
                    {
                        tbl_COM_Pagos.fechaVencimientoTalon = null;
                        tbl_COM_Pagos.efecto = false;
                    }
                    tbl_COM_Pagos.idClaveAnalitica = null;
                    tbl_COM_Pagos.idPredefinidoCabecera_Pago = null;
                    tbl_COM_Pagos.importe = tbl_COMRemesasLinea.importe;
                    tbl_COM_Pagos.estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                    tbl_COM_Pagos.confirmado = null;
                    tbl_COM_Pagos.idRemesaLinea = lng_idAux;
                    // Insertamos el pago
                    lst_COM_Pagos.Add(tbl_COM_Pagos);


                    mdc_ImporteTotalRemesa += tbl_COMRemesasLinea.importe;
                }
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return mdl_ValorDevuelto;
            }
            catch (Exception nex)
            {
                Control_Errores.Errores_Log("", nex, "P_RemesaCabecera_Controladora/Grabar_RemesaLinea");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return mdl_ValorDevuelto;
            }

            // Añadimos las líneas de Remesa en Base de datos
            if (lst_COM_RemesasLinea != null && lst_COM_RemesasLinea.Count > 0)
            {
                // Utilizamos un transcope para guardar todos los datos de forma continua
                using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
                {
                    try
                    {
                        _obj_TareaAsincrona_ParaProgress.ReportProgress(0, "3");
                        _obj_TareaAsincrona_ParaProgress.ReportProgress(lst_COM_RemesasLinea.Count, "1");
                        Int32 contador = 0;
                        Int64 lng_idRemesaLinea_AUX=0;
                        foreach (COM_RemesasLinea tbl_COM_RemesasLinea in lst_COM_RemesasLinea)
                        {
                            lng_idRemesaLinea_AUX=tbl_COM_RemesasLinea.id;                            
                            // Insertamos la linea y obtenmos el id                            
                            mdl_ValorDevuelto = g_obj_COM_RemesasLinea_Datos.Insertar(tbl_COM_RemesasLinea);

                            // Controlamos el progess bar
                            contador ++;
                            _obj_TareaAsincrona_ParaProgress.ReportProgress(contador, "2");

                            // Si se ha grabado correctamente asignamos el id en el pago
                            if (mdl_ValorDevuelto.TodoCorrecto)
                            {
                                // obtenemos el id de la remesa insertada en base de datos
                                Int64 lng_idrealAux = mdl_ValorDevuelto.Id;
                                // Obtenemos el pago correspondientes
                                COM_Pagos tbl_COM_Pagos = lst_COM_Pagos.Where(m => (m.idRemesaLinea.HasValue && m.idRemesaLinea.Value.Equals(lng_idRemesaLinea_AUX))).FirstOrDefault();
                                tbl_COM_Pagos.idRemesaLinea = lng_idrealAux;
                                // Grabamos el pago
                                mdl_ValorDevuelto = g_obj_COM_Pagos_Datos.Insertar(tbl_COM_Pagos);
                                if (!mdl_ValorDevuelto.TodoCorrecto)
                                    break;
                            }
                            else
                                break;
                        
                        }

                        // Si todo ha ido correctamente, actualizamos los datos de la remesa.
                        if (mdl_ValorDevuelto.TodoCorrecto)
                        {
                            COM_RemesasCabecera tbl_COM_RemesasCabecera = new COM_RemesasCabecera();
                            // Copiamos los datos
                            Funciones.CopiarPropiedadesObjetos(g_mdl_INTERNO_COM_RemesasCabecera_Modelo, tbl_COM_RemesasCabecera, false, false);
                            // Actualizamos el importe
                            tbl_COM_RemesasCabecera.importe += mdc_ImporteTotalRemesa;

                            // Captura bolsa, parámetros con valores seleccionados/opciones de acceso por captura
                            //Segmento para guardar valores de pantalla.
                            tbl_COM_RemesasCabecera.tipoCaptura = _int_TipoCaptura;
                            tbl_COM_RemesasCabecera.tipoCaptura_Bolsa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked;
                            tbl_COM_RemesasCabecera.tipoCaptura_Negativos = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked;
                            tbl_COM_RemesasCabecera.tipoCaptura_GeneraRemesa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked;
                            //En función del tipo de captura almacenamos unos datos ya sea por franja fecha o por lista treeviews.
                            if (_int_TipoCaptura.Equals(1))//Es busqueda por fecha.
                            {
                                //Se almacenan en la cabecera las fechas seleccionadas para definir la siguiente captura.
                                tbl_COM_RemesasCabecera.tipoCaptura_Fecha_Inicio = _dtt_fechaDesde.Value;
                                tbl_COM_RemesasCabecera.tipoCaptura_Fecha_Final = _dtt_fechaHasta.Value;
                            }
                            else if (_int_TipoCaptura.Equals(2))//Es busqueda por lista treeviews.
                            { 
                                //Remesa nueva sin linea añadida, no existe el arraylist.
                                if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null
                                    && g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento != null
                                    && g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento.Count() > 0)
                                {
                                        //Remesa que se esta consultando, no donde se ha grabado el detalle.
                                        Int64[] arr_Lineasids = _lst_COM_RemesasCabecera_TipoCapturaDocumento.Select(x => x.id).ToArray();
                                        //selecciona los registros en servidor que no están en arr_Lineasids y son de esta cabecera de remesa.
                                        var noNulos = (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento.Where(m => !arr_Lineasids.Contains(m.id) && m.idRemesaCabecera.Equals(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id)));
                                        //Eliminamos del servidor los registros que no están en el arr_Lineasids, los borramos para eliminar sólo los de la consulta remesa.
                                        if (noNulos != null && noNulos.Count() > 0)
                                        {
                                                //Recorremos eliminando.
                                                foreach (COM_RemesasCabecera_TipoCapturaDocumento cpt in noNulos.ToList<COM_RemesasCabecera_TipoCapturaDocumento>())
                                                {
                                                    mdl_ValorDevuelto = g_obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Borrar(cpt.id);
                                                    if (!mdl_ValorDevuelto.TodoCorrecto)
                                                        return mdl_ValorDevuelto;
                                                }
                                        }
                                    }
                                    //Recorremos el arraylist que contiene todos los documentos para la captura de vencimientos y los guardamos.
                                    foreach (COM_RemesasCabecera_TipoCapturaDocumento tbl_COM_RemesasCabecera_TipoCapturaDocumento in _lst_COM_RemesasCabecera_TipoCapturaDocumento)
                                    {
                                        mdl_ValorDevuelto = g_obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Grabar(tbl_COM_RemesasCabecera_TipoCapturaDocumento);
                                        if (!mdl_ValorDevuelto.TodoCorrecto)
                                            return mdl_ValorDevuelto;
                                    }
                            }
                            
                            //Guardamos los cambios de la cabecera.
                            mdl_ValorDevuelto = g_obj_COM_RemesasCabecera_Datos.Grabar(tbl_COM_RemesasCabecera);

                            // Si se ha producido un bien, terminamos le transacción
                            if (mdl_ValorDevuelto.TodoCorrecto)
                            {
                                obj_TransactionScope.Complete();
                            }
                        }
                   
                        // Cerramos la transacción
                        obj_TransactionScope.Dispose();

                    }
                    catch (Control_Errores)
                    {
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                        obj_TransactionScope.Dispose();
                    }
                    catch (Exception nex)
                    {
                        Control_Errores.Errores_Log("", nex, "P_RemesaCabecera_Controladora/Grabar_RemesaLinea");
                        mdl_ValorDevuelto.TodoCorrecto = false;
                        mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                        obj_TransactionScope.Dispose();
                    }
                }
            }
            
            return mdl_ValorDevuelto;
        }



        /// <summary>
        /// Método público que permite realizar la generación de datos tipo linea de Remesa de forma automática en función de los parámetros
        /// seleccionados por el usuario.
        /// </summary>
        public void Generar_Lineas_Acumulados()
        {
            try
            {
                g_frm_P_RemesaCabecera.Enabled = false;
                // Instanciamos la pantalla del esperando datos
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());

                if (g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados != null)
                {
                    while (g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Instanciamos la tarea asíncrona
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados = new BackgroundWorker();
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.DoWork += new DoWorkEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_DoWork);
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_ProgressChanged);
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_Completed);
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.WorkerReportsProgress = true;
                }

                // Inicializamos los valores del progress bar
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = 0;
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = 0;

                // Efectuamos la llamada a la tarea asíncrona
                g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
            }
            catch (Exception nEx)
            {
                g_frm_P_RemesaCabecera.Enabled = true;
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(), nEx, "P_RemesaCabecera_Controladora/Generar_Lineas_Acumulados", true);
            }
        }

        /// <summary>
        /// Método privado que recibe el cuerpo principal del método asíncrono que genera las líneas
        /// </summary>
        /// <param name="sender">Sender del evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_DoWork(object sender, DoWorkEventArgs e)
        {

            // Objeto que devolvemos
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Validamos los datos que usaremos para generar las líneas
                mdl_ValorDevuelto = ValidarDatos_GeneracionLineasAutomaticamente_Acumulados();
                // Si no hay error grabamos los datos
                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    mdl_ValorDevuelto = Grabar_Acumulados((BackgroundWorker)sender);
                }
            }
            catch (System.Threading.ThreadAbortException nEx)
            {
                // No llenamos el objeto porque esta excepción se produce cuando el usuario pulsa el botón de cancelar
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                Control_Errores.Errores_Log("", nEx, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_DoWork");
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception nEx)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                Control_Errores.Errores_Log("", nEx, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_DoWork");
            }
            finally
            {
                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Método privado para actualizar el progress bar del progress dialogo
        /// </summary>
        /// <param name="sender">Sender del evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.UserState.ToString().Equals("1"))
                {
                    // Actualizamos el total
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("2"))
                {
                    // Avanzamos en el progress bar
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = e.ProgressPercentage;
                }
                else if (e.UserState.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = Mensajes.G_STR_ESPERANDO_GRABANDODATOS();
                }
            }
            catch (Exception)
            {
                // No marcamos la excepción en el log
            }
        }
        
        /// <summary>
        /// Método privado que se lanza cuando a finalizado la tarea asíncrona de generación automática del procentaje
        /// </summary>
        /// <param name="sender">Sender del evento</param>
        /// <param name="e">Argumentos del evento</param>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Eliminmos y cerramos la pantalla del importando datos
            if (g_frm_PE_Esperando_BarraProgreso != null)
            {
                g_frm_PE_Esperando_BarraProgreso.Close();
                g_frm_PE_Esperando_BarraProgreso = null;
            }

            g_frm_P_RemesaCabecera.Enabled = true; 

            try
            {
                // Obtenemos el valor devuelto por la tarea asíncrona
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                // Comprobamos si hubo algún error
                if (!mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Mostramos el error
                    if (mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);

                        if (mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaCabecera, mdl_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    // Cargamos los datos que tenemos en el listado del TreeGrid en base de datos
                    RecargarDatos();
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception nex) 
            {
                Control_Errores.Errores_Log("", nex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Acumulados_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS());
            }
        }

        /// <summary>
        /// Procedimiento que valida los datos de la pantalla de generación de remesa automática
        /// </summary>
        /// <returns>INTERNO_ValorDevuelto_Modelo</returns>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_GeneracionLineasAutomaticamente_Acumulados()
        {

            // Objeto que devolvemos
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Comprobamos que no se hayan generado acumulados
                if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_ACUMULADOS_TIENEDATOS("");
                }

                // Comprobamos que haya líneas en la remesa
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo == null || g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count == 0)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_PREMESACABECERA_VALIDACION_GENERACIONAUTOMATICA_ACUMULADOS_NOHAYLINEAS("");
                }
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception nEx)
            {
                Control_Errores.Errores_Log("", nEx, "P_RemesaCabecera_Controladora/ValidarDatos_GeneracionLineasAutomaticamente_Acumulados");
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return mdl_ValorDevuelto;
        }


    }
}
