/*
 * Form with three tabs of accounting utilities: automatic opening, regularisation and closing
 * entries, posting the journal, and replacing one account with another in the journal over a date
 * range. The constructor copies the incoming context into base-form properties, builds the
 * controller with this form, loads permissions once, and trims or disables tabs the user may not
 * use. The Shown handler then asks the controller to load defaults, and each execute button checks
 * permission again before handing the work to the controller. The internal properties expose the
 * designer's private controls so the controller can read and set them, and the three "Ejecutar"
 * checkboxes switch their panels on and off.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    public partial class P_UtilidadesContables : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Created in the constructor with a reference to this form; the Shown handler and every
        /// execute button route their work through it.
        /// </summary>
        private AlleMex._3_Vistas.Controladoras.P_UtilidadesContables_Controladora g_obj_Controladora;
        #region Variables generales
        /// <summary>
        /// Supplies the option code used in every permission check and the title shown on the form.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
        #endregion
        #region Permisos
        /// <summary>
        /// Filled once in the constructor and passed unchanged to every later Permisos_Comprobar
        /// call, so permission changes made while the form is open are not seen here.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        #endregion

        #region Objetos externos

        #region Campos
        /// <summary>
        /// Each accessor below returns a designer field as is, giving the controller access to
        /// controls that InitializeComponent declares private.
        /// </summary>
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_AsientoAutomaticoApertura_Fecha
        {
            get
            {
                return ex_usc_P_UtilidadesContables_AsientoAutomaticoApertura_Fecha;
            }
        }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_AsientoAutomaticoRegularizacion_Fecha
        {
            get
            {
                return ex_usc_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Fecha;
            }
        }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_AsientoAutomaticoCierre_Fecha
        {
            get
            {
                return ex_usc_P_UtilidadesContables_AsientoAutomaticoCierre_Fecha;
            }
        }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Desde
        {
            get
            {
                return ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Desde;
            }
        }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_ModificacionCuenta_Fecha_Hasta
        {
            get
            {
                return ex_usc_P_UtilidadesContables_ModificacionCuenta_Fecha_Hasta;
            }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_AperturaCierre_Empresa
        {
            get
            {
                return ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa;
            }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_AsientoAutomaticoRegularizacion_Mayor
        {
            get
            {
                return ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor;
            }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Antigua
        {
            get
            {
                return ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua;
            }
        }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ModificacionCuenta_Mayor_Nueva
        {
            get
            {
                return ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva;
            }
        }
        /// <summary>
        /// The label accessors return the caption controls next to each concept text box.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_AsientoAutomaticoApertura_Concepto
        {
            get
            {
                return ex_lbl_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto;
            }
        }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_AsientoAutomaticoRegularizacion_Concepto
        {
            get
            {
                return ex_lbl_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto;
            }
        }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_AsientoAutomaticoCierre_Concepto
        {
            get
            {
                return ex_lbl_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto;
            }
        }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_AsientoAutomaticoApertura_Concepto
        {
            get
            {
                return ex_txt_P_UtilidadesContables_AsientoAutomaticoApertura_Concepto;
            }
        }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_AsientoAutomaticoRegularizacion_Concepto
        {
            get
            {
                return ex_txt_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Concepto;
            }
        }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_AsientoAutomaticoCierre_Concepto
        {
            get
            {
                return ex_txt_P_UtilidadesContables_AsientoAutomaticoCierre_Concepto;
            }
        }
        /// <summary>
        /// Configured in the designer as a whole-number field of at most 12 characters, marked
        /// mandatory.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_AsentarDiario_PrimerNumeroAsiento
        {
            get
            {
                return ex_txt_P_UtilidadesContables_AsentarDiario_PrimerNumeroAsiento;
            }
        }
        #endregion
        #region Interruptores
        /// <summary>
        /// These checkboxes decide which of the three automatic entries are wanted; each one's
        /// CheckedChanged handler enables or disables the matching panel.
        /// </summary>
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_Ejecutar_Apertura
        {
            get
            {
                return ex_chk_P_UtilidadesContables_Ejecutar_Apertura;
            }
        }
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_Ejecutar_Regularizacion
        {
            get
            {
                return ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion;
            }
        }
        internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_Ejecutar_Cierre
        {
            get
            {
                return ex_chk_P_UtilidadesContables_Ejecutar_Cierre;
            }
        }
        #endregion

        #endregion

        #region Constructoras
        /// <summary>
        /// The three arguments are stored before anything reads them: the values model and work
        /// date feed the header text, and the options detail drives permissions and the title.
        /// </summary>
        public P_UtilidadesContables(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            #region Variables

            #region Variables generales
            g_mdl_PRV_OpcionesDetalle = null;
            #endregion

            #region Permisos
            g_lst_INTERNO_Permisos_Modelo = null;
            #endregion

            #endregion

            // Must run before the try block, since every later step touches controls created here,
            // including the three panels that start disabled.
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                // CheckForIllegalCrossThreadCalls is a static property of Control, so this turns
                // off the cross-thread check for every control in the process, not only this form.
                CheckForIllegalCrossThreadCalls = false;

                //Propiedades
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                //Controlador de la pantalla
                g_obj_Controladora = new _3_Vistas.Controladoras.P_UtilidadesContables_Controladora(this);

                //Parámetros
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                //Permisos
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                //Título de la pantalla
                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                //Información de la empresa seleccionada
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Header reads as the company description, a space, a hyphen, a space,
                        // then the work date in brackets as two-digit day, two-digit month and
                        // four-digit year, joined by slashes.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        // A failure while building the header is logged here and does not stop the
                        // rest of the constructor.
                        Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables/P_UtilidadesContables");
                    }
                }

                //Eliminar de la pantalla los permisos de sólo lectura y sin permisos.
                if (!Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 6, false, "tbp_P_UtilidadesContables_AperturaYCierre"))
                {
                    // RemoveByKey matches the TabPage Name property set in the designer, so
                    // renaming the page without updating this string leaves the tab in place.
                    ex_tbc_P_UtilidadesContables_Tab.TabPages.RemoveByKey("tbp_P_UtilidadesContables_AperturaYCierre");
                }
                if (!Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 6, false, "tbp_P_UtilidadesContables_AsentarDiario"))
                {
                    // The string indexer also looks pages up by Name; it returns null when no page
                    // has that name, and setting Enabled on null would throw.
                    ex_tbc_P_UtilidadesContables_Tab.TabPages["tbp_P_UtilidadesContables_AsentarDiario"].Enabled = false;
                }
                if (!Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 6, false, "tbp_P_UtilidadesContables_ModificacionCuentasDiario"))
                {
                    ex_tbc_P_UtilidadesContables_Tab.TabPages["tbp_P_UtilidadesContables_ModificacionCuentasDiario"].Enabled = false;
                }

                //Propiedades de los objetos F3 auxiliares
                ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_EMPRESA;
                // Every lookup needs a data-search option and the containing form; the company
                // lookup takes the company option, and the three account lookups below take the
                // ledger-account option.
                ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The regularisation account and both accounts on the modification tab share one
                // setup: account search option, this form as container, BUSCARTITULO off and
                // AutoCompletado_Mayor on.
                ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_UtilidadesContables_AsientoAutomaticoRegularizacion_Mayor.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva.Selsaro_F3_SoloSeleccion_PRINCIPAL_AutoCompletado_Mayor = true;

                // The finally block below sets Enabled back to true whether or not the try
                // finishes, so the form always leaves the constructor enabled.
                Enabled = false;
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_UtilidadesContables/P_UtilidadesContables");
            }
            finally
            {
                Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs once the form is first shown, after construction, so the controller can fill
        /// defaults into controls that already exist.
        /// </summary>
        private void P_UtilidadesContables_Shown(object sender, EventArgs e)
        {
            try
            {
                g_obj_Controladora.Cargar_DatosPorDefecto();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_UtilidadesContables/P_UtilidadesContables_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }
        /// <summary>
        /// Each execute handler checks permission with level 2 and true against its own tab's page
        /// name, and calls the controller only when the check passes.
        /// </summary>
        private void ex_btn_P_UtilidadesContables_AsentarDiario_Click(object sender, EventArgs e)
        {
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true, "tbp_P_UtilidadesContables_AsentarDiario"))
            {
                g_obj_Controladora.AsentarDiario();
            }
        }
        private void ex_btn_P_UtilidadesContables_ModificarCuentasDiario_Click(object sender, EventArgs e)
        {
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true, "tbp_P_UtilidadesContables_ModificacionCuentasDiario"))
            {
                g_obj_Controladora.ModificarCuentas();
            }
        }

        /// <summary>
        /// Each checkbox handler sets its panel's Enabled to match Checked, so the panel's date and
        /// concept fields can be edited only while that step is ticked; the panels start disabled
        /// in the designer to match the unchecked default.
        /// </summary>
        private void ex_chk_P_UtilidadesContables_Ejecutar_Apertura_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_UtilidadesContables_Ejecutar_Apertura.Checked)
            {
                pnl_P_UtilidadesContables_Apertura.Enabled = true;
            }
            else
            {
                pnl_P_UtilidadesContables_Apertura.Enabled = false;
            }
        }
        private void ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_UtilidadesContables_Ejecutar_Regularizacion.Checked)
            {
                pnl_P_UtilidadesContables_Regularizacion.Enabled = true;
            }
            else
            {
                pnl_P_UtilidadesContables_Regularizacion.Enabled = false;
            }
        }
        private void ex_chk_P_UtilidadesContables_Ejecutar_Cierre_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_UtilidadesContables_Ejecutar_Cierre.Checked)
            {
                pnl_P_UtilidadesContables_Cierre.Enabled = true;
            }
            else
            {
                pnl_P_UtilidadesContables_Cierre.Enabled = false;
            }
        }

        /// <summary>
        /// One button serves all three automatic entries; the checkbox states, reachable through
        /// the accessors, show which steps were ticked.
        /// </summary>
        private void ex_btn_P_UtilidadesContables_AperturaRegularizacionCierre_Ejecutar_Click(object sender, EventArgs e)
        {
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true, "tbp_P_UtilidadesContables_AperturaYCierre"))
            {
                g_obj_Controladora.AsientosAutomaticos();
            }
        }

        /// <summary>
        /// Clears the base form's modified-data flag each time a company lookup finishes, so
        /// completing a search does not count as an unsaved change; the old-account and new-account
        /// lookups below do the same, and the regularisation account lookup has no such handler.
        /// </summary>
        private void ex_usc_F3_P_UtilidadesContables_AperturaCierre_Empresa_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            P_Base_SeModificoDatosPantalla = false;
        }
        private void ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Antigua_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            P_Base_SeModificoDatosPantalla = false;
        }
        private void ex_usc_F3_P_UtilidadesContables_ModificacionCuenta_Mayor_Nueva_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            P_Base_SeModificoDatosPantalla = false;
        }
    }
}
