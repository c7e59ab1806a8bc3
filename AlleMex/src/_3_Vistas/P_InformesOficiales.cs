/*
 * Defines the screen whose title is set to "Impresión informes oficiales". It is organised in
 * three tab pages, tbp_LibroDiario, tbp_LibroMayor and tbp_BalanceSumasSaldos, and each tab
 * carries a header title, account range selectors, a date range, option checkboxes and radio
 * buttons, and print and Excel buttons. The form holds no report logic. The constructor builds the
 * controls, stores the company values and working date in the base form, creates a
 * P_InformesOficiales_Controladora bound to this instance and configures the six account
 * selectors. A failure during construction is not shown at once but recorded in a flag, and the
 * Shown handler reads that flag to either ask the controller to load defaults or show an error and
 * close. The many internal read-only properties let the controller reach the private designer
 * controls.
 */
using System;
using System.Windows.Forms;


using Selsaro_Aplicacion.General;
using AlleMex._3_Vistas.Controladoras;
using System.Transactions;

namespace AlleMex._3_Vistas
{
    public partial class P_InformesOficiales : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Controller created in the constructor and handed this form. It loads default values when
        /// the form is shown and works through the internal properties below. It may be null if
        /// construction failed before it was created, which is why the Shown handler only uses it
        /// when the success flag is still set.
        /// </summary>
        private P_InformesOficiales_Controladora g_obj_Controladora;
        /// <summary>
        /// Set to true at the start of the constructor and cleared only by the constructor's catch
        /// blocks. The constructor does not close the form itself, so the outcome is carried to the
        /// Shown handler, which chooses between loading defaults and closing with an error message.
        /// A failure while building the company header line is caught on its own and leaves this
        /// flag true.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;

        #region Controles

        /// <summary>
        /// Container field of the designer pattern, initialised to null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Libro Diario tab controls: header title box and label, print button, opening-data
        /// checkbox with its debe, haber, asiento and pagina boxes, the choice between an entry
        /// range and a date range, account range selectors and the automatic entry-numbering
        /// checkbox.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroDiario_Imprimir;
        /// <summary>
        /// Listing date that belongs to the screen as a whole rather than to one tab; it is the
        /// control that receives focus once the form is shown and defaults are loaded.
        /// </summary>
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_FechaListado;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DiarioLinea_Importe;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_PorFechas;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta;
        private Selsaro_Controles.Selsaro_Label selsaro_Label5;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde;
        /// <summary>
        /// Account range selectors of the journal tab; they are configured in the constructor with
        /// the same four settings as the other four F3 selectors.
        /// </summary>
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_Label selsaro_Label7;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina;
        private Selsaro_Controles.Selsaro_Label selsaro_Label6;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private System.Windows.Forms.Panel panel2;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor2;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta;
        private System.Windows.Forms.Panel panel3;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Controles.Selsaro_TabControl selsaro_TabControl1;
        private System.Windows.Forms.TabPage tbp_LibroDiario;
        private System.Windows.Forms.TabPage tbp_LibroMayor;
        private System.Windows.Forms.Panel panel4;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor5;
        /// <summary>
        /// Five radio buttons for the journal digit level (1 to 4, or Mayor). The controller reads
        /// them one by one through the Selsaro_RadioButton_LibroDiario_Digitos_ properties.
        /// </summary>
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1;
        private System.Windows.Forms.TabPage tbp_BalanceSumasSaldos;
        /// <summary>
        /// Libro Mayor tab controls: title box and label, print button, account and date ranges,
        /// the opening-data checkbox with its page box, and the account-per-sheet checkbox.
        /// </summary>
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroMayor_Imprimir;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor6;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor7;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_LibroMayor_PorFechas;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera;
        private System.Windows.Forms.Panel panel8;
        private Selsaro_Controles.Selsaro_Label selsaro_Label9;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor8;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Digit-level radio buttons for the balance tab, mirroring the five of the journal tab.
        /// </summary>
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor4;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor9;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor10;
        private Selsaro_Controles.Selsaro_RadioButton ex_rdb_P_InformesOficiales_BalanceSumaSaldo_PorFechas;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera;
        private System.Windows.Forms.Panel panel11;
        private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor11;
        /// <summary>
        /// Balance options: opening data plus three accumulation checkboxes, which can be checked
        /// in any combination because they are checkboxes rather than radio buttons.
        /// </summary>
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura;
        /// <summary>
        /// Panels that group option controls so a whole block can be enabled or disabled at once;
        /// in this class only the journal opening-data panel is switched, by its checkbox handler.
        /// </summary>
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroDiario_DatosIniciales;
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroDiario_PorFechas;
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroDiario_PorAsientos;
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroMayor_DatosIniciales;
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina;
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel;
        /// <summary>
        /// Panel holding the two journal print buttons for vertical and horizontal layout.
        /// </summary>
        private System.Windows.Forms.Panel pnl_P_InformesOficiales_LibroDiario_Imprimir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal;

