/*
 * Screen for choosing the options used to print or export one accounting report, identified by a
 * grid row passed in. The constructor reads the row's id, code and description, builds the
 * controller with that id and fills the header label and title. Any failure there is caught and
 * recorded in a flag instead of being thrown. When the form is shown, that flag decides between
 * loading defaults through the controller and showing an error and leaving the screen. The
 * controller reads and sets the controls through the internal accessors, and the print and Excel
 * buttons simply call into it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableImpresion : P_Base_Mantenimientos
    {
        /// <summary>
        /// Created in the constructor with this form and the report header id, then used by the
        /// Shown handler and both buttons. If the constructor fails before this line, it stays
        /// null, and the flag below keeps Shown from using it.
        /// </summary>
        private _3_Vistas.Controladoras.P_InformeContableImpresion_Controladora g_obj_Controladora;

        /// <summary>
        /// Starts true and is set to false only by the constructor's two outer catch blocks. Shown
        /// reads it to choose between loading defaults and closing with an error message.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// The row must have cells named "id", "codigo" and "descripcion". A missing cell, a null
        /// Value or an id that does not parse as Int64 throws, which the catch blocks turn into a
        /// false flag. For example, an id of "42" becomes 42.
        /// </summary>
        public P_InformeContableImpresion(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, DataGridViewRow _dgvr_InformeContableCabecera)
        {
            // This call sits outside the try, so a failure while building the controls goes to the
            // caller rather than setting the flag.
            InitializeComponent();
            try
            {
                //Variables generales que van el todas las pantallas.
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                // This is a static property, so cross-thread checking is turned off for every
                // control in the process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;
                // Both values must be set before the company text is built below, because that
                // text reads them.
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                //Vamos a cargar la controladora.
                g_obj_Controladora = new _3_Vistas.Controladoras.P_InformeContableImpresion_Controladora(this, Int64.Parse(_dgvr_InformeContableCabecera.Cells["id"].Value.ToString()));

                //Título en la pantalla base.
                this.P_Base_TituloPantalla = "Impresión informe contable";

                /////CABECERA INFORME
                ex_lbl_P_InformeContableImpresion_InformeCabecera.Text = "(" + _dgvr_InformeContableCabecera.Cells["codigo"].Value.ToString() + ") " + _dgvr_InformeContableCabecera.Cells["descripcion"].Value.ToString();
                // The title box gets the description alone, while the header label gets "(code)
                // description". For code "B1" and description "Balance", the label shows "(B1)
                // Balance" and the title shows "Balance".
                ex_txt_P_InformeContableImpresion_Titulo.Text = _dgvr_InformeContableCabecera.Cells["descripcion"].Value.ToString();

                //Información de la empresa seleccionada.
                if (this.P_Base_ValoresGenerales != null)
                {
                    // A failure here is only logged and leaves the flag true, so the screen still
                    // opens without the company text.
                    try
                    {
                        // The text is the company description followed by the work date in
                        // dd/MM/yyyy format, in parentheses.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" +
                            this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, this.Name + "/P_InformeContableImpresion");
                    }
                }

                //EMPRESA
                this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EMPRESA;
                // Gives the company selector a reference to this form as its containing screen.
                this.ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The finally block sets Enabled back to true, so the form always ends the
                // constructor enabled, whatever the outcome.
                this.Enabled = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores must be caught before Exception, because a base-type catch
                // placed first would make this one unreachable. This path sets the flag without
                // logging, while the next catch also logs.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, this.Name + "/P_InformeContableImpresion");
            }
            finally { this.Enabled = true; }
        }
        #region GENERAL
        /// <summary>
        /// Runs after the constructor, once the form is first displayed. It is the only place where
        /// the flag is checked.
        /// </summary>
        private void P_InformeContableImpresion_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Loading defaults is left to the controller, which reaches the controls
                    // through the internal accessors below.
                    this.g_obj_Controladora.Cargar_DatosPorDefecto();

                    //Se pone el foco en el Titulo.
                    Funciones.Poner_Foco_Objeto(this, ex_txt_P_InformeContableImpresion_Titulo);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    // The error message is shown before leaving the screen, so the user sees why
                    // it closed.
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception ex)
            {
                // Only unexpected exceptions are logged here. A Control_Errores gets the message
                // and the exit but no log entry.
                Control_Errores.Errores_Log(ex.Message, ex, this.Name + "/P_InformeContableImpresion_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }
        #endregion



        /// <summary>
        /// These read-only accessors let the controller, within the same assembly, work with the
        /// designer's private controls without changing their visibility.
        /// </summary>
        internal Selsaro_CheckBox Selsaro_CheckBox_MostrarDetalles { get { return ex_chk_P_InformeContableImpresion_MostrarDetalles; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_CuentasEnBlanco { get { return ex_chk_P_InformeContableImpresion_CuentasEnBlanco; } }

        internal Selsaro_CheckBox Selsaro_CheckBox_Apertura { get { return ex_chk_P_InformeContableImpresion_Apertura; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_Regularizacion { get { return ex_chk_P_InformeContableImpresion_Regularizacion; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_Cierre { get { return ex_chk_P_InformeContableImpresion_Cierre; } }

        internal Selsaro_CheckBox Selsaro_CheckBox_Comparativa_Comparativo { get { return ex_chk_P_InformeContableImpresion_Comparativa_Comparativo; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_Comparativa_Apertura { get { return ex_chk_P_InformeContableImpresion_Comparativa_Apertura; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_Comparativa_Regularizacion { get { return ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_Comparativa_Cierre { get { return ex_chk_P_InformeContableImpresion_Comparativa_Cierre; } }

        internal Selsaro_ComboBox Selsaro_ComboBox_NivelTitulo { get { return ex_cbo_P_InformeContableImpresion_NivelTitulo; } }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha { get { return ex_usc_P_InformeContableImpresion_Fecha; } }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaDesde { get { return ex_usc_P_InformeContableImpresion_FechaDesde; } }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaHasta { get { return ex_usc_P_InformeContableImpresion_FechaHasta; } }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Comparativa_FechaDesde { get { return ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde; } }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Comparativa_FechaHasta { get { return ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta; } }

        internal Selsaro_Label Selsaro_Label_Titulo { get { return ex_lbl_P_InformeContableImpresion_Titulo; } }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Comparativa_Empresa { get { return ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa; } }

        internal Selsaro_TextBox Selsaro_TextBox_Titulo { get { return ex_txt_P_InformeContableImpresion_Titulo; } }
        internal Selsaro_TextBox Selsaro_TextBox_Pagina { get { return ex_txt_P_InformeContableImpresion_Pagina; } }

        /// <summary>
        /// Enables or disables all six comparison controls together. The designer starts them
        /// disabled, with the comparison Apertura box checked. Disabling keeps their current
        /// values; it does not clear them.
        /// </summary>
        private void ex_chk_P_InformeContableImpresion_Comparativa_Comparativo_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_InformeContableImpresion_Comparativa_Comparativo.Checked)
            {
                ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Enabled = true;
                ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Enabled = true;
                ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Enabled = true;
                ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Enabled = true;
                ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Enabled = true;
                ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Enabled = true;
            }
            else
            {
                ex_usc_F3_P_InformeContableImpresion_Comparativa_Empresa.Enabled = false;
                ex_usc_P_InformeContableImpresion_Comparativa_FechaDesde.Enabled = false;
                ex_usc_P_InformeContableImpresion_Comparativa_FechaHasta.Enabled = false;
                ex_chk_P_InformeContableImpresion_Comparativa_Apertura.Enabled = false;
                ex_chk_P_InformeContableImpresion_Comparativa_Regularizacion.Enabled = false;
                ex_chk_P_InformeContableImpresion_Comparativa_Cierre.Enabled = false;
            }
        }

        private void ex_btn_P_InformeContableImpresion_Imprimir_Click(object sender, EventArgs e)
        {
            // Builds the print from whatever the controls hold at click time; no validation is
            // done in this handler.
            this.g_obj_Controladora.GenerarImpresion();
        }

        private void ex_btn_P_InformeContable_ExportarExcel_Click(object sender, EventArgs e)
        {
            // Hands the Excel export to the controller's ExportarExcel_LibroDiario method.
            g_obj_Controladora.ExportarExcel_LibroDiario();
        }
    }
}
