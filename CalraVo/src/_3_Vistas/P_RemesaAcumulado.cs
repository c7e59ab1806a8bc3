/*
 * Runs a Windows Forms maintenance screen for one remittance header. The screen has supplier and
 * bank account selectors, a concept text, a read-only total, and radio groups for payment type,
 * priority, charges and cheque options. The form itself only handles permissions, paging and event
 * wiring. Loading, saving and deleting go to a P_RemesaAcumulado_Controladora built in the
 * constructor, which receives this form. Calls run in the order constructor, Load, Shown: the
 * first two record any setup failure in a shared flag, and Shown then either closes the screen or
 * loads the record.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using System;

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Maintenance form whose private designer controls are reached from outside this class only
    /// through the internal properties declared first.
    /// </summary>
    public class P_RemesaAcumulado : P_Base_Mantenimientos
    {
        /// <summary>
        /// Each getter returns the designer field unchanged, so code elsewhere in the assembly,
        /// such as the controller built with this form, can read and fill the private controls.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Concepto { get { return ex_lbl_P_RemesaAcumulado_Concepto; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_TotalAPagar { get { return ex_lbl_P_RemesaAcumulado_TotalAPagar; } }
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_RemesaAcumulado { get { return ex_Paginador; } }
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_TransferenciaMismoDia { get { return ex_chk_P_RemesaAcumulado_TransferenciaMismoDia; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Proveedor { get { return ex_usc_F3_P_RemesaAcumulado_Proveedor; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_CuentaBancaria { get { return ex_usc_F3_P_RemesaAcumulado_CuentaBancaria; } }
        /// <summary>
        /// The four payment-type buttons carry Tag values in the designer: SEPA is "1", non-SEPA
        /// "2", bank cheque "3" and EmisionCheque "4". The payment-type handler branches on those
        /// strings.
        /// </summary>
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TransferenciaSEPA { get { return ex_rdb_P_RemesaAcumulado_TransferenciaSEPA; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TransferenciaNoSEPA { get { return ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_EmisionChequeBancario { get { return ex_rdb_P_RemesaAcumulado_EmisionChequeBancario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_EmisionCheque { get { return ex_rdb_P_RemesaAcumulado_EmisionCheque; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Prioridad_Normal { get { return ex_rdb_P_RemesaAcumulado_Prioridad_Normal; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Prioridad_Alta { get { return ex_rdb_P_RemesaAcumulado_Prioridad_Alta; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Gastos_PorCuentaBeneficiario { get { return ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Gastos_PorCuentaOrdenante { get { return ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Gastos_GastosCompartidos { get { return ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Gastos_NivelServicioAcordado { get { return ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoCheque_ChequeBancario { get { return  ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoCheque_ChequeNomina { get { return ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Cruzado_NivelServicioAcordado { get { return ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta { get { return ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Cruzado_NoCruzado { get { return ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Carta_NivelServicioAcordado { get { return ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Carta_ConCarta { get { return ex_rdb_P_RemesaAcumulado_Carta_ConCarta; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_Carta_SinCarta { get { return ex_rdb_P_RemesaAcumulado_Carta_SinCarta; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CourierBeneficiario { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CourierOrdenante { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_RecogerEnOficina { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario; } }
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_TipoEntrega_CorreoCertificadoOrdenante { get { return ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante; } }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Concepto { get { return ex_txt_P_RemesaAcumulado_Concepto; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_TotalAPagar { get { return ex_txt_P_RemesaAcumulado_TotalAPagar; } }

        /// <summary>
        /// These two panels are enabled and disabled by the payment-type handler. The designer
        /// starts with transfers enabled and the cheque panel disabled, which matches SEPA being
        /// the default checked button.
        /// </summary>
        internal System.Windows.Forms.Panel Panel_Transferencias { get { return pnl_P_RemesaAcumulado_Transferencias; } }
        internal System.Windows.Forms.Panel Panel_Cheque { get { return pnl_P_RemesaAcumulado_Cheque; } }

        /// <summary>
        /// Stays null until the constructor creates it. Handlers that can run before construction
        /// finishes check it for null before use.
        /// </summary>
        private P_RemesaAcumulado_Controladora g_obj_Controladora = null;
        /// <summary>
        /// Starts true. The constructor's catch blocks and Load's catch set it false, and Shown
        /// reads it to choose between loading and closing.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Its opcion value keys every permission lookup on this screen, so it must be set before
        /// the constructor asks for permissions.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Loaded once in the constructor and passed to every Permisos_Comprobar call, so
        /// permissions are not fetched again while the screen is open.
        /// </summary>
        internal System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Created empty in the constructor. Shown fills it from the origin screen's filtered list,
        /// and the paging handlers move through it.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador = null;
        /// <summary>
        /// A Windows Forms timer, so its Tick handler runs on the UI thread and the reload can
        /// update controls directly.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        /// <summary>
        /// Used only by the payment-type handler, to ignore CheckedChanged events raised while that
        /// handler is already running.
        /// </summary>
        private bool g_bol_TipoPago_Modificando = false;

        public P_RemesaAcumulado(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                            System.DateTime _dtt_FechaTrabajo,
                                            PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle,
                                            CalraVo._0_Modelos.INTERNO_COM_RemesasCabecera_Modelo _mdl_INTERNO_COM_RemesasCabecera_Modelo,
                                            string _str_Estado,
                                            Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE)
        {
            // Runs before the try block. A failure while building controls therefore propagates to
            // the caller instead of setting the failure flag.
            InitializeComponent();

            try
            {
                //Iniciar Control_Repintado. Si da fallo no pasa nada.
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                //Una vez que se inicia el repintado desactivo las comprobaciones de Thread
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;


                //********** NO EDITAR ESTO **********
                
                #region NO EDITAR ESTE BLOQUE DE CODIGO

                //Guardamos en la pantalla la configuración general y los datos de la empresa en la que estamos trabajando.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                //Guardamos en la pantalla la fecha de trabajo.
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                #endregion


                //Llamamos a la clase controladora
                g_obj_Controladora = new P_RemesaAcumulado_Controladora(this);
                // The header model must be set before any load or save. Grabar and Borrar read its
                // estado without a null check.
                g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo = _mdl_INTERNO_COM_RemesasCabecera_Modelo;



                //Guardamos en la pantalla el modelo CON de la capa de datos con los datos de la opción de Menú barra para la que se ha llamado a la pantalla.
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                //Obtenemos los permisos de la pantalla que necesitaremos a lo largo de la pantalla.
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                
                #region BOTONES DE INSERTAR Y BORRAR

                // Delete is excluded from read-only locking so that Borrar can still report
                // permission or accounting-state messages.
                this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_Bloqueable = false;

                // Save is also kept out of read-only locking. F2 and the button still reach
                // Grabar, which decides on its own whether to save or show a message.
                this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_Bloqueable = false;

                #endregion

                #region PERMISOS DE USUARIO

                // Opening type 0 and lacking permission level 2 both put the whole form into
                // read-only mode. The save and delete buttons were marked non-lockable above so
                // they stay usable and can run their own permission checks.
                if (P_Base_TipoAperturaPantalla == 0 || !Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    //Desabilitar todo
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }
                
                #endregion



                //Cambiamos el texto del título de la pantalla
                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                
                //Mostramos la empresa seleccionada
                try
                {
                    // The caption needs the general settings. If building it fails, the failure is
                    // only logged so the screen can still open.
                    if (P_Base_ValoresGenerales != null)
                    {
                        // The caption is the company description followed by the work date,
                        // formatted as day/month/year, inside parentheses after a dash.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged under the constructor's name so the source of a failed
                    // caption can be traced.
                    Control_Errores.Errores_Log("", ex, "P_RemesaAcumulado/P_RemesaAcumulado");
                }
                
                //Para que la pantalla no pueda modificar ningún dato hasta que termine de cargar
                this.Enabled = false;

                // The paginator starts empty here. Shown gives it the list to walk once the origin
                // screen is known.
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // The designer leaves the search option empty, so it is set here at run time.
                // Without it the selector has no data source to search.
                this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = G_STR_OPCION_MAE_PROVEEDOR;
                this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The bank account selector gets its own search option in the same way, and it
                // also points back to this form as its container.
                this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = G_STR_OPCION_MAE_CUENTABANCARIA_PROVEEDOR;
                this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // The bank account selector is configured the same way as the supplier one. In the
                // designer it is marked as a child relation, so its choices depend on the supplier
                // picked.
                this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // A Control_Errores is caught without logging here. Only the flag is set, and
                // Shown then closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged under the constructor's name. The cleared flag
                // then makes Shown report the error and close the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_RemesaAcumulado/P_RemesaAcumulado");
            }
            finally
            {
                // Re-enabling happens even on failure. The screen closes later in Shown, not here.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Only wires the paging timer. The first data load waits for Shown, because the paginator
        /// is set up there.
        /// </summary>
        private void P_RemesaAcumulado_Load(object sender, EventArgs e)
        {
            try
            {
                // A one-second debounce is used for paging. The Tick handler stops the timer first
                // so each burst of clicks reloads only once.
                g_timer_Paginar.Interval = 1000;
                // The handler is attached here, so every timer expiry runs one controller reload
                // for the record chosen by the last paging click.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Stopping first makes the timer fire only once. Without it the reload would
                    // repeat every second.
                    g_timer_Paginar.Stop();

                    try
                    {
                        //Recargar campos
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        // Only Control_Errores is caught around the reload. In that case the
                        // load-error message is shown and the screen closes.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };
            }
            catch (System.Exception ex)
            {
                // If wiring the timer fails, the setup flag is marked false, and Shown will close
                // the screen.
                Control_Errores.Errores_Log("", ex, "P_RemesaAcumulado/P_RemesaAcumulado_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs after the constructor and Load, which is why it checks the failure flag they set
        /// before doing any loading.
        /// </summary>
        private void P_RemesaAcumulado_Shown(object sender, EventArgs e)
        {
            try
            {
                // If the constructor or Load failed, the screen closes as soon as it is shown
                // instead of working with partial setup.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    //Activamos los botones de la pantalla
                    ActivarBotones(true);

                    //Cargar Datos. Si no llaman desde listado o no vienen datos en la lista de filtrados, ocultar el paginador.
                    if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1 != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Count > 0)
                    {
                        // The filtered list is copied with ToList before the paginator walks it.
                        // Paging starts at position 1.
                        g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.ToList(), 1);
                        // The pager displays the total page count that Listado_ARecorrer computed
                        // from the copied list.
                        this.Selsaro_Paginador_RemesaAcumulado.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                    }
                    else
                    {
                        // With no origin screen or an empty filtered list there is nothing to page
                        // through, so the pager is hidden. ActivarBotones cannot make it visible
                        // again.
                        this.Selsaro_Paginador_RemesaAcumulado.Visible = false;
                    }

                    // The record is loaded after the pager is set up, so the controller sees the
                    // final pager state.
                    g_obj_Controladora.RecargarDatos();

                    // From here on the user's edits mark the screen as modified.
                    g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;

                }
                else
                {
                    // Setup failed earlier, so the generic load-error message is shown and the
                    // screen closes without loading a record.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }

            }
            catch (Control_Errores)
            {
                // A Control_Errores from loading or paging is reported and closes the screen, but
                // it is not logged here.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (System.Exception ex)
            {
                // Any other exception is logged under the Shown handler's name before the same
                // message and close.
                Control_Errores.Errores_Log("", ex, "P_RemesaAcumulado/P_RemesaAcumulado_Shown");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        
        #region METODOS PUBLICOS

        /// <summary>
        /// Metodo que activa o desactiva todos los botones de la pantalla.
        /// </summary>
        /// <param name="_bol_Activar">Si quieres activar o desactivar los botones.</param>
        public void ActivarBotones(bool _bol_Activar)
        {
            // Each control changes only if it is currently visible or enabled. A hidden pager or a
            // disabled delete button is never turned back on here, because the call can only
            // switch off what is already on.
            if (this.Selsaro_Paginador_RemesaAcumulado.Visible) { this.Selsaro_Paginador_RemesaAcumulado.Visible = _bol_Activar; }
            // The save button is not handled by this method, so it keeps whatever enabled state it
            // already has.
            if (this.ex_btn_P_RemesaAcumulado_Borrar.Enabled) { this.ex_btn_P_RemesaAcumulado_Borrar.Enabled = _bol_Activar; }
        }

        #endregion


        #region EVENTOS CONTROLES

        /// <summary>
        /// Método para habilitar controles.
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Evento</param>
        private void ex_rdb_P_RemesaAcumulado_TipoPagos_CheckedChanged(object sender, System.EventArgs e)
        {
            // The handler does nothing until the controller exists and has finished loading data.
            // The flag stops a second CheckedChanged raised while this one runs from entering
            // again. Radio buttons raise CheckedChanged both when they are checked and when they
            // are unchecked, so this handler also runs for the button losing the check.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino && !g_bol_TipoPago_Modificando)
            {
                // Set before the panels change, so a CheckedChanged raised by another button
                // during this work is ignored by the guard above.
                g_bol_TipoPago_Modificando = true;


                // The cast assumes the handler is only wired to Selsaro_RadioButton controls. In
                // the designer it is wired to the four payment-type buttons, and each has a Tag
                // from "1" to "4".
                Selsaro_Controles.Selsaro_RadioButton obj_RadioButton = (Selsaro_Controles.Selsaro_RadioButton)sender;

                /*
                 * 1 - Transferencia SEPA
                 * 2 - Transferencia no SEPA
                 * 3 - Emisión de cheque bancario
                 */

                if (obj_RadioButton.Tag.ToString().Equals("1") || obj_RadioButton.Tag.ToString().Equals("2"))
                {
                    // Tags "1" and "2" are both transfer types, so the transfer options become
                    // editable and the cheque options are locked.
                    this.pnl_P_RemesaAcumulado_Transferencias.Enabled = true;
                    this.pnl_P_RemesaAcumulado_Cheque.Enabled = false;
                }
                else if (obj_RadioButton.Tag.ToString().Equals("3"))
                {
                    // Tag "3" selects the bank cheque, so the cheque panel opens and the transfer
                    // panel is locked.
                    this.pnl_P_RemesaAcumulado_Cheque.Enabled = true;
                    this.pnl_P_RemesaAcumulado_Transferencias.Enabled = false;
                }
                else
                {
                    // Any other tag falls here. Among the buttons wired to this handler that is
                    // only EmisionCheque with "4", which locks both option panels.
                    this.pnl_P_RemesaAcumulado_Cheque.Enabled = false;
                    this.pnl_P_RemesaAcumulado_Transferencias.Enabled = false;
                }


                // Controlar_Modificaciones applies its own load checks, so a payment-type change
                // marks the screen modified only after the initial load.
                Controlar_Modificaciones();

                // The flag is cleared only on the normal path. An exception thrown between setting
                // and clearing it would leave the handler ignoring every later change.
                g_bol_TipoPago_Modificando = false;
            }
        }

        /// <summary>
        /// Routes the button to the same Grabar method that F2 uses, so both paths share the
        /// permission and state checks.
        /// </summary>
        private void ex_btn_P_RemesaAcumulado_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        /// <summary>
        /// A new record (opening type 0) needs permission level 1 and an existing one needs level
        /// 2. Only after that is the header state compared, and the save runs only when the state
        /// is neither VOLCADO nor CERRADO.
        /// </summary>
        private void Grabar()
        {
            //Primero comprobamos si tiene permisos de modificación o estamos en modo inserción
            if ((P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true))
                || (P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                //Si el documento esta volcado lo indicamos
                if (g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.estado.Equals(G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    // A VOLCADO header is never saved. The user only sees the message.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                }

                else if (g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // A CERRADO header is blocked in the same way, with its own message.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }

                else
                {
                    // The save itself happens in the controller. This method only decides whether
                    // to call it.
                    g_obj_Controladora.GrabarDatos();
                }
            }
        }

        /// <summary>
        /// Routes the button to the same Borrar method that F5 uses.
        /// </summary>
        private void ex_btn_P_RemesaAcumulado_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        /// <summary>
        /// Delete needs permission level 4 whatever the opening type, and then passes the same two
        /// state checks as Grabar.
        /// </summary>
        private void Borrar()
        {
            //Primero comprobamos que tiene permisos de borrado
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                //Si el documento esta volcado lo indicamos
                if (g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.estado.Equals(G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    // A VOLCADO header is not deleted. Only the message is shown.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                }

                else if (g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // A CERRADO header is not deleted either.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }

                else
                {
                    // The delete runs in the controller once permission and state both allow it.
                    g_obj_Controladora.BorrarDatos();
                }
            }
        }

        #region EVENTOS PAGINADOR

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // ComprobarCambios runs before any page change, so pending edits are handled before
            // the screen moves to another record. When it returns false, the page stays put.
            if (g_obj_Controladora.ComprobarCambios())
            {
                // When Primera returns false, the pager display, P_Base_id and the timer are all
                // left unchanged.
                if (g_obj_Funciones_Paginador.Primera())
                {
                    this.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // The record id comes from the first object on the current page.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Restarting the timer debounces fast clicks. Only the last page reached
                    // within 1000 ms triggers a reload, but P_Base_id already points at that
                    // page's record.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same steps as the first-page handler, but the paginator moves one page back.
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same steps as the first-page handler, but the paginator moves one page forward.
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same steps as the first-page handler, but the paginator jumps to the last page.
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Only Enter (character 13) commits a typed page number. Other keys are left to the
        /// pager's text box.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)13))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The pager text box is 1-based, but SetPaginaActual receives the value minus
                    // one. For example, typing 3 asks the paginator for index 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_RemesaAcumulado.txt_ValorPaginaActual - 1);
                    // The page shown is read back from the paginator, not taken from the typed
                    // text.
                    this.Selsaro_Paginador_RemesaAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // FirstOrDefault is dereferenced directly, so the paginator must return at
                    // least one object for the current page, or this line throws.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Any paging still queued on the timer is cancelled, and the record reloads at
                    // once, because Enter is an explicit jump.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion


        #region EVENTOS QUE INDICAN UNA MODIFICACION EN LOS DATOS

        /// <summary>
        /// The three wrappers wired in the designer, one each for text, check box and radio button
        /// events, all end in Controlar_Modificaciones, so every control type uses the same load
        /// checks.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones()
        {
            // Edits count as modifications only when the form is enabled and both controller load
            // flags are set. This keeps values written while a record loads from marking the
            // screen as changed.
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Only ever set to true here. Further edits leave it true and do not toggle it
                // back.
                P_Base_SeModificoDatosPantalla = true;
            }
        }
        #endregion

        #region TECLAS DEL TECLADO

        /// <summary>
        /// F10 closes the screen, F2 saves and F5 deletes, matching the button tooltips. Returning
        /// true stops the base form from handling these keys as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier bits, so Ctrl+F10 or Shift+F10 is not equal to Keys.F10
            // and falls through to the base handling.
            if (keyData == (Keys.F10))
            {
                // Leaves through the same Salir_P_Base call that the failure paths use.
                Salir_P_Base();

                return true;
            }
            else if (keyData == (Keys.F2))
            {
                // F2 takes exactly the button's save path, including the permission and state
                // checks.
                Grabar();

                return true;
            }
            else if (keyData == (Keys.F5))
            {
                // F5 takes exactly the button's delete path.
                Borrar();

                return true;
            }

            // Every other key goes through the base handling unchanged.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private IContainer components = null;

        /// <summary>
        /// The designer disables this selector, so the supplier can only be set from code.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaAcumulado_Proveedor;
        /// <summary>
        /// In the designer this selector has a wide code field and a child relation type, and it is
        /// the only F3 selector given Tag "1".
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaAcumulado_CuentaBancaria;
        /// <summary>
        /// The designer makes the concept a mandatory plain-text field of at most 140 characters.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_RemesaAcumulado_Concepto;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_RemesaAcumulado_Concepto;
        private Selsaro_Controles.Selsaro_TabControl ex_tab_P_RemesaAcumulado_Tab;
        private System.Windows.Forms.TabPage tbp_General;
        private System.Windows.Forms.Panel panel2;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_EmisionChequeBancario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TransferenciaSEPA;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        /// <summary>
        /// Holds the priority group, the charges group and the same-day check box. Each group sits
        /// in its own inner panel.
        /// </summary>
        private System.Windows.Forms.Panel pnl_P_RemesaAcumulado_Transferencias;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_RemesaAcumulado_TransferenciaMismoDia;
        private System.Windows.Forms.Panel panel5;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante;
        private System.Windows.Forms.Panel panel4;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Prioridad_Normal;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Prioridad_Alta;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private System.Windows.Forms.Panel panel6;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_RemesaAcumulado_TotalAPagar;
        /// <summary>
        /// The designer makes the total read-only and decimal, with up to 12 integer digits and 2
        /// decimals, right-aligned, starting at "0,00" with a comma separator.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_RemesaAcumulado_TotalAPagar;
        /// <summary>
        /// Holds the cheque type, crossing, delivery and letter groups, and starts disabled in the
        /// designer.
        /// </summary>
        private System.Windows.Forms.Panel pnl_P_RemesaAcumulado_Cheque;
        private System.Windows.Forms.Panel panel10;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Carta_SinCarta;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Carta_ConCarta;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor10;
        private System.Windows.Forms.Panel panel9;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor9;
        private System.Windows.Forms.Panel panel7;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta;
        private System.Windows.Forms.Panel panel8;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor8;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_RemesaAcumulado_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_RemesaAcumulado_Grabar;
        /// <summary>
        /// The pager's five events (first, previous, next, last, and Enter in the page box) are
        /// wired to the paging handlers in InitializeComponent.
        /// </summary>
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        /// <summary>
        /// The fourth payment-type button. It sits in the same panel as the other three, so
        /// checking it unchecks them.
        /// </summary>
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_RemesaAcumulado_EmisionCheque;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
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
        /// Builds the control tree and wires its events. The four payment-type buttons go to the
        /// TipoPagos handler. Every other radio, the same-day check box and the concept text go to
        /// the Controlar_Modificaciones wrappers. Load and Shown go to the lifecycle handlers.
        /// WinForms radio buttons exclude each other only within one container, so each option
        /// group is placed in its own panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_RemesaAcumulado_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_RemesaAcumulado_Concepto = new Selsaro_Controles.Selsaro_Label();
            this.ex_tab_P_RemesaAcumulado_Tab = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_General = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_P_RemesaAcumulado_Transferencias = new System.Windows.Forms.Panel();
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia = new Selsaro_Controles.Selsaro_CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel6 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_RemesaAcumulado_TotalAPagar = new Selsaro_Controles.Selsaro_TextBox();
            this.pnl_P_RemesaAcumulado_Cheque = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor10 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor9 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta = new Selsaro_Controles.Selsaro_RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina = new Selsaro_Controles.Selsaro_RadioButton();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor8 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_RemesaAcumulado_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_RemesaAcumulado_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_tab_P_RemesaAcumulado_Tab.SuspendLayout();
            this.tbp_General.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_P_RemesaAcumulado_Transferencias.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnl_P_RemesaAcumulado_Cheque.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_usc_F3_P_RemesaAcumulado_Proveedor
            // 
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Enabled = false;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Selsaro_F3_SoloSeleccion_Titulo = "Proveedor";
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Location = new System.Drawing.Point(10, 77);
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Name = "ex_usc_F3_P_RemesaAcumulado_Proveedor";
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.TabIndex = 399;
            this.ex_usc_F3_P_RemesaAcumulado_Proveedor.Tag = "";
            // 
            // ex_usc_F3_P_RemesaAcumulado_CuentaBancaria
            // 
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Grande;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Hijo;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Selsaro_F3_SoloSeleccion_Titulo = "Cuenta bancaria";
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Location = new System.Drawing.Point(10, 100);
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Name = "ex_usc_F3_P_RemesaAcumulado_CuentaBancaria";
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Size = new System.Drawing.Size(738, 22);
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.TabIndex = 409;
            this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria.Tag = "1";
            // 
            // ex_txt_P_RemesaAcumulado_Concepto
            // 
            this.ex_txt_P_RemesaAcumulado_Concepto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_RemesaAcumulado_Concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_MaxLength = 140;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaAcumulado_Concepto.Location = new System.Drawing.Point(116, 124);
            this.ex_txt_P_RemesaAcumulado_Concepto.Name = "ex_txt_P_RemesaAcumulado_Concepto";
            this.ex_txt_P_RemesaAcumulado_Concepto.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaAcumulado_Concepto.Size = new System.Drawing.Size(605, 20);
            this.ex_txt_P_RemesaAcumulado_Concepto.TabIndex = 403;
            this.ex_txt_P_RemesaAcumulado_Concepto.TabStop = true;
            this.ex_txt_P_RemesaAcumulado_Concepto.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_RemesaAcumulado_Concepto
            // 
            this.ex_lbl_P_RemesaAcumulado_Concepto.AutoSize = true;
            this.ex_lbl_P_RemesaAcumulado_Concepto.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaAcumulado_Concepto.Location = new System.Drawing.Point(11, 129);
            this.ex_lbl_P_RemesaAcumulado_Concepto.Name = "ex_lbl_P_RemesaAcumulado_Concepto";
            this.ex_lbl_P_RemesaAcumulado_Concepto.Size = new System.Drawing.Size(53, 13);
            this.ex_lbl_P_RemesaAcumulado_Concepto.TabIndex = 407;
            this.ex_lbl_P_RemesaAcumulado_Concepto.Text = "Concepto";
            // 
            // ex_tab_P_RemesaAcumulado_Tab
            // 
            this.ex_tab_P_RemesaAcumulado_Tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tab_P_RemesaAcumulado_Tab.Controls.Add(this.tbp_General);
            this.ex_tab_P_RemesaAcumulado_Tab.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaAcumulado_Tab.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.ex_tab_P_RemesaAcumulado_Tab.Location = new System.Drawing.Point(14, 150);
            this.ex_tab_P_RemesaAcumulado_Tab.Name = "ex_tab_P_RemesaAcumulado_Tab";
            this.ex_tab_P_RemesaAcumulado_Tab.SelectedIndex = 0;
            this.ex_tab_P_RemesaAcumulado_Tab.Size = new System.Drawing.Size(734, 503);
            this.ex_tab_P_RemesaAcumulado_Tab.TabIndex = 1039;
            // 
            // tbp_General
            // 
            this.tbp_General.Controls.Add(this.panel2);
            this.tbp_General.Controls.Add(this.pnl_P_RemesaAcumulado_Transferencias);
            this.tbp_General.Controls.Add(this.panel6);
            this.tbp_General.Controls.Add(this.pnl_P_RemesaAcumulado_Cheque);
            this.tbp_General.Location = new System.Drawing.Point(4, 22);
            this.tbp_General.Name = "tbp_General";
            this.tbp_General.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_General.Size = new System.Drawing.Size(726, 477);
            this.tbp_General.TabIndex = 0;
            this.tbp_General.Text = "General";
            this.tbp_General.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaAcumulado_EmisionCheque);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA);
            this.panel2.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA);
            this.panel2.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel2.Location = new System.Drawing.Point(4, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 45);
            this.panel2.TabIndex = 1027;
            // 
            // ex_rdb_P_RemesaAcumulado_EmisionChequeBancario
            // 
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Location = new System.Drawing.Point(349, 22);
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Name = "ex_rdb_P_RemesaAcumulado_EmisionChequeBancario";
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Size = new System.Drawing.Size(161, 17);
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.TabIndex = 1032;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Tag = "3";
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.Text = "Emisión de Cheque Bancario";
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionChequeBancario.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaAcumulado_TipoPagos_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA
            // 
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Location = new System.Drawing.Point(180, 22);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Name = "ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Size = new System.Drawing.Size(136, 17);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Tag = "2";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.Text = "Transferencia no SEPA";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaNoSEPA.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaAcumulado_TipoPagos_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TransferenciaSEPA
            // 
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Location = new System.Drawing.Point(31, 22);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Name = "ex_rdb_P_RemesaAcumulado_TransferenciaSEPA";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Size = new System.Drawing.Size(121, 17);
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Tag = "1";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.Text = "Transferencia SEPA";
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TransferenciaSEPA.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaAcumulado_TipoPagos_CheckedChanged);
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(114, 16);
            this.selsaro_Label_SinColor1.TabIndex = 433;
            this.selsaro_Label_SinColor1.Text = "TIPO DE PAGO";
            // 
            // pnl_P_RemesaAcumulado_Transferencias
            // 
            this.pnl_P_RemesaAcumulado_Transferencias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnl_P_RemesaAcumulado_Transferencias.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_RemesaAcumulado_Transferencias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_P_RemesaAcumulado_Transferencias.Controls.Add(this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia);
            this.pnl_P_RemesaAcumulado_Transferencias.Controls.Add(this.panel5);
            this.pnl_P_RemesaAcumulado_Transferencias.Controls.Add(this.panel4);
            this.pnl_P_RemesaAcumulado_Transferencias.Controls.Add(this.selsaro_Label_SinColor4);
            this.pnl_P_RemesaAcumulado_Transferencias.Controls.Add(this.selsaro_Label_SinColor3);
            this.pnl_P_RemesaAcumulado_Transferencias.Location = new System.Drawing.Point(4, 132);
            this.pnl_P_RemesaAcumulado_Transferencias.Name = "pnl_P_RemesaAcumulado_Transferencias";
            this.pnl_P_RemesaAcumulado_Transferencias.Size = new System.Drawing.Size(211, 342);
            this.pnl_P_RemesaAcumulado_Transferencias.TabIndex = 1033;
            // 
            // ex_chk_P_RemesaAcumulado_TransferenciaMismoDia
            // 
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.AutoSize = true;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Location = new System.Drawing.Point(32, 317);
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Name = "ex_chk_P_RemesaAcumulado_TransferenciaMismoDia";
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Size = new System.Drawing.Size(142, 17);
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.TabIndex = 1039;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.Text = "Transferencia mismo día";
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.UseVisualStyleBackColor = true;
            this.ex_chk_P_RemesaAcumulado_TransferenciaMismoDia.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_CheckBox_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario);
            this.panel5.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante);
            this.panel5.Location = new System.Drawing.Point(32, 76);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(162, 66);
            this.panel5.TabIndex = 1035;
            // 
            // ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos
            // 
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Name = "ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos";
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Size = new System.Drawing.Size(118, 17);
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.TabIndex = 1032;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.Text = "Gastos compartidos";
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_GastosCompartidos.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Location = new System.Drawing.Point(0, 48);
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Name = "ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado";
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.TabIndex = 1033;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario
            // 
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Name = "ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario";
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Size = new System.Drawing.Size(152, 17);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.Text = "Por cuenta del Beneficiario";
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante
            // 
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Name = "ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante";
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Size = new System.Drawing.Size(147, 17);
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.Text = "Por cuenta del Ordenante";
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Gastos_PorCuentaOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal);
            this.panel4.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta);
            this.panel4.Location = new System.Drawing.Point(32, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(86, 32);
            this.panel4.TabIndex = 1034;
            // 
            // ex_rdb_P_RemesaAcumulado_Prioridad_Normal
            // 
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Name = "ex_rdb_P_RemesaAcumulado_Prioridad_Normal";
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Size = new System.Drawing.Size(58, 17);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.Text = "Normal";
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Normal.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Prioridad_Alta
            // 
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Name = "ex_rdb_P_RemesaAcumulado_Prioridad_Alta";
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Size = new System.Drawing.Size(43, 17);
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.Text = "Alta";
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Prioridad_Alta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(6, 58);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(70, 16);
            this.selsaro_Label_SinColor4.TabIndex = 1033;
            this.selsaro_Label_SinColor4.Text = "GASTOS";
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(91, 16);
            this.selsaro_Label_SinColor3.TabIndex = 433;
            this.selsaro_Label_SinColor3.Text = "PRIORIDAD";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.selsaro_Label_SinColor6);
            this.panel6.Controls.Add(this.ex_lbl_P_RemesaAcumulado_TotalAPagar);
            this.panel6.Controls.Add(this.ex_txt_P_RemesaAcumulado_TotalAPagar);
            this.panel6.Location = new System.Drawing.Point(4, 4);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(717, 77);
            this.panel6.TabIndex = 1038;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(-1, 0);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(139, 16);
            this.selsaro_Label_SinColor6.TabIndex = 1039;
            this.selsaro_Label_SinColor6.Text = "DATOS DEL PAGO";
            // 
            // ex_lbl_P_RemesaAcumulado_TotalAPagar
            // 
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.AutoSize = true;
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.Location = new System.Drawing.Point(12, 47);
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.Name = "ex_lbl_P_RemesaAcumulado_TotalAPagar";
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.Size = new System.Drawing.Size(70, 13);
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.TabIndex = 439;
            this.ex_lbl_P_RemesaAcumulado_TotalAPagar.Text = "Total a pagar";
            // 
            // ex_txt_P_RemesaAcumulado_TotalAPagar
            // 
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_MaxLength = 12;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Texto_Inicial = "0,00";
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Tipo_Decimal_Enteros = 12;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Location = new System.Drawing.Point(107, 43);
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Name = "ex_txt_P_RemesaAcumulado_TotalAPagar";
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Size = new System.Drawing.Size(93, 22);
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.TabIndex = 437;
            this.ex_txt_P_RemesaAcumulado_TotalAPagar.Text = "0,00";
            // 
            // pnl_P_RemesaAcumulado_Cheque
            // 
            this.pnl_P_RemesaAcumulado_Cheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_P_RemesaAcumulado_Cheque.BackColor = System.Drawing.Color.Transparent;
            this.pnl_P_RemesaAcumulado_Cheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.panel10);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.selsaro_Label_SinColor10);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.panel9);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.selsaro_Label_SinColor9);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.panel7);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.panel8);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.selsaro_Label_SinColor7);
            this.pnl_P_RemesaAcumulado_Cheque.Controls.Add(this.selsaro_Label_SinColor8);
            this.pnl_P_RemesaAcumulado_Cheque.Enabled = false;
            this.pnl_P_RemesaAcumulado_Cheque.Location = new System.Drawing.Point(218, 132);
            this.pnl_P_RemesaAcumulado_Cheque.Name = "pnl_P_RemesaAcumulado_Cheque";
            this.pnl_P_RemesaAcumulado_Cheque.Size = new System.Drawing.Size(503, 342);
            this.pnl_P_RemesaAcumulado_Cheque.TabIndex = 1036;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta);
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado);
            this.panel10.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta);
            this.panel10.Location = new System.Drawing.Point(32, 149);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(181, 50);
            this.panel10.TabIndex = 1038;
            // 
            // ex_rdb_P_RemesaAcumulado_Carta_SinCarta
            // 
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Name = "ex_rdb_P_RemesaAcumulado_Carta_SinCarta";
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Size = new System.Drawing.Size(67, 17);
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.TabIndex = 1032;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.Text = "Sin carta";
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_SinCarta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Name = "ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado";
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Carta_ConCarta
            // 
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Name = "ex_rdb_P_RemesaAcumulado_Carta_ConCarta";
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Size = new System.Drawing.Size(71, 17);
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.Text = "Con carta";
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Carta_ConCarta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor10
            // 
            this.selsaro_Label_SinColor10.AutoSize = true;
            this.selsaro_Label_SinColor10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor10.Location = new System.Drawing.Point(6, 131);
            this.selsaro_Label_SinColor10.Name = "selsaro_Label_SinColor10";
            this.selsaro_Label_SinColor10.Size = new System.Drawing.Size(59, 16);
            this.selsaro_Label_SinColor10.TabIndex = 1037;
            this.selsaro_Label_SinColor10.Text = "CARTA";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario);
            this.panel9.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante);
            this.panel9.Location = new System.Drawing.Point(312, 23);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(181, 118);
            this.panel9.TabIndex = 1036;
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Location = new System.Drawing.Point(0, 80);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Size = new System.Drawing.Size(177, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.TabIndex = 1035;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.Text = "Correo certificado al Beneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Location = new System.Drawing.Point(0, 96);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Size = new System.Drawing.Size(172, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.TabIndex = 1036;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.Text = "Correo certificado al Ordenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoCertificadoOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Location = new System.Drawing.Point(0, 64);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Size = new System.Drawing.Size(174, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.TabIndex = 1034;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.Text = "Recoger en oficina (Ordenante)";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_RecogerEnOficina.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Size = new System.Drawing.Size(156, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.TabIndex = 1032;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.Text = "Correo postal al Beneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Location = new System.Drawing.Point(0, 48);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.TabIndex = 1033;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.Text = "Correo postal al Ordenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CorreoPostalOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Size = new System.Drawing.Size(127, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.Text = "Courier al Beneficiario";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierBeneficiario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Name = "ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Size = new System.Drawing.Size(122, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.Text = "Courier al Ordenante";
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoEntrega_CourierOrdenante.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor9
            // 
            this.selsaro_Label_SinColor9.AutoSize = true;
            this.selsaro_Label_SinColor9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor9.Location = new System.Drawing.Point(293, 4);
            this.selsaro_Label_SinColor9.Name = "selsaro_Label_SinColor9";
            this.selsaro_Label_SinColor9.Size = new System.Drawing.Size(120, 16);
            this.selsaro_Label_SinColor9.TabIndex = 1036;
            this.selsaro_Label_SinColor9.Text = "TIPO ENTREGA";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado);
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado);
            this.panel7.Controls.Add(this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta);
            this.panel7.Location = new System.Drawing.Point(32, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(181, 53);
            this.panel7.TabIndex = 1035;
            // 
            // ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado
            // 
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Location = new System.Drawing.Point(0, 32);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Name = "ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Size = new System.Drawing.Size(80, 17);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.TabIndex = 1032;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.Text = "No cruzado";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NoCruzado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado
            // 
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Name = "ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Size = new System.Drawing.Size(151, 17);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.Text = "Nivel de servicio acordado";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_NivelServicioAcordado.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta
            // 
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Name = "ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Size = new System.Drawing.Size(178, 17);
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.Text = "Cruzado/Para abonar en cuenta";
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_Cruzado_ParaAbonarEnCuenta.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario);
            this.panel8.Controls.Add(this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina);
            this.panel8.Location = new System.Drawing.Point(32, 22);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(123, 33);
            this.panel8.TabIndex = 1034;
            // 
            // ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Checked = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Location = new System.Drawing.Point(0, 0);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Name = "ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario";
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Size = new System.Drawing.Size(106, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.TabIndex = 1030;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.Text = "Cheque bancario";
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeBancario.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina
            // 
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Location = new System.Drawing.Point(0, 16);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Name = "ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina";
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Size = new System.Drawing.Size(99, 17);
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.TabIndex = 1031;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.Text = "Cheque nomina";
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_TipoCheque_ChequeNomina.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_RadioButton_CheckedChanged);
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(6, 58);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.Size = new System.Drawing.Size(81, 16);
            this.selsaro_Label_SinColor7.TabIndex = 1033;
            this.selsaro_Label_SinColor7.Text = "CRUZADO";
            // 
            // selsaro_Label_SinColor8
            // 
            this.selsaro_Label_SinColor8.AutoSize = true;
            this.selsaro_Label_SinColor8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor8.Location = new System.Drawing.Point(6, 4);
            this.selsaro_Label_SinColor8.Name = "selsaro_Label_SinColor8";
            this.selsaro_Label_SinColor8.Size = new System.Drawing.Size(110, 16);
            this.selsaro_Label_SinColor8.TabIndex = 433;
            this.selsaro_Label_SinColor8.Text = "TIPO CHEQUE";
            // 
            // ex_btn_P_RemesaAcumulado_Borrar
            // 
            this.ex_btn_P_RemesaAcumulado_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaAcumulado_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaAcumulado_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaAcumulado_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_RemesaAcumulado_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaAcumulado_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaAcumulado_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_RemesaAcumulado_Borrar.Name = "ex_btn_P_RemesaAcumulado_Borrar";
            this.ex_btn_P_RemesaAcumulado_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaAcumulado_Borrar.TabIndex = 1041;
            this.ex_btn_P_RemesaAcumulado_Borrar.TabStop = false;
            this.ex_btn_P_RemesaAcumulado_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaAcumulado_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaAcumulado_Borrar.Click += new System.EventHandler(this.ex_btn_P_RemesaAcumulado_Borrar_Click);
            // 
            // ex_btn_P_RemesaAcumulado_Grabar
            // 
            this.ex_btn_P_RemesaAcumulado_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_RemesaAcumulado_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_RemesaAcumulado_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_RemesaAcumulado_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_RemesaAcumulado_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_RemesaAcumulado_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_RemesaAcumulado_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_RemesaAcumulado_Grabar.Name = "ex_btn_P_RemesaAcumulado_Grabar";
            this.ex_btn_P_RemesaAcumulado_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_RemesaAcumulado_Grabar.TabIndex = 1040;
            this.ex_btn_P_RemesaAcumulado_Grabar.TabStop = false;
            this.ex_btn_P_RemesaAcumulado_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_RemesaAcumulado_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_RemesaAcumulado_Grabar.Click += new System.EventHandler(this.ex_btn_P_RemesaAcumulado_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(16, 657);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(405, 39);
            this.ex_Paginador.TabIndex = 1044;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_rdb_P_RemesaAcumulado_EmisionCheque
            // 
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.AutoSize = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.BackColor = System.Drawing.Color.Transparent;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Selsaro_RadioButton_ReadOnly = false;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Location = new System.Drawing.Point(534, 22);
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Name = "ex_rdb_P_RemesaAcumulado_EmisionCheque";
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Size = new System.Drawing.Size(119, 17);
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.TabIndex = 1034;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.TabStop = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Tag = "4";
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.Text = "Emisión de Cheque ";
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.UseVisualStyleBackColor = true;
            this.ex_rdb_P_RemesaAcumulado_EmisionCheque.CheckedChanged += new System.EventHandler(this.ex_rdb_P_RemesaAcumulado_TipoPagos_CheckedChanged);
            // 
            // P_RemesaAcumulado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 701);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_RemesaAcumulado_Borrar);
            this.Controls.Add(this.ex_btn_P_RemesaAcumulado_Grabar);
            this.Controls.Add(this.ex_tab_P_RemesaAcumulado_Tab);
            this.Controls.Add(this.ex_usc_F3_P_RemesaAcumulado_Proveedor);
            this.Controls.Add(this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria);
            this.Controls.Add(this.ex_txt_P_RemesaAcumulado_Concepto);
            this.Controls.Add(this.ex_lbl_P_RemesaAcumulado_Concepto);
            this.Name = "P_RemesaAcumulado";
            this.Load += new System.EventHandler(this.P_RemesaAcumulado_Load);
            this.Shown += new System.EventHandler(this.P_RemesaAcumulado_Shown);
            this.Controls.SetChildIndex(this.ex_lbl_P_RemesaAcumulado_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_RemesaAcumulado_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaAcumulado_CuentaBancaria, 0);
            this.Controls.SetChildIndex(this.ex_usc_F3_P_RemesaAcumulado_Proveedor, 0);
            this.Controls.SetChildIndex(this.ex_tab_P_RemesaAcumulado_Tab, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaAcumulado_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_RemesaAcumulado_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.ex_tab_P_RemesaAcumulado_Tab.ResumeLayout(false);
            this.tbp_General.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnl_P_RemesaAcumulado_Transferencias.ResumeLayout(false);
            this.pnl_P_RemesaAcumulado_Transferencias.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnl_P_RemesaAcumulado_Cheque.ResumeLayout(false);
            this.pnl_P_RemesaAcumulado_Cheque.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