        #endregion

        #region Constructores de la pantalla

        /// <summary>
        /// Receives the general values model, the working date and an options-detail model. The
        /// order inside matters: controls first, then base values, then the controller, then the
        /// selectors that point back to this form.
        /// </summary>
        public P_InformesOficiales(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            // Called before the try, so an exception while creating controls is not caught here
            // and reaches whoever creates the form; every later step relies on the controls
            // already existing.
            InitializeComponent();
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                // CheckForIllegalCrossThreadCalls is a static property of Control, so this
                // switches off the cross-thread access check for every control in the process, not
                // only for this form.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                // Both values must be stored before the header line below is built, because that
                // line reads them back through the base-form properties.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // Created after the base values are set and before the account selectors are
                // configured; it receives this form, which is how it later reaches the controls.
                g_obj_Controladora = new P_InformesOficiales_Controladora(this);

                this.P_Base_TituloPantalla = "Impresión informes oficiales";

                // With no general values there is no company description to show, so the header
                // line keeps whatever the base form has.
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the line as company description, " - (", the working date as
                        // two-digit day, two-digit month and four-digit year separated by slashes,
                        // then ")". For example, description "Demo" with a working date on day 5
                        // of month 3 gives "Demo - (05/03/" followed by the year and ")". Any
                        // exception is logged and swallowed so the rest of the setup still runs.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales/P_InformesOficiales");
                    }
                }

                // Each of the six account selectors (journal, ledger and balance, each with a from
                // and a to) gets the same four settings: search option
                // Variables.G_STR_OPCION_CTA_MAYOR, this form as container, BUSCARTITULO off and
                // AutoCompletado_Mayor on. A selector added to any tab needs the same block.
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                // Ledger pair, same settings as the journal pair above.
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                // Balance pair, same settings again.
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                // The form is disabled as the last step of the try, but the finally block
                // re-enables it in every outcome, so construction always ends with the form
                // enabled.
                this.Enabled = false;
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is only recorded in the flag and not logged here;
                // the Shown handler then reports it to the user.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Any other exception is both flagged and logged, with this constructor named as
                // the location.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_InformesOficiales/P_InformesOficiales");
            }
            finally
            {
                // Runs on success and on failure alike.
                this.Enabled = true;
            }
        }

        #endregion

        #region Eventos pantalla

        /// <summary>
        /// Loading and error reporting happen here rather than in the constructor. On every failure
        /// path, whether the flag is false or loading throws, the same general load-error message
        /// is shown and the form leaves through Salir_P_Base.
        /// </summary>
        private void P_InformesOficiales_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Reached only when construction succeeded, so the controller exists. Defaults
                    // are loaded first, and focus then moves to the listing-date control.
                    g_obj_Controladora.Cargar_DatosPorDefecto();
                    Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(this, this.ex_usc_P_InformesOficiales_FechaListado);
                }
                else
                {
                    // Construction failed: tell the user and leave through the base form's exit
                    // routine without touching the controller.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores raised while loading is shown to the user but not logged here.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with their message and this handler as the location
                // before the same message and exit.
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformesOficiales/P_InformesOficiales_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #region Libro Diario

        #region CheckBox

        /// <summary>
        /// Keeps the opening-data panel's enabled state equal to the checkbox. Checking it enables
        /// the panel and whatever controls it holds; unchecking disables them. No other tab has
        /// such a handler in this class.
        /// </summary>
        private void ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales.Checked)
                pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Enabled = true;
            else
                pnl_P_InformesOficiales_LibroDiario_DatosIniciales.Enabled = false;
        }

        /// <summary>
        /// From here on, each internal property returns one private designer control and adds no
        /// logic. The controller reads and sets values directly on the returned controls, so any
        /// change to a control's behaviour is visible to it at once.
        /// </summary>
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_LibroDiario_NumeracionAsientoAutomatica
        {
            get { return ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica; }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_LibroDiario_DatosIniciales
        {
            get { return ex_chk_P_InformesOficiales_LibroDiario_DatosIniciales; }
        }

        #endregion

        #region Label

        /// <summary>
        /// Journal header label; the matching title text box is exposed further down with the other
        /// text boxes.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_LibroDiario_TituloCabecera
        {
            get { return ex_lbl_P_InformesOficiales_LibroDiario_TituloCabecera; }
        }
        #endregion

        #region Seleccion de fecha

        /// <summary>
        /// Exposes the screen-wide listing date, the same control the Shown handler focuses.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaListado
        {
            get { return ex_usc_P_InformesOficiales_FechaListado; }
        }

        /// <summary>
        /// From and to dates of the journal's date-range mode; the radio buttons below choose
        /// between this mode and the entry range.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_LibroDiario_PorFechas_Desde
        {
            get { return ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Desde; }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_LibroDiario_PorFechas_Hasta
        {
            get { return ex_usc_P_InformesOficiales_LibroDiario_PorFechas_Hasta; }
        }

        #endregion

        #region Seleccion F3

        /// <summary>
        /// Journal account range, configured in the constructor for the
        /// Variables.G_STR_OPCION_CTA_MAYOR search.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Desde
        {
            get { return ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Desde; }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_LibroDiario_Cuenta_Hasta
        {
            get { return ex_usc_F3_P_InformesOficiales_LibroDiario_Cuenta_Hasta; }
        }

        #endregion

        #endregion

        #region Libro Mayor

        #region Label

        /// <summary>
        /// Ledger header label for the controller.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_LibroMayor_TituloCabecera
        {
            get { return ex_lbl_P_InformesOficiales_LibroMayor_TituloCabecera; }
        }

        #endregion

        #region Seleccion de fecha

        /// <summary>
        /// From and to dates of the ledger.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_LibroMayor_PorFechas_Desde
        {
            get { return ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Desde; }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_LibroMayor_PorFechas_Hasta
        {
            get { return ex_usc_P_InformesOficiales_LibroMayor_PorFechas_Hasta; }
        }

        #endregion

        #region Seleccion F3

        /// <summary>
        /// Ledger account range selectors, set up like the journal pair.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Desde
        {
            get { return ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Desde; }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_LibroMayor_Cuenta_Hasta
        {
            get { return ex_usc_F3_P_InformesOficiales_LibroMayor_Cuenta_Hasta; }
        }

        #endregion

        #endregion

        #region Balance suma y saldos

        #region CheckBox
        /// <summary>
        /// These two checkboxes belong to the ledger tab, as their names and fields show, although
        /// they sit in the balance region.
        /// </summary>
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_LibroMayor_CuentaPorHoja
        {
            get { return ex_chk_P_InformesOficiales_LibroMayor_CuentaPorHoja; }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_LibroMayor_DatosIniciales
        {
            get { return ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales; }
        }
        #endregion

        #region CheckBox

        /// <summary>
        /// Balance checkboxes; the three accumulation options are independent, so the controller
        /// has to read each Checked value on its own.
        /// </summary>
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_BalanceSumaSaldo_DatosIniciales
        {
            get { return ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales; }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_BalanceSumaSaldo_AcumularApertura
        {
            get { return ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularApertura; }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_BalanceSumaSaldo_AcumularCierre
        {
            get { return ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularCierre; }
        }

        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_BalanceSumaSaldo_AcumularRegularizacion
        {
            get { return ex_chk_P_InformesOficiales_BalanceSumaSaldo_AcumularRegularizacion; }
        }
        #endregion

        #region Label

        /// <summary>
        /// Balance header label for the controller.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_BalanceSumaSaldo_TituloCabecera
        {
            get { return ex_lbl_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera; }
        }

        #endregion

        #region Seleccion de fecha

        /// <summary>
        /// From and to dates of the balance.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Desde
        {
            get { return ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Desde; }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_BalanceSumaSaldo_PorFechas_Hasta
        {
            get { return ex_usc_P_InformesOficiales_BalanceSumaSaldo_PorFechas_Hasta; }
        }

        #endregion

        #region Seleccion F3

        /// <summary>
        /// Balance account range selectors, configured like the other two pairs.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Desde
        {
            get { return ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Desde; }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_BalanceSumaSaldo_Cuenta_Hasta
        {
            get { return ex_usc_F3_P_InformesOficiales_BalanceSumaSaldo_Cuenta_Hasta; }
        }

        #endregion

        #endregion

        #region Eventos RadioButton
        /// <summary>
        /// Radio buttons are exposed individually rather than as one selected value, so the
        /// controller has to test each Checked state to know which option is active. WinForms radio
        /// buttons that share a parent container are mutually exclusive, so at most one in such a
        /// group is checked.
        /// </summary>
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_PorAsientos
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_PorFechas
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_PorFechas; }
        }

        /// <summary>
        /// Journal digit levels 1 to 4 and Mayor, exposed in that order.
        /// </summary>
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_Digitos_1
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_Digitos_1; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_Digitos_2
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_Digitos_2; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_Digitos_3
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_Digitos_3; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_Digitos_4
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_Digitos_4; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_LibroDiario_Digitos_Mayor
        {
            get { return ex_rdb_P_InformesOficiales_LibroDiario_Digitos_Mayor; }
        }

        /// <summary>
        /// Balance digit levels, the same five options as the journal.
        /// </summary>
        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_BalanceSumaSaldo_Digitos_1
        {
            get { return ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_1; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_BalanceSumaSaldo_Digitos_2
        {
            get { return ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_2; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_BalanceSumaSaldo_Digitos_3
        {
            get { return ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_3; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_BalanceSumaSaldo_Digitos_4
        {
            get { return ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_4; }
        }

        internal Selsaro_Controles.Selsaro_RadioButton Selsaro_RadioButton_BalanceSumaSaldo_Digitos_Mayor
        {
            get { return ex_rdb_P_InformesOficiales_BalanceSumaSaldo_Digitos_Mayor; }
        }
        #endregion

        #region Eventos TextBox
        /// <summary>
        /// The text boxes are returned as controls, and this class does no validation of their
        /// contents; any parsing of the asiento, debe, haber or pagina values is left to the
        /// caller.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_TituloCabecera
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_TituloCabecera; }
        }

        /// <summary>
        /// Opening-data inputs of the journal, inside the panel that the opening-data checkbox
        /// enables.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_DatosIniciales_Asiento
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Asiento; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_DatosIniciales_Debe
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Debe; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_DatosIniciales_Haber
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Haber; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_DatosIniciales_Pagina
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_DatosIniciales_Pagina; }
        }

        /// <summary>
        /// Start and end of the journal's entry-range mode, the alternative to the date range.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_PorAsientos_Desde
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Desde; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroDiario_PorAsientos_Hasta
        {
            get { return ex_txt_P_InformesOficiales_LibroDiario_PorAsientos_Hasta; }
        }

        /// <summary>
        /// Ledger title and starting page.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroMayor_TituloCabecera
        {
            get { return ex_txt_P_InformesOficiales_LibroMayor_TituloCabecera; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_LibroMayor_DatosIniciales_Pagina
        {
            get { return ex_txt_P_InformesOficiales_LibroMayor_DatosIniciales_Pagina; }
        }

        /// <summary>
        /// Balance title and starting page.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_BalanceSumaSaldo_TituloCabecera
        {
            get { return ex_txt_P_InformesOficiales_BalanceSumaSaldo_TituloCabecera; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_BalanceSumaSaldo_DatosIniciales_Pagina
        {
            get { return ex_txt_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_Pagina; }
        }

        #endregion

        #endregion
    }
}
