using Selsaro_Aplicacion.General;
using AlleMex.General;
using Selsaro_General;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;


namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Each instance works on one P_Inmovilizado form and reads and writes its controls directly.
    /// The form's controls must already exist when the constructor runs, because the constructor
    /// binds the combo boxes straight away.
    /// </summary>
    public class P_Inmovilizado_Controladora
    {
        //*************** VARIABLES
        #region VARIABLES
        //***** FORM
        P_Inmovilizado g_frm_P_Inmovilizado = null;
        /// <summary>
        /// Wait dialog shared by load, save and delete. Each starter creates a new one, and the
        /// matching completion handler or catch closes it and sets the field back to null, so only
        /// one operation's dialog is tracked at a time.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        //***** DATOS
        _1_Datos.CTA_Inmovilizados_Datos g_obj_CTA_Inmovilizados_Datos = new _1_Datos.CTA_Inmovilizados_Datos();

        //***** MODELOS
        public List<INTERNO_ComboBox_Modelo> g_lst_TipoCaculoTiempo_INTERNO_ComboBox_Modelo;
        /// <summary>
        /// Kept so that CargarDatos can select the item whose Identificador equals the entity's
        /// naturaleza as text, and so that GrabarDatos_Final can parse the selected Identificador
        /// back into an int.
        /// </summary>
        List<INTERNO_ComboBox_Modelo> g_lst_Naturaleza_INTERNO_ComboBox_Modelo; 
        /// <summary>
        /// Record being edited, set by CargarDatos. Null means a new record: saving then sends id
        /// -1, takes the company from GEN_Empresas_Devolver_IdEmpresa_AGrabar and saves
        /// amortizadoTerminado as false, and deleting sends -1.
        /// </summary>
        public BrireRio.CTA_Inmovilizados g_mdl_CTA_Inmovilizados = null;
        /// <summary>
        /// Invoice linked to the asset, set by FacturaCabecera_RellenarDatosAuxiliares.
        /// ValidarDatos compares its fecha with the amortization start date. VaciarDatos sets it to
        /// null, while FacturaCabecera_VaciarDatos only blanks the displayed invoice boxes and
        /// leaves it set.
        /// </summary>
        public BrireRio.COM_FacturasCabecera g_mdl_COM_FacturasCabecera = null;

        //***** TAREAS ASINCRONAS DE CARGA/GRABAR/BORRAR
        bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// The load worker is created once by RecargarDatos and then reused, so its handlers are
        /// attached only once; the save and delete workers below are created anew on every call.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        //***** SISTEMA
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// When true, ValidarDatos parses the order number as an int before the duplicate search,
        /// so "007" and "7" count as the same code. Text that is not an integer then throws, and
        /// validation ends with the generic validation-error message.
        /// </summary>
        public bool g_bol_Campocodigo_Numerico = false;
        /// <summary>
        /// Sum of importeAmortizar over the asset's amortization lines, as CargarDatos computes it.
        /// It leaves out importeAmortizadoEnAlta, which is added only for the total shown in the
        /// label.
        /// </summary>
        public decimal g_dcm_ImporteAmortizado = decimal.Zero;
        #endregion


        //*************** CONSTRUCTOR
        #region CONSTRUCTOR
        //*** CONSTRUCTOR
        public P_Inmovilizado_Controladora(P_Inmovilizado _frm_P_Inmovilizado)
        {
            g_frm_P_Inmovilizado = _frm_P_Inmovilizado;
            Cargar_DatosIniciales();
            // Set only after Cargar_DatosIniciales returns, so anything that reads this public
            // flag sees false while the combo boxes are being bound and their first items
            // selected.
            g_bol_Termino_CargaDatos_Inicial = true; 
        }
        #endregion



        //*************** FUNCIONES DE CARGA DE DATOS
        public void Cargar_DatosIniciales()
        {
            // Binds each combo box to its static list and selects the first entry. SelectedIndex =
            // 0 needs at least one entry; with an empty list it throws, the general catch logs the
            // exception, and the remaining combo is not bound.
            try
            {
                g_lst_TipoCaculoTiempo_INTERNO_ComboBox_Modelo = AlleMex.General.ListadosEstaticos.Devolver_TipoCalculo_Tiempo();
                g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.Items.Clear();
                g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.DataSource = g_lst_TipoCaculoTiempo_INTERNO_ComboBox_Modelo;
                g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.SelectedIndex = 0;

                g_lst_Naturaleza_INTERNO_ComboBox_Modelo = AlleMex.General.ListadosEstaticos.Devolver_Naturaleza_Inmovilizado();
                g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.Items.Clear();
                g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.DataSource = g_lst_Naturaleza_INTERNO_ComboBox_Modelo;
                g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.SelectedIndex = 0;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_ControladoraCargar_DatosIniciales"); }
        }
        /// <summary>
        /// Shows the company's active exercise in the exercise selector, then clears the modified
        /// flag last, so ComprobarCambios does not offer to save just because these defaults were
        /// filled in. FacturaCabecera_RellenarDatosAuxiliares later replaces this exercise with the
        /// one that contains the invoice date.
        /// </summary>
        public void Datos_PorDefecto()
        {
            //EJERCICIO
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_frm_P_Inmovilizado.P_Base_ValoresGenerales.EjercicioActivo.id;
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_frm_P_Inmovilizado.P_Base_ValoresGenerales.EjercicioActivo.anioControl;
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_frm_P_Inmovilizado.P_Base_ValoresGenerales.EjercicioActivo.descripcion;
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_frm_P_Inmovilizado.P_Base_ValoresGenerales.EjercicioActivo.fechaBorrado;

            g_frm_P_Inmovilizado.P_Base_SeModificoDatosPantalla = false;
        }
        /// <summary>
        /// Returns every control to its empty state and drops both models, so the screen acts as a
        /// new record until CargarDatos sets the entity again. F3 controls get Id -1 with a blank
        /// code and description, the "nothing selected" state that ValidarDatos and
        /// GrabarDatos_Final recognise, and the combo boxes go back to their first item.
        /// </summary>
        public void VaciarDatos()
        {
            //***** MODELO
            g_mdl_CTA_Inmovilizados = null;
            g_mdl_COM_FacturasCabecera = null;

            //***** DATOS
            g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text = "";
            g_frm_P_Inmovilizado.Selsaro_TextBox_Concepto.Text = "";
            g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            // The provider, invoice number, purchase date and purchase amount boxes are separate
            // from the invoice selector cleared just above, so they are blanked here too.
            FacturaCabecera_VaciarDatos();
            g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.SelectedIndex = 0;
            g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = "";
            g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizadoEnAlta.Text = "";
            g_frm_P_Inmovilizado.Selsaro_TextBox_RangoTiempo.Text = "";
            g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.SelectedIndex = 0;
            g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text = "";
            g_frm_P_Inmovilizado.Selsaro_Label_SinColor_ImporteAmortizado_Valor.Text  = "";
            g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizacionMaxima.Text = "";
            g_frm_P_Inmovilizado.Selsaro_TextBox_TipoAmortizacion.Text = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_IdEjercicio_Baja = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_IdEjercicio_Baja = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_IdEjercicio_Baja = null;
            g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = null;
            g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha = "";
            g_frm_P_Inmovilizado.Selsaro_CheckBox_NoAmortizar.Checked = false;
            g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id = -1;
            g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Codigo = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Descripcion = "";
            g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_FechaBorrado = null;

            //***** QUITA EL CODIGO ANTERIOR SI LO HUBIERA
            if (g_frm_P_Inmovilizado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                // Keeps only the text before the first " [". For example, a title "Screen [ 0007
                // Chair] -Modificar", as written by CargarDatos, becomes "Screen", so the next
                // record's suffix is not added after an old one.
                g_frm_P_Inmovilizado.P_Base_TituloPantalla = g_frm_P_Inmovilizado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }
            // The screen name in the top menu is keyed by the form's Tag. Tag must be set, or
            // ToString throws on null.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Inmovilizado.Tag.ToString());
        }
        /// <summary>
        /// Returns true when the current data can be left behind, that is, when nothing was
        /// modified or the user declined to save. If the user chooses to save, the result is
        /// whether the save succeeded, so a failed validation stops the caller from discarding the
        /// screen.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_Inmovilizado.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos shows its wait dialog modally. After it returns, messages keep
                    // being pumped until the save worker is no longer busy, so the completion
                    // handler has set g_bol_GrabarDatos_TerminoCorrectamente before it is read.
                    GrabarDatos();
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }
        /// <summary>
        /// Asks Datos_Generales for the next numeroOrden of CTA_Inmovilizados within one company
        /// and writes it into the order number box. Failure is reported in the returned model
        /// rather than thrown, and ValidarDatos relies on that to stop the save when no code can be
        /// produced.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo _valorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _valorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // The company is the loaded record's idEmpresa or, for a new record, the one that
                // GEN_Empresas_Devolver_IdEmpresa_AGrabar picks for this table. The text box's
                // maximum length is passed so the generated code fits the field.
                string _str_CodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente("CTA_Inmovilizados", "numeroOrden", "idEmpresa", g_mdl_CTA_Inmovilizados != null ? g_mdl_CTA_Inmovilizados.idEmpresa : Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_Inmovilizado.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Inmovilizados"), true, g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Selsaro_TextBox_MaxLength);
                // "-1" is the reply when no further code fits. The box then keeps its text, and
                // the message names the order number label.
                if (!_str_CodigoSiguiente.Equals("-1"))
                {
                    g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text = _str_CodigoSiguiente;
                }
                else
                {
                    _valorDevuelto_Modelo.TodoCorrecto = false;
                    _valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_Inmovilizado.Selsaro_Label_NumeroOrden.Text);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) 
            {
                // A Control_Errores becomes the message here without a log entry, whereas any
                // other exception is logged first; both return the same message.
                _valorDevuelto_Modelo.TodoCorrecto = false;
                _valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception _ex) 
            {
                Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/Buscar_CodigoSiguiente");
                _valorDevuelto_Modelo.TodoCorrecto = false;
                _valorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return _valorDevuelto_Modelo;
        }


        //*************** FUNCIONES DE RECARGA DATOS
        #region FUNCIONES DE RECARGA DATOS
        //***** CALL PARA RECARGAR LOS DATOS
        public void RecargarDatos()
        {
            // Starts loading the record whose id is P_Base_id. The form is disabled and the wait
            // dialog is shown modally, so this call does not return until the completion handler
            // closes the dialog.
            try
            {
                g_frm_P_Inmovilizado.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                // An existing worker is reused after any run in progress finishes, because
                // RunWorkerAsync on a busy BackgroundWorker throws. Creating the worker only once
                // also keeps DoWork and RunWorkerCompleted from being attached twice.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }
                else
                {
                    //***** INICIALIZA LA TAREA ASINCRONA DE CARGAR DATOS
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_Dowork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                // Fields and models are cleared before loading, so nothing from the previous
                // record stays on screen if the new record is not found or loading stops part way.
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _ex)
            {
                // If starting the load fails, the form is re-enabled and any wait dialog is closed
                // before the error is rethrown as Control_Errores, so the caller gets back a
                // usable form.
                g_frm_P_Inmovilizado.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), _ex, "P_Inmovilizado_Controladora/RecargarDatos", true);
            }
        }
        //***** TAREA ASINCRONA - CARGAR DATOS
        private void TareaAsincrona_CargarDatos_Dowork(object sender, DoWorkEventArgs e)
        {
            // The finally block always puts an INTERNO_ValorDevuelto_Modelo in e.Result, so the
            // completion handler can cast it without a null check. Every failure path here carries
            // the same load-error message.
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _valorDevueltoModelo.TodoCorrecto = true;

            try
            {
                // CargarDatos returns false when loading fails. In that case the
                // completion handler shows the load error and closes the screen.
                if (!CargarDatos(g_frm_P_Inmovilizado.P_Base_id))
                {
                    _valorDevueltoModelo.TodoCorrecto = false;
                    _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException _exta) { Control_Errores.Errores_Log(_exta.Message, _exta, "P_Inmovilizado_Controladora/TareaAsincrona_CargarDatos_Dowork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(); }
            catch (Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log(_ex.Message, _ex, "P_Inmovilizado_Controladora/TareaAsincrona_CargarDatos_Dowork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(); }
            finally { e.Result = _valorDevueltoModelo; }
        }
        /// <summary>
        /// Runs when the load worker finishes. Closing the wait dialog first lets the ShowDialog
        /// call in RecargarDatos return, and the form is enabled again before any message is shown.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_Inmovilizado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _valorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failed load shows its message and then closes the screen through Salir_P_Base.
                // The finally block still sends focus to the order number box.
                if (!_valorDevuelto_Modelo.TodoCorrecto) { Mensajes.MostrarMensaje(_valorDevuelto_Modelo.Mensaje); g_frm_P_Inmovilizado.Salir_P_Base(); }
            }
            catch (Exception _ex) { Control_Errores.Errores_Log(_ex.Message, _ex, "P_Inmovilizado_Controladora/TareaAsincrona_CargarDatos_Completed"); Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA()); g_frm_P_Inmovilizado.Salir_P_Base(); }
            finally { g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Selsaro_TextBox_Foco(); }
        }

        //***** CARGAR LA FUNCION DE CARGAR DATOS
        public bool CargarDatos(long _lng_id)
        {
            // Reads the entity by id and copies it into every control. It returns false only when
            // an exception is caught. When Obtener returns null, nothing is filled and the result
            // is still true, leaving the fields as VaciarDatos left them.
            bool _bol_todocorrecto = true;
            try
            {
                g_mdl_CTA_Inmovilizados = g_obj_CTA_Inmovilizados_Datos.Obtener(_lng_id);
                if (g_mdl_CTA_Inmovilizados != null)
                {
                    #region PAGINACION
                    // The paginator is set only when the screen was opened from a list that has
                    // filtered rows. The record's position in that filter is passed to the helper
                    // paginator, whose page is then copied to the visible paginator control. For
                    // example, the third row of the filtered list gives index 2.
                    if (g_frm_P_Inmovilizado.P_Base_PantallaOrigen != null && g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long _lng_id_ParaPaginacion = g_mdl_CTA_Inmovilizados.id;
                        int _int_noRegistroEnFiltro = g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(_lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_Inmovilizado.g_obj_Funciones_Paginador.SetPaginaActual(_int_noRegistroEnFiltro);
                        g_frm_P_Inmovilizado.Selsaro_Paginador_Inmovilizados.PaginaActual = g_frm_P_Inmovilizado.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    #endregion

                    g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text = g_mdl_CTA_Inmovilizados.numeroOrden;
                    g_frm_P_Inmovilizado.Selsaro_TextBox_Concepto.Text = g_mdl_CTA_Inmovilizados.concepto;
                    // GEN_Delegaciones is read without a null check, so the loaded record must
                    // carry its delegation. A null here throws, and CargarDatos returns false.
                    g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.GEN_Delegaciones.id;
                    g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.GEN_Delegaciones.codigo;
                    g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.GEN_Delegaciones.descripcion;
                    g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.GEN_Delegaciones.fechaBorrado;
                    // The invoice selector is filled only for a record with an invoice id. Passing
                    // the already loaded COM_FacturasCabecera lets
                    // FacturaCabecera_RellenarDatosAuxiliares skip its reflection lookup. Without
                    // an invoice, the selector keeps the empty state VaciarDatos gave it.
                    if (g_mdl_CTA_Inmovilizados.idFacturaCompraCabecera != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_CTA_Inmovilizados.COM_FacturasCabecera.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_CTA_Inmovilizados.COM_FacturasCabecera.numeroFactura.ToString();
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_CTA_Inmovilizados.COM_FacturasCabecera.fechaBorrado;
                        FacturaCabecera_RellenarDatosAuxiliares((long)g_mdl_CTA_Inmovilizados.idFacturaCompraCabecera, g_mdl_CTA_Inmovilizados.COM_FacturasCabecera);
                    }
                    // Combo items are matched on Identificador: naturaleza is turned into text
                    // first, while tipoCalculoAmortizar is compared as stored. When no item
                    // matches, FirstOrDefault gives null and the combo is left with no selected
                    // item.
                    g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.SelectedItem = g_lst_Naturaleza_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_Inmovilizados.naturaleza.ToString())).FirstOrDefault();
                    // Dates are written as dd/MM/yyyy, the same pattern ValidarDatos and
                    // GrabarDatos_Final pass to ParseExact when reading them back.
                    g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = g_mdl_CTA_Inmovilizados.fechaInicioAmortizacion.ToString("dd/MM/yyyy");
                    // "{0:0.00}" always shows two decimals; for example, 1500 becomes "1500.00"
                    // and 7.5 becomes "7.50". The decimal separator follows the current culture,
                    // as does the decimal.Parse that reads the value back when saving.
                    g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizadoEnAlta.Text = string.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.importeAmortizadoEnAlta);
                    g_frm_P_Inmovilizado.Selsaro_TextBox_RangoTiempo.Text = g_mdl_CTA_Inmovilizados.rangoAmortizar.ToString();
                    g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.SelectedItem = g_lst_TipoCaculoTiempo_INTERNO_ComboBox_Modelo.Where(m => m.Identificador.Equals(g_mdl_CTA_Inmovilizados.tipoCalculoAmortizar)).FirstOrDefault();
                    g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text = string.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.importeAmortizable);
                    g_frm_P_Inmovilizado.Selsaro_TextBox_TipoAmortizacion.Text = string.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.tipoAmortizacion);
                    g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizacionMaxima.Text = string.Format("{0:0.00}", g_mdl_CTA_Inmovilizados.tipoAmortizacionMaxima);
                    // Each lookup is filled from its navigation property when one is present and
                    // otherwise set to the empty state: CTA_Mayor goes to the asset account,
                    // CTA_Mayor1 to accumulated amortization and CTA_Mayor2 to the dotation
                    // account. The auxiliary account, the department and the removal reason below
                    // follow the same rule but carry no IdEjercicio_Baja.
                    if (g_mdl_CTA_Inmovilizados.CTA_Mayor != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_Mayor.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_Mayor.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_Mayor.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_Mayor.fechaBorrado;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_IdEjercicio_Baja = g_mdl_CTA_Inmovilizados.CTA_Mayor.idEjercicio_Baja;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_FechaBorrado = null;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_IdEjercicio_Baja = null;
                    }
                    if (g_mdl_CTA_Inmovilizados.CTA_Mayor1 != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_Mayor1.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_Mayor1.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_Mayor1.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_Mayor1.fechaBorrado;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = g_mdl_CTA_Inmovilizados.CTA_Mayor1.idEjercicio_Baja;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_FechaBorrado = null;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_IdEjercicio_Baja = null;
                    }
                    if (g_mdl_CTA_Inmovilizados.CTA_Mayor2 != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_Mayor2.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_Mayor2.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_Mayor2.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_Mayor2.fechaBorrado;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_IdEjercicio_Baja = g_mdl_CTA_Inmovilizados.CTA_Mayor2.idEjercicio_Baja;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_FechaBorrado = null;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_IdEjercicio_Baja = null;
                    }
                    if (g_mdl_CTA_Inmovilizados.CTA_MayorAuxiliar != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_MayorAuxiliar.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_MayorAuxiliar.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_MayorAuxiliar.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_MayorAuxiliar.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_FechaBorrado = null;
                    }
                    if (g_mdl_CTA_Inmovilizados.CTA_Departamentos != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_Departamentos.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_Departamentos.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_Departamentos.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_Departamentos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = null;
                    }
                    // fechaBaja and noAmortizar are nullable. No removal date gives an empty date
                    // box, and a null noAmortizar leaves the check box unticked.
                    g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha = g_mdl_CTA_Inmovilizados.fechaBaja != null ? ((DateTime)g_mdl_CTA_Inmovilizados.fechaBaja).ToString("dd/MM/yyyy") : "";
                    g_frm_P_Inmovilizado.Selsaro_CheckBox_NoAmortizar.Checked = g_mdl_CTA_Inmovilizados.noAmortizar != null ? (bool)g_mdl_CTA_Inmovilizados.noAmortizar : false;
                    if (g_mdl_CTA_Inmovilizados.CTA_InmovilizadosMotivosBaja != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id = g_mdl_CTA_Inmovilizados.CTA_InmovilizadosMotivosBaja.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Codigo = g_mdl_CTA_Inmovilizados.CTA_InmovilizadosMotivosBaja.codigo;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Descripcion = g_mdl_CTA_Inmovilizados.CTA_InmovilizadosMotivosBaja.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_FechaBorrado = g_mdl_CTA_Inmovilizados.CTA_InmovilizadosMotivosBaja.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_FechaBorrado = null;
                    }

                    //***** RECALCULA EL IMPORTE AMORTIZADO
                    _1_Datos.CTA_AmortizacionesLinea_Datos _obj_CTA_AmortizacionesLinea_Datos = new _1_Datos.CTA_AmortizacionesLinea_Datos();
                    List<BrireRio.CTA_AmortizacionesLinea> _lst_CTA_AmortizacionesLinea = _obj_CTA_AmortizacionesLinea_Datos.Obtener_ModeloListado_Por_IdInmovilizado(g_mdl_CTA_Inmovilizados.id, -1, false);
                    // The field is reset before summing, so a reload does not add to the previous
                    // record's total. With no amortization lines it stays at zero.
                    g_dcm_ImporteAmortizado = decimal.Zero;
                    if (_lst_CTA_AmortizacionesLinea != null && _lst_CTA_AmortizacionesLinea.Count > 0)
                    {
                        g_dcm_ImporteAmortizado += _lst_CTA_AmortizacionesLinea.Sum(m => m.importeAmortizar);
                    }
                    // The label shows the line total plus importeAmortizadoEnAlta. For example,
                    // lines of 100.00 and 250.50 with 50.00 amortized at registration show
                    // "400.50". ValidarDatos later rejects an amortizable amount below this
                    // figure.
                    g_frm_P_Inmovilizado.Selsaro_Label_SinColor_ImporteAmortizado_Valor.Text = string.Format("{0:0.00}", g_dcm_ImporteAmortizado + g_mdl_CTA_Inmovilizados.importeAmortizadoEnAlta);

                    //***** ACTUALIZA EL CAMPO DEL TITULO
                    string _titulacodigo = "";
                    // The title suffix is built only when camposMostrar_TituloMantenimiento holds
                    // comma-separated property names. Without such a list, the title is left as it
                    // is and only the menu text further down is updated.
                    if (g_frm_P_Inmovilizado.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_Inmovilizado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_Inmovilizado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        string[] _str_array_camposMostrar = g_frm_P_Inmovilizado.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string _str_campoMostrar_TituloMantenimiento = "";

                        //***** QUITA EL CODIGO ANTERIOR SI LO HUBIERA
                        if (g_frm_P_Inmovilizado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_Inmovilizado.P_Base_TituloPantalla = g_frm_P_Inmovilizado.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        // Each listed property's value is appended after a space, and null values
                        // are skipped. With "numeroOrden,concepto" and the values 0007 and Chair,
                        // the suffix is " 0007 Chair", so the title ends in " [ 0007 Chair]
                        // -Modificar".
                        foreach (string item in _str_array_camposMostrar)
                        {
                            // Each name must be a property of the entity. For a name that is not,
                            // GetProperty returns null and the call throws. That falls into the
                            // general catch, which logs the error and returns false.
                            object _valorCampo = g_mdl_CTA_Inmovilizados.GetType().GetProperty(item).GetValue(g_mdl_CTA_Inmovilizados, null);

                            if (_valorCampo != null)
                            {
                                _str_campoMostrar_TituloMantenimiento += " " + _valorCampo;
                            }

                            // _titulacodigo takes the value of whichever of numeroOrden or
                            // concepto comes last in the list, so "numeroOrden,concepto" puts the
                            // concept in the menu. When neither name is listed, it stays empty.
                            if (item.Equals("numeroOrden"))
                            {
                                _titulacodigo = g_mdl_CTA_Inmovilizados.numeroOrden;
                            }
                            else if (item.Equals("concepto"))
                            {
                                _titulacodigo = g_mdl_CTA_Inmovilizados.concepto;
                            }
                        }

                        // When every listed property is null, the suffix stays empty and the title
                        // gets no brackets.
                        if (_str_campoMostrar_TituloMantenimiento != "")
                        {
                            g_frm_P_Inmovilizado.P_Base_TituloPantalla = g_frm_P_Inmovilizado.P_Base_TituloPantalla + " [" + _str_campoMostrar_TituloMantenimiento + "] -Modificar";
                        }
                    }
                    // The menu text is updated even when no title list is configured. The modified
                    // flag is cleared after it, as the last step, so filling the controls does not
                    // count as a user change.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_Inmovilizado.Tag.ToString(), _titulacodigo);

                    //*** INDICA SI SE HAN ESCRITO DATOS EN LA PANTALLA
                    g_frm_P_Inmovilizado.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { _bol_todocorrecto = false; }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/CargarDatos"); _bol_todocorrecto = false; }
            return _bol_todocorrecto;
        }
        #endregion

        //*************** FUNCIONES DE GRABAR DATOS
        #region FUNCIONES DE GRABAR DATOS
        //***** CALL PARA GRABAR LOS DATOS
        public void GrabarDatos()
        {
            // Starts a save. The success flag is reset to true here, and the completion handler
            // sets it to false on any failure; ComprobarCambios reads it once the worker is done.
            // A new worker with its own handlers is built on each call.
            try
            {
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                g_frm_P_Inmovilizado.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //***** INICIALIZA LA TAREA ASINCRONA DE GRABAR LOS DATOS
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _ex)
            {
                // Only a failure while starting the save lands here. The flag is set to false, the
                // dialog is closed and the form re-enabled before the error is logged and shown.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_Inmovilizado.Enabled = true;
                Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        //***** TAREA ASINCRONA - GRABAR DATOS
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _valorDevueltoModelo.TodoCorrecto = true;

            try
            {
                // Validation runs first. A failed result, including the control to focus, is
                // passed on unchanged, and only valid data reaches GrabarDatos_Final, whose own
                // result becomes e.Result.
                INTERNO_ValorDevuelto_Modelo _obj_INTERNO_ValorDevuelto_Modelo = ValidarDatos();
                if (_obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    _valorDevueltoModelo = GrabarDatos_Final();
                }
                else
                {
                    _valorDevueltoModelo = _obj_INTERNO_ValorDevuelto_Modelo;
                }
            }
            catch (System.Threading.ThreadAbortException _exta) { Control_Errores.Errores_Log(_exta.Message, _exta, "P_Inmovilizado_Controladora/TareaAsincrona_GrabarDatos_DoWork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log(_ex.Message, _ex, "P_Inmovilizado_Controladora/TareaAsincrona_GrabarDatos_DoWork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            finally { e.Result = _valorDevueltoModelo; }
        }
        /// <summary>
        /// On failure the screen stays open with the form enabled. On success, the originating
        /// list, or else the F3 control that opened the screen, receives the saved Id and
        /// TipoAccion; the modified flag is then cleared and the screen closes.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_Inmovilizado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _valorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_valorDevuelto_Modelo.TodoCorrecto)
                {
                    // An empty message means no dialog and no focus change, but the save still
                    // counts as failed.
                    if (_valorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_valorDevuelto_Modelo.Mensaje);
                        // Objeto is the control that ValidarDatos flagged, so focus lands on the
                        // field to correct.
                        if (_valorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_Inmovilizado, _valorDevuelto_Modelo.Objeto);
                        }
                    }
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    if (g_frm_P_Inmovilizado.P_Base_PantallaOrigen != null) { g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_valorDevuelto_Modelo.Id, _valorDevuelto_Modelo.TipoAccion); }
                    else if (g_frm_P_Inmovilizado.P_Base_F3Origen != null) { g_frm_P_Inmovilizado.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_valorDevuelto_Modelo.Id, _valorDevuelto_Modelo.TipoAccion); }

                    g_frm_P_Inmovilizado.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_Inmovilizado.Salir_P_Base();
                }
            }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/TareaAsincrona_GrabarDatos_Completed"); }
        }

        //***** CARGAR LA FUNCION PARA VALIDAR LOS DATOS
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _valorDevueltoModelo.TodoCorrecto = true;

            try
            {
                #region COMPROBACIONES
                //***** COMPRUEBA NUMEROORDEN
                if (g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text.Trim().Length == 0)
                {
                    // An empty order number is not an error. The next free code is fetched and
                    // written into the box, and only a failure to get one stops validation, so
                    // this check writes to the form.
                    INTERNO_ValorDevuelto_Modelo obj_valorDevuelto_Modelo = Buscar_CodigoSiguiente();
                    if (!obj_valorDevuelto_Modelo.TodoCorrecto)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = obj_valorDevuelto_Modelo.Mensaje;
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden;
                    }
                }
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    string _str_numeroorden = g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text.Trim();
                    if (g_bol_Campocodigo_Numerico)
                    {
                        // For example, "0042" is searched as "42", while GrabarDatos_Final saves
                        // the text as it stands in the box.
                        _str_numeroorden = int.Parse(_str_numeroorden).ToString();
                    }

                    // The record's own id, or -1 when it is new, is passed so the record being
                    // edited does not count as a duplicate of itself. The search is limited to the
                    // company the record is saved under.
                    if (Datos_Generales.Buscar_CodigoRepetido
                    (
                         "CTA_Inmovilizados"
                        , "numeroOrden"
                        , _str_numeroorden
                        , "id"
                        , g_mdl_CTA_Inmovilizados != null ? g_mdl_CTA_Inmovilizados.id : -1
                        , "idEmpresa"
                        , g_mdl_CTA_Inmovilizados != null && g_mdl_CTA_Inmovilizados.idEmpresa != -1 ? g_mdl_CTA_Inmovilizados.idEmpresa : Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_Inmovilizado.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Inmovilizados")
                        , true
                    ))
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_Inmovilizado.Selsaro_Label_NumeroOrden.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden;
                    }
                }
                //***** COMPRUEBA CONCEPTO
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_Concepto.Text.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_Label_Concepto.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_Concepto;
                    }
                }
                //***** COMPRUEBA DELEGACION
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The delegation is required: a lookup whose code and description are both
                    // blank fails as empty. The next block rejects text that was typed but never
                    // resolved to a record, which shows as Id -1.
                    if (g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                //***** COMPRUEBA FACTURA
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The invoice is optional. Only a typed code that did not resolve to an
                    // invoice (Id -1) is rejected, and the description is not checked here.
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }
                //***** COMPRUEBA FECHA AMORTIZACION
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed so a date box holding only separators counts
                    // as empty. A Fecha_Validacion result of 1 is reported as empty and 2 as an
                    // incorrect date; any other value passes.
                    int _intFechaAmortizacion = Funciones.Fecha_Validacion(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (_intFechaAmortizacion == 1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion;
                    }
                    else if (_intFechaAmortizacion == 2)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion;
                    }
                }
                //***** COMPRUEBA FECHA AMORTIZACION
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The amortization start may not come before the invoice date, and the check
                    // applies only while an invoice model is held. Equal dates pass because the
                    // comparison is strict. The date text is parsed as dd/MM/yyyy, a value the
                    // previous block has already accepted.
                    if (g_mdl_COM_FacturasCabecera != null && g_mdl_COM_FacturasCabecera.fecha > DateTime.ParseExact(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture))
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_MAYORQUEOTRAAFECHA(g_frm_P_Inmovilizado.Selsaro_Label_DatosFactura_FechaCompra.Text, g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion;
                    }
                }
                //***** COMPRUEBA IMPORTE AMORTIZABLE
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The amortizable amount, maximum rate, time range and amortization rate are
                    // only checked for being non-blank. Their numbers are parsed in
                    // GrabarDatos_Final, where text that is not a number throws and the save
                    // reports the general error.
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_Label_ImporteAmortizable.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable;
                    }
                }
                //***** COMPRUEBA AMORTIZACIONMAXIMA
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizacionMaxima.Text.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_Label_AmortizacionMaxima.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizacionMaxima;
                    }
                }
                //***** COMPRUEBA RANGOTIEMPO
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_RangoTiempo.Text.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_Label_RangoTiempo.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_RangoTiempo;
                    }
                }
                //***** COMPRUEBA TIPOAMORTIZACION
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_TipoAmortizacion.Text.Trim().Length == 0)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_Label_TipoAmortizacion.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_TipoAmortizacion;
                    }
                }
                //***** COMPRESBA IMPORTE AMORTIZABLE / IMPORTE AMORTIZADO
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The amortizable amount may not be less than the amortized figure in the
                    // label, which CargarDatos computed as the amortization lines plus the amount
                    // at registration. For example, with a label of 400.50, an amortizable amount
                    // of 300.00 fails and 400.50 passes.
                    if (decimal.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text) < decimal.Parse(g_frm_P_Inmovilizado.Selsaro_Label_SinColor_ImporteAmortizado_Valor.Text))
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_INMOVILIZADO_VALIDACION_IMPORTEAMORTIZABLE_MENOR_IMPORTEAMORTIZADO(g_frm_P_Inmovilizado.Selsaro_Label_ImporteAmortizable.Text, g_frm_P_Inmovilizado.Selsaro_Label_ImporteAmortizado_Titulo.Text);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable;
                    }
                }

                #region MAYOR CUENTA INMOVILIZADO
                // The account lookups, department and removal reason are optional. Each one fails
                // only when text is present but Id is -1, meaning the typed code was not resolved
                // to a record.
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion


                #region MAYOR AMORTIZACION ACUMULADA
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion


                #region MAYOR DOTACION
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion


                #region MAYOR AUXILIAR
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion


                #region MAYOR DEPARTAMENTO
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion


                //***** COMPRUEBA FECHA BAJA
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // The removal date is optional, so only result 2, an incorrect date, is
                    // rejected; an empty date passes.
                    int _intFechaBaja = Funciones.Fecha_Validacion(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (_intFechaBaja == 2)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Descripcion);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja;
                    }
                }
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    if ((g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Codigo.Trim().Length != 0 || g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Descripcion.Trim().Length != 0) && g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id == -1)
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Titulo);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (_valorDevueltoModelo.TodoCorrecto)
                {
                    // A removal reason requires a removal date. The reverse is not required, so a
                    // date without a reason passes.
                    if (g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id > -1 && g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/').Equals(""))
                    {
                        _valorDevueltoModelo.TodoCorrecto = false;
                        _valorDevueltoModelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Descripcion);
                        _valorDevueltoModelo.Objeto = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja;
                    }
                }
                #endregion
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/ValidarDatos"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA(); }
            return _valorDevueltoModelo;
        }
        /// <summary>
        /// Builds a new CTA_Inmovilizados from the form and hands it to Grabar, whose returned
        /// model becomes the result. Optional lookups with Id -1 become null foreign keys, while
        /// idDelegacion is sent as it stands because validation requires it. id, idEmpresa and
        /// amortizadoTerminado come from the loaded entity; for a new record, or an entity whose
        /// idEmpresa is -1, they become -1, the company chosen for this table, and false.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // If Grabar or any parse throws, the result is this empty model, marked as failed and
            // given the save-error message.
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // A null DateTime? used as the else branch of the fechaBaja conditional, so a
                // blank removal date is saved as null. importeAmortizadoEnAlta may also be blank
                // and is then saved as zero, but the other amounts and rangoAmortizar must parse.
                DateTime? fecha;
                fecha = null;
                //***** INICIALIZA EL MODELO PARA GRABAR
                BrireRio.CTA_Inmovilizados _obj_CTA_Inmovilizados = new BrireRio.CTA_Inmovilizados
                {
                    id = g_mdl_CTA_Inmovilizados != null ? g_mdl_CTA_Inmovilizados.id : -1,
                    numeroOrden = g_frm_P_Inmovilizado.Selsaro_TextBox_NumeroOrden.Text,
                    concepto = g_frm_P_Inmovilizado.Selsaro_TextBox_Concepto.Text,
                    idDelegacion = g_frm_P_Inmovilizado.Selsaro_F3_Delegacion.Selsaro_F3_Id,
                    naturaleza = int.Parse(((INTERNO_ComboBox_Modelo)g_frm_P_Inmovilizado.Selsaro_ComboBox_Naturaleza.SelectedItem).Identificador),
                    idFacturaCompraCabecera = g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id : (long?)null, 
                    fechaInicioAmortizacion = DateTime.ParseExact(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                    importeAmortizable = decimal.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text),
                    importeAmortizadoEnAlta = g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizadoEnAlta.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizadoEnAlta.Text) : decimal.Zero,
                    rangoAmortizar = int.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_RangoTiempo.Text),
                    tipoCalculoAmortizar = ((INTERNO_ComboBox_Modelo)g_frm_P_Inmovilizado.Selsaro_ComboBox_TipoCalculoTiempo.SelectedItem).Identificador,
                    tipoAmortizacionMaxima = decimal.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_AmortizacionMaxima.Text),
                    tipoAmortizacion = decimal.Parse(g_frm_P_Inmovilizado.Selsaro_TextBox_TipoAmortizacion.Text),
                    idMayor_CuentaInmovilizado = g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_MayorCuentaInmovilizado.Selsaro_F3_Id : (long?)null,
                    idMayor_CuentaAmortizacionAcumulada = g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_MayorAmortizacionAcumulada.Selsaro_F3_Id : (long?)null,
                    idMayor_CuentaDotacion = g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_MayorDotacion.Selsaro_F3_Id : (long?)null,
                    idMayorAuxiliar = g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_MayorAuxiliar.Selsaro_F3_Id : (long?)null,
                    idDepartamento = g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_Departamento.Selsaro_F3_Id : (long?)null,
                    fechaBaja = g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ? DateTime.ParseExact(g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaBaja.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture) : fecha,
                    noAmortizar = g_frm_P_Inmovilizado.Selsaro_CheckBox_NoAmortizar.Checked,
                    idInmovilizadoMotivoBaja = g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id != -1 ? g_frm_P_Inmovilizado.Selsaro_F3_MotivoBaja.Selsaro_F3_Id : (long?)null,
                    idEmpresa = g_mdl_CTA_Inmovilizados != null && g_mdl_CTA_Inmovilizados.idEmpresa != -1 ? g_mdl_CTA_Inmovilizados.idEmpresa : Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_Inmovilizado.P_Base_ValoresGenerales.lng_idEmpresa, "CTA_Inmovilizados"),
                    amortizadoTerminado = g_mdl_CTA_Inmovilizados != null ? g_mdl_CTA_Inmovilizados.amortizadoTerminado : false
                };

                //***** GRABA EL DATO
                _valorDevueltoModelo = g_obj_CTA_Inmovilizados_Datos.Grabar(_obj_CTA_Inmovilizados);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/GrabarDatos_Final"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(); }
            return _valorDevueltoModelo;
        }
        #endregion

        //*************** FUNCIONES DE BORRAR DATOS
        #region FUNCIONES DE BORRAR DATOS
        //***** CALL PARA BORRAR LOS DATOS
        public void BorrarDatos()
        {
            // Deletes only after the user confirms; declining does nothing. As with saving, a new
            // worker is built each time, and the modal wait dialog holds this call until the
            // completion handler closes it.
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_Inmovilizado.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //***** INICIALIZA LA TAREA ASINCRONA DE BORRAR DATOS
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _ex)
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_frm_P_Inmovilizado.Enabled = true;
                Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        //***** TAREA ASINCRONA - BORRAR DATOS
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            _valorDevueltoModelo.TodoCorrecto = true;

            try
            {
                _valorDevueltoModelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException _exta) { Control_Errores.Errores_Log("", _exta, "P_Inmovilizado_Controladora/TareaAsincrona_BorrarDatos_DoWork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/TareaAsincrona_BorrarDatos_DoWork"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            finally { e.Result = _valorDevueltoModelo; }
        }
        /// <summary>
        /// Works like the save handler: a failure shows its message, if there is one, and leaves
        /// the screen open, while success notifies the originating list or F3 control with the
        /// returned Id and TipoAccion and closes the screen. No control is focused here.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
            g_frm_P_Inmovilizado.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo _valorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!_valorDevuelto_Modelo.TodoCorrecto)
                {
                    if (_valorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_valorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    if (g_frm_P_Inmovilizado.P_Base_PantallaOrigen != null) { g_frm_P_Inmovilizado.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_valorDevuelto_Modelo.Id, _valorDevuelto_Modelo.TipoAccion); }
                    else if (g_frm_P_Inmovilizado.P_Base_F3Origen != null) { g_frm_P_Inmovilizado.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_valorDevuelto_Modelo.Id, _valorDevuelto_Modelo.TipoAccion); }

                    g_frm_P_Inmovilizado.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_Inmovilizado.Salir_P_Base();
                }
            }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/TareaAsincrona_BorrarDatos_Completed"); }
        }

        //***** CARGAR LA FUNCION PARA BORRAR LOS DATOS
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo _valorDevueltoModelo = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                // With no loaded entity, the id sent to Borrar is -1.
                _valorDevueltoModelo = g_obj_CTA_Inmovilizados_Datos.Borrar(g_mdl_CTA_Inmovilizados != null ? g_mdl_CTA_Inmovilizados.id : -1);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/BorrarDatos_Final"); _valorDevueltoModelo.TodoCorrecto = false; _valorDevueltoModelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); }
            return _valorDevueltoModelo;
        }
        #endregion


        //*************** FUNCIONES AUXILIARES
        public void FacturaCabecera_RellenarDatosAuxiliares(long _lng_idFacturaCabecera, BrireRio.COM_FacturasCabecera _mdl_COM_FacturasCabecera)
        {
            // Stores the invoice, copies its provider, number, date and taxable base into the
            // invoice boxes, and then selects the exercise that contains the invoice date. When
            // the model argument is null, the invoice is fetched by id through reflection;
            // otherwise the given model is used as it is.
            try
            {
                if (_mdl_COM_FacturasCabecera == null)
                {
                    // The purchases data class is reached through reflection. The DLL named by
                    // G_STR_LIBRERIA_COMPRAS is loaded from G_STR_LIBRERIA_RUTAINICIAL, the type
                    // G_STR_LIBRERIA_DATOSCOMPRAS inside that namespace is created with its
                    // parameterless constructor, and a non-public instance method is looked up by
                    // name.
                    Assembly _asm = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    Type _tipoDato = _asm.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                    object _obj = System.Activator.CreateInstance(_tipoDato);
                    MethodInfo _met = _obj.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENERMODELO_POR_ID_AUX_1, BindingFlags.NonPublic | BindingFlags.Instance); //TIENE QUE SER PRIVADA AUNQUE SEA LA FUNCION PUBLICA PARA INVOCARLA DESDE AQUI
                    // The arguments must match that method's parameters in order and type: a long
                    // id followed by three bools. A mismatch, or a method that is not found, makes
                    // the call throw, and the exception is only logged.
                    object[] _param = { _lng_idFacturaCabecera, true, false, false };
                    g_mdl_COM_FacturasCabecera = (BrireRio.COM_FacturasCabecera)_met.Invoke(_obj, _param);
                }
                else { g_mdl_COM_FacturasCabecera = _mdl_COM_FacturasCabecera; }

                // A null invoice clears the invoice boxes and leaves g_mdl_COM_FacturasCabecera
                // null, so ValidarDatos skips the purchase-date check.
                if (g_mdl_COM_FacturasCabecera != null)
                {
                    if (g_mdl_COM_FacturasCabecera.MAE_Proveedores != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Codigo.Text = g_mdl_COM_FacturasCabecera.MAE_Proveedores.codigo;
                        g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Descripcion.Text = g_mdl_COM_FacturasCabecera.MAE_Proveedores.razonSocial;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Codigo.Text = "";
                        g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Descripcion.Text = "";
                    }

                    g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_NumeroFactura.Text = g_mdl_COM_FacturasCabecera.numeroFactura;
                    g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_FechaCompra.Text = g_mdl_COM_FacturasCabecera.fecha.ToString("dd/MM/yyyy");
                    // The amortization start date and the amortizable amount are taken from the
                    // invoice only while their boxes are still blank, so values already placed by
                    // the user or by CargarDatos are kept. For example, a blank amortizable box
                    // and a base of 820 give "820.00"; a null total_baseImponible shows as "0.00".
                    if (g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') == "") { g_frm_P_Inmovilizado.Selsaro_FechaSeleccion_FechaAmortizacion.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_FacturasCabecera.fecha.ToString("dd/MM/yyyy"); }
                    g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_ImporteCompra.Text = string.Format("{0:0.00}", (g_mdl_COM_FacturasCabecera.total_baseImponible != null ? g_mdl_COM_FacturasCabecera.total_baseImponible : decimal.Zero));
                    if (g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text.Trim().Length == 0) { g_frm_P_Inmovilizado.Selsaro_TextBox_ImporteAmortizable.Text = string.Format("{0:0.00}", (g_mdl_COM_FacturasCabecera.total_baseImponible != null ? g_mdl_COM_FacturasCabecera.total_baseImponible : decimal.Zero)); }
                    // The exercise is looked up by the invoice date and the invoice's company.
                    // When none matches, the exercise selector is emptied with Id -1, replacing
                    // what Datos_PorDefecto had put there.
                    BrireRio.GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_COM_FacturasCabecera.fecha, g_mdl_COM_FacturasCabecera.idEmpresa);
                    if (_mdl_GEN_EjerciciosActivos_Empresa != null)
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = _mdl_GEN_EjerciciosActivos_Empresa.id;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = _mdl_GEN_EjerciciosActivos_Empresa.anioControl;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_GEN_EjerciciosActivos_Empresa.descripcion;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = ""; ;
                        g_frm_P_Inmovilizado.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                }
                else
                {
                    FacturaCabecera_VaciarDatos();
                }
            }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/FacturaCabecera_RellenarDatosAuxiliares"); }
        }
        /// <summary>
        /// Blanks only the five displayed invoice boxes. The invoice selector,
        /// g_mdl_COM_FacturasCabecera, the exercise, and any amortization date or amount already
        /// copied from the invoice are left as they are.
        /// </summary>
        public void FacturaCabecera_VaciarDatos()
        {
            try
            {
                g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Codigo.Text = "";
                g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_Proveedor_Descripcion.Text = "";
                g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_NumeroFactura.Text = "";
                g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_FechaCompra.Text = "";
                g_frm_P_Inmovilizado.Selsaro_TextBox_DatosFactura_ImporteCompra.Text = "";
            }
            catch (Exception _ex) { Control_Errores.Errores_Log("", _ex, "P_Inmovilizado_Controladora/FacturaCabecera_VaciarDatos"); }
        }
    }
}
