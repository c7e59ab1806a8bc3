/*
 * Drives the supplier-invoice header form: it holds the form, an optional fixed expediente and the
 * data-access objects, and reads and writes the form's controls directly. The constructor stores
 * its two arguments, loads the tax-type list through Datos_Iniciales, sets up the summary-panel
 * background worker, and only then marks the initial load as done. VaciarDatos and
 * Datos_Pordefecto reset the screen and fill in default values. Both write dates as "dd/MM/yyyy",
 * which is the exact format Buscar_CodigoSiguiente parses when it works out the next invoice
 * number for the fiscal year of the chosen date. ComprobarCambios guards navigation: when the form
 * reports unsaved edits it can start GrabarDatos and block until the save worker finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Formularios;
using BrireRio;
using Selsaro_Controles;
using CalraVo._1_Datos;
using CalraVo._0_Modelos;
using Selsaro_General;
using Selsaro_Aplicacion.Modelos_Generales;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region VARIABLES GLOBALES

        /// <summary>
        /// Form this controller drives; assigned once in the constructor and then used by every
        /// method without a null check.
        /// </summary>
        private P_FacturaCabecera_Auxiliar_2 g_frm_P_FacturaCabecera_Auxiliar_2 = null;
        private PE_Esperando g_frm_PE_Esperando;
        public BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// ComprobarCambios polls this worker's IsBusy after calling GrabarDatos, so it must
        /// already be assigned by the time a save is confirmed there.
        /// </summary>
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Proveedor;
        public BackgroundWorker g_obj_TareaAsincrona_CambiarSituacion;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_ImpuestoCabecera;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_RetencionTipo;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Fecha;
        private BackgroundWorker g_TareaAsincrona_Rellenar_Panel_Resumen;
        COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        COM_FacturasCabecera_Anexos_Datos g_obj_COM_FacturasCabecera_Anexos_Datos = new COM_FacturasCabecera_Anexos_Datos();
        COM_FacturasCabecera_Resumen_Datos g_obj_COM_FacturasCabecera_Resumen_Datos = new COM_FacturasCabecera_Resumen_Datos();
        COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();

        public long g_lng_idFacturaCabecera_Anexos = -1;
        /// <summary>
        /// Set to true only as the last step of the constructor, after the tax types are loaded and
        /// the summary worker is configured.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public bool g_bol_ModificacionDatosAfectaLineas = true;

        /// <summary>
        /// Expediente handed in by the caller. When it is non-null, Datos_Pordefecto fixes and
        /// disables the expediente selector and VaciarDatos leaves that selector as it is.
        /// </summary>
        private CTG_Expedientes g_mdl_CTG_Expedientes = null;

        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// Fiscal year that contains the form's work date for the current company, filled by
        /// Datos_Pordefecto; it can be null if the lookup finds no year.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
        /// <summary>
        /// Tri-state value; VaciarDatos puts it back to null.
        /// </summary>
        public bool? g_bol_AplicarRecargo_SegunProveedor = null;

        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
        /// <summary>
        /// VaciarDatos swaps this for a new empty list, so it is never left null after a reset.
        /// </summary>
        public List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

        private GEN_Retenciones g_mdl_GEN_Retenciones = null;

        /// <summary>
        /// Loaded once by Datos_Iniciales; it stays null if that load throws.
        /// </summary>
        private List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = null;

        private List<GEN_ImpuestosLineas> g_lst_GEN_ImpuestosLineas = null;

        /// <summary>
        /// Cleared while VaciarDatos is blanking the controls and set back to true at the end, so
        /// it is false only during a reset.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;

        /// <summary>
        /// Read by ComprobarCambios once the save worker is no longer busy, and returned to the
        /// caller as the save outcome.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        public bool g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
        /// <summary>
        /// VaciarDatos resets this to Ninguno along with the other per-invoice state.
        /// </summary>
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Ninguno;

        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        private int g_int_NumeroLineas_Resumen = 0;

        private List<int> g_Array_ListadoLineas_Resumen = new List<int>();

        #endregion

        /// <summary>
        /// Order matters here: the form and expediente must be stored before Datos_Iniciales and
        /// the worker setup run, and g_bol_Termino_CargaDatos_Inicial is raised only after both
        /// have finished.
        /// </summary>
        public P_FacturaCabecera_Auxiliar_2_Controladora(P_FacturaCabecera_Auxiliar_2 _frm_P_FacturaCabecera_Auxiliar_2, CTG_Expedientes _mdl_CTG_Expedientes)
        {
            g_frm_P_FacturaCabecera_Auxiliar_2 = _frm_P_FacturaCabecera_Auxiliar_2;
            g_mdl_CTG_Expedientes = _mdl_CTG_Expedientes;

            Datos_Iniciales();

            g_TareaAsincrona_Rellenar_Panel_Resumen = new BackgroundWorker();
            g_TareaAsincrona_Rellenar_Panel_Resumen.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_Panel_Resumen_DoWork);
            g_TareaAsincrona_Rellenar_Panel_Resumen.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_Panel_Resumen_ProgressChanged);
            g_TareaAsincrona_Rellenar_Panel_Resumen.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_Panel_Resumen_Completed);
            // BackgroundWorker throws InvalidOperationException on ReportProgress unless this is
            // true. Likewise, CancelAsync needs WorkerSupportsCancellation set on the next line.
            g_TareaAsincrona_Rellenar_Panel_Resumen.WorkerReportsProgress = true;
            g_TareaAsincrona_Rellenar_Panel_Resumen.WorkerSupportsCancellation = true;

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region FUNCIONES

        /// <summary>
        /// An error of type Control_Errores is swallowed without logging; any other exception is
        /// logged. In either case the tax-type list keeps its previous value.
        /// </summary>
        public void Datos_Iniciales()
        {
            try
            {
                g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Datos_Iniciales");
            }
        }

        /// <summary>
        /// Fills a blank form with defaults: both dates from the work date, the user's delegation,
        /// the fixed expediente and the logged-in user's employee. Failures are handled the same
        /// way as in Datos_Iniciales.
        /// </summary>
        public void Datos_Pordefecto()
        {
            try
            {
                // The "dd/MM/yyyy" format must match the ParseExact call in
                // Buscar_CodigoSiguiente; if one changes, the other must change with it.
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // Looks up the fiscal year by work date and company. The result may be null, and
                // that null is stored as it is.
                g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo, g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa);
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

                // Without a delegation in the general values, the delegation selector keeps
                // whatever it already held.
                if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }

                if (g_mdl_CTG_Expedientes != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Id = g_mdl_CTG_Expedientes.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Codigo = g_mdl_CTG_Expedientes.numero.ToString();
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Descripcion = g_mdl_CTG_Expedientes.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_FechaBorrado = g_mdl_CTG_Expedientes.fechaBorrado;
                    // Disabled so the user cannot move the invoice to another expediente when the
                    // screen was opened for a given one.
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Enabled = false;
                }

                // Both the validated user and that user's associated employee must exist;
                // otherwise the employee selector is left unchanged.
                if (Variables.G_MDL_USUARIOVALIDADO_MODELO != null && Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.id;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.nombre;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.fechaBorrado;
                }

                // Cleared after all defaults are written, so ComprobarCambios does not treat these
                // defaults as unsaved user edits.
                g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Datos_Pordefecto");
            }
        }

        /// <summary>
        /// Blanks every header field, total label and selector, and drops the cached invoice, tax
        /// lines, retention and tax-amount list. Unlike Datos_Pordefecto, it puts no defaults back
        /// except the two dates.
        /// </summary>
        public void VaciarDatos()
        {
            // Lowered for the duration of the reset; it goes back to true further down once every
            // control has been cleared.
            g_bol_CargarDatos_Termino = false;

            g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
            g_lst_GEN_ImpuestosLineas = null;
            g_mdl_GEN_Retenciones = null;
            g_bol_AplicarRecargo_SegunProveedor = null;

            g_lst_INTERNO_ImportesImpuestos_Modelo = null;
            g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Ninguno;

            // A fixed expediente from the constructor survives the reset; only a free expediente
            // selector is cleared.
            if (g_mdl_CTG_Expedientes == null)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Id = -1;
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Codigo = "";
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Descripcion = "";
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_FechaBorrado = null;
            }
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroFacturaProveedor.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_Descripcion.Text = "";
            // Amounts are written as text with a decimal comma, for example "0,00", rather than as
            // numbers.
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = "0,00";
            // The controls are copied with ToList first, because disposing a WinForms control
            // removes it from its parent's Controls collection, and that would change the
            // collection while it is being enumerated.
            foreach (Control ctl_Linea in g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.OfType<Control>().ToList())
            {
                ctl_Linea.Dispose();
            }
            // Clears any entries left after the dispose loop, so the summary panel ends up empty.
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Clear();
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Bruto.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseImponible.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Impuesto.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_RecargoValor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseRetencion.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Retencion_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporte_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalFinal.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporteSinretencion_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_NoDeclararEnInformativas.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaArrendamiento.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaAduana.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_BienesInversion.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_Gasto.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_CriterioCaja.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;            
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF = "";

            g_bol_CargarDatos_Termino = true;

            // Removes any suffix that starts with " [" from the title. For example, "Factura
            // [F-0005]" splits into "Factura" and "F-0005]", so the title becomes "Factura". A
            // title without " [" splits into a single part and is left unchanged.
            string[] _Array_substring = { " [" };
            if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla.Split(_Array_substring, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_TituloPantalla.Split(_Array_substring, StringSplitOptions.None)[0];
            }

            // Refreshes the top menu's screen name from the form's Tag, so Tag must be non-null
            // when this runs.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_FacturaCabecera_Auxiliar_2.Tag.ToString());
        }

        /// <summary>
        /// Returns true when the caller may go ahead. That happens when nothing was modified, when
        /// the user declines to save, or when the save finishes successfully. It returns false only
        /// when a confirmed save reports failure.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos runs in the background, so the loop below pumps the UI message
                    // loop with DoEvents until the save worker is no longer busy. Only after that
                    // is the success flag read.
                    GrabarDatos();

                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
                else
                {
                    // The user chose not to save, so the caller proceeds and the unsaved edits are
                    // abandoned.
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // The fiscal year comes from the invoice date field, parsed with "dd/MM/yyyy" and
                // invariant culture. Text in any other format throws, lands in the generic catch,
                // is logged and returns the code-lookup error message.
                GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa);
                if (_mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    // The number is searched in COM_FacturasCabecera.numeroFactura, scoped to the
                    // current company and the selected delegation id, which is -1 when that
                    // selector was cleared. fechaIntroduccion must fall between the fiscal year's
                    // start and end dates. The length is capped by the document-number box's
                    // maximum length.
                    String _codigoSiguiente = Selsaro_General.Datos_Generales.Buscar_CodigoSiguiente("COM_FacturasCabecera", "numeroFactura", "idEmpresa", g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id, "fechaIntroduccion", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin, true, g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength);
                    // The string "-1" means no further number fits. The text box is then left
                    // untouched and the message names the field through its label text.
                    if (!_codigoSiguiente.Equals("-1"))
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text = _codigoSiguiente;
                    }
                    else 
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    // No fiscal year covers the chosen date for this company, so no number can be
                    // generated.
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores) 
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged before the same generic error message is
                // returned.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Buscar_CodigoSiguiente");

                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion
    }
}
