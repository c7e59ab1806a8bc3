#pragma warning disable 0168
#pragma warning disable 0219

using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using BrireRio;
using System.ComponentModel;
using System.Windows.Forms;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;
using System.Transactions;
using System.Reflection;
using System.Data.SqlClient;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        P_RemesaCabecera g_frm_P_RemesaCabecera = null;
        // Declarado también en P_RemesaCabecera_Controladora.Desvolcar_Documento.cs, que es la copia que se compila.
#if false
        PE_Esperando g_frm_PE_Esperando;
#endif
        PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaLineas_Columnas;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaAcumulados_Columnas;

        COM_RemesasCabecera_Datos g_obj_COM_RemesasCabecera_Datos = new COM_RemesasCabecera_Datos();
        COM_RemesasLinea_Datos g_obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
        COM_RemesasAcumulados_Datos g_obj_COM_RemesasAcumulados_Datos = new COM_RemesasAcumulados_Datos();
        COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
        COM_Pagos_Datos g_obj_COM_Pagos_Datos = new COM_Pagos_Datos();
        COM_RemesasCabecera_TipoCapturaDocumento_Datos g_obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos = new COM_RemesasCabecera_TipoCapturaDocumento_Datos();
        COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        // Declarado también en P_RemesaCabecera_Controladora.Desvolcar_Documento.cs, que es la copia que se compila.
#if false
        public INTERNO_COM_RemesasCabecera_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Modelo = null;
#endif
        // Declarado también en P_RemesaCabecera_Controladora.Desvolcar_Documento.cs, que es la copia que se compila.
#if false
        public List<CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera = null;
#endif
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        public List<INTERNO_COM_RemesasLinea_Listado_Modelo> g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = null;
        public List<string> g_lst_ColumnasAMostrar_COM_RemesaLinea = new List<string>();
        public ABS_Listado g_obj_ABS_Listado_RemesaLinea = new ABS_Listado_COM_RemesasLinea();
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_RemesaLinea = new Dictionary<string, object>();
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        private Int32 g_int_TotalRegistrosInsertados_RemesaLineas = 0;
        private Int32 g_int_TotalRegistros_RemesaLineas = 0;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_RemesaLinea;
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_RemesaLinea;

        public List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = null;
        public List<string> g_lst_ColumnasAMostrar_COM_RemesaAcumulados = new List<string>();
        public ABS_Listado g_obj_ABS_Listado_RemesaAcumulados = new ABS_Listado_COM_RemesasAcumulados();
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_RemesaAcumulados = new Dictionary<string, object>();
        private Int32 g_int_TotalRegistrosInsertados_RemesaAcumulados = 0;
        private Int32 g_int_TotalRegistros_RemesaAcumulados = 0;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos_RemesaAcumulados;

        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_RemesaAcumulados;

        public Boolean g_bol_CargarDatos_Termino = true;
        public Boolean g_bol_GrabarDatos_TerminoCorrectamente = true;

        BackgroundWorker g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas;
        BackgroundWorker g_TareaAsincrona_GenerarLineas_Automaticamente_Documentos;

        private Int32 g_int_TipoCapturaDocumentos_PosicionY = 5;
        private Int32 g_int_NumeroLineas_TipoCapturaDocumentos = 0;
        private List<Int32> g_Array_ListadoLineas_TipoCapturaDocumentos = new List<Int32> { };

        private List<GEN_Delegaciones> g_lst_GEN_Delegaciones = null;

        public Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TODAS;

        private List<COM_RemesasAcumulados> g_lst_COM_RemesasAcumulados = new List<COM_RemesasAcumulados>();
        private Int64 g_lng_idRemesaAcumulado = -1;

        BackgroundWorker g_TareaAsincrona_GenerarLineas_Automaticamente_Acumulados;

        BackgroundWorker g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos;
        //Utilizados para los pagos y actualizar los vencimientos nuevos
        private List<INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR> g_lst_INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR = new List<INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR>();

        public P_RemesaCabecera_Controladora(P_RemesaCabecera _frm_P_RemesaCabecera)
        {
            this.g_frm_P_RemesaCabecera = _frm_P_RemesaCabecera;

            this.Crear_TipoCapturaDocumentos_Segun_Delegaciones();
        }

        /// <summary>
        /// Fills in defaults for a new remittance: both dates take the working date and the two
        /// accounting templates are loaded. Any failure is only logged, so the screen still opens
        /// with whatever fields were set before the error.
        /// </summary>
        public void Datos_PorDefecto()
        {
            try
            {
                this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = this.g_frm_P_RemesaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = this.g_frm_P_RemesaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

                //Cargar los predefinidos
                System.Reflection.Assembly _obj_Assembly_Contabilidad = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type _obj_Type_Contabilidad = _obj_Assembly_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object _obj_Objeto = Activator.CreateInstance(_obj_Type_Contabilidad);
                System.Reflection.MethodInfo _obj_MethodInfo2 = _obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Asks for the default template of the supplier-remittance file type. The control
                // is filled only when a template comes back and it belongs to that same file type;
                // otherwise the remittance template field keeps its current value.
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)_obj_MethodInfo2.Invoke(_obj_Objeto, new object[] { Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id });
                if (_mdl_CTA_PredefinidosCabeceras != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id))
                {
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id = _mdl_CTA_PredefinidosCabeceras.id;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo = _mdl_CTA_PredefinidosCabeceras.codigo;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_CTA_PredefinidosCabeceras.descripcion;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                }

                // Same lookup repeated for the payment file type, filling the manual payment
                // template field.
                System.Reflection.Assembly _obj_Assembly_Contabilidad2 = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type _obj_Type_Contabilidad2 = _obj_Assembly_Contabilidad2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object _obj_Objeto2 = Activator.CreateInstance(_obj_Type_Contabilidad2);
                System.Reflection.MethodInfo _obj_MethodInfo3 = _obj_Objeto2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras2 = (CTA_PredefinidosCabeceras)_obj_MethodInfo3.Invoke(_obj_Objeto2, new object[] { Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id });
                if (_mdl_CTA_PredefinidosCabeceras2 != null && _mdl_CTA_PredefinidosCabeceras2.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras2.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                {
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id = _mdl_CTA_PredefinidosCabeceras2.id;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Codigo = _mdl_CTA_PredefinidosCabeceras2.codigo;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_CTA_PredefinidosCabeceras2.descripcion;
                    this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_CTA_PredefinidosCabeceras2.fechaBorrado;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Datos_PorDefecto");
            }
            finally
            {
                // Runs after any error too, so filling in defaults never counts as a user change
                // and does not trigger the save prompt in ComprobarCambios.
                this.g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
            }
        }

        /// <summary>
        /// Resets the controller state and every control to a blank remittance. Ids of -1 mark an
        /// empty selection. The payment date is left empty here, while Datos_PorDefecto sets it to
        /// the working date.
        /// </summary>
        public void VaciarDatos()
        {
            this.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TODAS;
            this.g_mdl_INTERNO_COM_RemesasCabecera_Modelo = null;
            this.g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            this.g_lst_CTA_VolcadoCabecera = null;

            //1.1 Cabecera
            this.g_frm_P_RemesaCabecera.Selsaro_TextBox_Codigo.Text = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = -1;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.g_frm_P_RemesaCabecera.Selsaro_TextBox_Observaciones.Text = "";
            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = this.g_frm_P_RemesaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = "";
            this.g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text = "";
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked = false;

            this.g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Manual.Checked = true;
            this.g_frm_P_RemesaCabecera.Panel_Automatico_Fechas.Visible = false;
            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha = "";
            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha = "";

            this.g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Visible = false;
            // The document capture type area is hidden and its rows are cleared together, so
            // hidden rows keep no old values.
            this.Borrar_TipoCapturaDocumentos_Datos();
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id = -1;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id = -1;
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Contabilidad.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Bloqueo.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Contabilidad.Checked = false;
            this.g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Bloqueo.Checked = false;

            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = "";
            this.g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Text = "";

            this.g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Ninguna.Checked = true;

            this.g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha = "";

            this.g_frm_P_RemesaCabecera.Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Checked = true;
            // Bank orders default to the remittance header due date, and the panel holding the
            // alternative choice is disabled.
            this.g_frm_P_RemesaCabecera.Panel_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

            //1.2 DataGridView
            this.g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = new List<INTERNO_COM_RemesasLinea_Listado_Modelo>();
            if (this.g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Count > 0)
            {
                this.g_frm_P_RemesaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            }

            this.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = new List<INTERNO_COM_RemesasAcumulados_Listado_Modelo>();
            if (this.g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Count > 0)
            {
                this.g_frm_P_RemesaCabecera.Selsaro_DataGridView_Acumulados.Rows.Clear();
            }

            // Anything after the first " [" in the window title is removed. For example, "Remesas
            // [R-15]" becomes "Remesas"; a title without " [" is left as it is.
            if (this.g_frm_P_RemesaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                this.g_frm_P_RemesaCabecera.P_Base_TituloPantalla = this.g_frm_P_RemesaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Tag must be set on the form; a null Tag throws here.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(this.g_frm_P_RemesaCabecera.Tag.ToString());
        }

        /// <summary>
        /// Returns true when there is nothing to save, when the user declines saving, or when the
        /// save succeeds; returns false only when a confirmed save fails.
        /// </summary>
        public Boolean ComprobarCambios()
        {
            if (this.g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    this.GrabarDatos();

                    while (this.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();

                    // True lets the caller go on (close or navigate); false means the save failed
                    // and the caller should keep the screen open.
                    return this.g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }

        public void RecargarDatos()
        {
            try
            {
                this.g_frm_P_RemesaCabecera.Enabled = false;

                this.g_bol_CargarDatos_Termino = false;

                #region ----- INICIAR MENSAJE DE ESPERANDO -----

                this.g_frm_PE_Esperando = new PE_Esperando();

                #endregion

                #region ----- EVENTOS TAREA ASINCRONA -----

                // The worker is created once and reused. If a previous load is still running, this
                // pumps messages until it finishes, because RunWorkerAsync throws while IsBusy is
                // true.
                if (this.g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (this.g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only on first creation, so repeated reloads do not
                    // subscribe the same handler twice and run the load or completion more than
                    // once.
                    this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                #endregion

                // The form is emptied before the load starts so stale header fields and grid rows
                // from the previous remittance never show alongside the new one.
                this.VaciarDatos();

                // The worker is started before ShowDialog because ShowDialog blocks this thread
                // until the dialog closes; the dialog is expected to be closed from the completion
                // handler, so loading must already be running when it opens.
                this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // The form stays disabled and g_bol_CargarDatos_Termino stays false until the
                // completion handler runs; ShowDialog returning is what ends this method on the
                // normal path.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                this.g_frm_P_RemesaCabecera.Enabled = true;

                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }

                this.g_bol_CargarDatos_Termino = true;

                // The final true argument is passed to Control_Errores together with the generic
                // load message and the original exception.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_RemesaCabecera_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Every outcome, including a false return from CargarDatos, is
        /// turned into a result model instead of an exception, so the completion handler always
        /// receives a result.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(Object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                if (!this.CargarDatos(this.g_frm_P_RemesaCabecera.P_Base_id))
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores ex)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Set in finally so e.Result is filled on every path, including
                // ThreadAbortException, which the runtime rethrows after its catch block ends.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
    }
}
