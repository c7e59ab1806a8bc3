using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {

        //Campos de Instancia
        #region Campos de Instancia

        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        internal P_RemesaCabecera_Controladora g_obj_Controladora;
#endif
        /// <summary>
        /// Starts false, so any code that reads it before the constructor finishes sees the screen
        /// as not yet built. Nothing in this file sets it to true.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = false;
#endif

        /// <summary>
        /// Public and unassigned here, so it holds null until a value is set from outside.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
#endif
        /// <summary>
        /// Permission list used by this screen. It is unassigned here and null until filled.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
#endif
        /// <summary>
        /// Null until it is assigned, so callers must check for null before paging. It is public,
        /// unlike the controls below, so code outside this assembly can reach it as well.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador = null;
        /// <summary>
        /// This is the Windows Forms Timer, so its Tick runs on the UI thread. Paging handlers can
        /// touch the grids and the paginator directly, without invoking. It stays null until it is
        /// created and assigned.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        private Timer g_timer_Paginar;
#endif

        /// <summary>
        /// Grid configuration for the remittance lines. It is kept apart from the
        /// accumulated-totals one so each grid keeps its own layout. It is null until loaded, so
        /// anything that applies it must allow for null.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea = null;
#endif
        /// <summary>
        /// Grid configuration for the accumulated totals, held separately from the lines
        /// configuration. It starts null in the same way.
        /// </summary>
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados = null;
#endif

        #endregion

        #region Codigo de Windows Forms Designer

        /// <summary>
        /// Container the designer uses to own non-visual components, so that they are disposed
        /// along with the form.
        /// </summary>
        private IContainer components;

        private Selsaro_TextBox ex_txt_P_RemesaCabecera_Codigo;
        private Selsaro_Label ex_lbl_P_RemesaCabecera_Codigo;
        private Panel pnl_Scroll;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_Fecha;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_FechaPago;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaCabecera_Tesoreria;
        private Selsaro_TextBox ex_txt_P_RemesaCabecera_Observaciones;
        private Selsaro_Label ex_lbl_P_RemesaCabecera_Observaciones;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa;
        private Selsaro_TextBox ex_txt_P_RemesaCabecera_Importe;
        private Selsaro_Label ex_lbl_P_RemesaCabecera_Importe;
        private Selsaro_F3_SoloSeleccion ex_usc_F3_P_RemesaCabecera_Delegacion;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Borrar;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Grabar;
        private Selsaro_TabControl ex_tbc_Principal;
        private TabPage tbp_Contabilidad;
        private TabPage tbp_Lineas;
        private Selsaro_Paginador ex_Paginador;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_TipoPago_Ninguna;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa;
        private Selsaro_Label_SinColor ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Lineas_Delete;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Lineas_Ver;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Lineas_Add;
        private Selsaro_DataGridView ex_dgv_P_RemesaCabecera_Lineas;
        private TabPage tbp_Acumulados;
        private TabPage tbp_Automatico;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_Automatico_Manual;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_Automatico_Fechas;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_Automatico_Documentos;
        private Panel pnl_Automatico_Fechas;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Contabilidad_Volcado;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Automatico_Capturar;
        private Selsaro_Panel_Degradado ex_pnl_TipoCaptura_Documentos;
        private Panel pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Linea_OrdenListado;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Lineas_Filtros;
        private Selsaro_ComboBox ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir;
        private Panel panel4;
        private Selsaro_Label_SinColor selsaro_Label_SinColor3;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago;
        private Panel panel3;
        private Selsaro_Label_SinColor selsaro_Label_SinColor1;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_Acumular;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_OrdenListado;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_Filtros;
        private Selsaro_ComboBox ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_Ver;
        private Selsaro_DataGridView ex_dgv_P_RemesaCabecera_Acumulados;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_Delete;
        private Selsaro_BarraProgreso ex_pgb_BarraProgreso_RemesaLineas;
        private Selsaro_BarraProgreso ex_pgb_BarraProgreso_RemesaAcumulados;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Pagos_Confirmar;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Pagos_Desconfirmar;
        private Selsaro_Button ex_btn_P_RemesasCabecera_ExportarExcel;
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa;
        private TabPage tbp_TipoPago;
        private Selsaro_FechaSeleccion ex_usc_P_RemesaCabecera_Talon_FechaEmision;
        private Selsaro_TextBox ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare;
        private Selsaro_Label selsaro_Label2;
        private Selsaro_RadioButton ex_rdb_P_RemesaCabecera_TipoPago_Cheque;
        private Selsaro_Button ex_btn_P_RemesaCabecera_Contabilidad_Cuentas;
        private Selsaro_Button ex_btn_P_RemesaCabecera_SEPA_Cuaderno19;
        private Selsaro_Button ex_btn_P_RemesaCabecera_SEPA_Actualizar;
        /// <summary>
        /// The name keeps its P_FacturaCabecera prefix even though it sits on the remittance
        /// screen. Look for it under that name when tracing events.
        /// </summary>
        private Selsaro_Button ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente;

        //Accesores a controladores
        #region Accesores a controladores

        internal Selsaro_TextBox Selsaro_TextBox_Codigo
        {
            // The designer fields stay private. These internal read-only accessors let the
            // controller in this assembly reach the controls without making them public. Only the
            // reference is exposed; the accessor cannot replace the control.
            get { return ex_txt_P_RemesaCabecera_Codigo; }
        }

        internal Selsaro_Label Selsaro_Label_Codigo
        {
            get { return ex_lbl_P_RemesaCabecera_Codigo; }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha
        {
            get { return ex_usc_P_RemesaCabecera_Fecha; }
        }

        #endregion
        
        #endregion

        #region Control de barra de progreso
        /// <summary>
        /// The lines and the accumulated totals each have their own progress bar, so both lists can
        /// report loading progress independently.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_RemesaLineas
        {
            get { return ex_pgb_BarraProgreso_RemesaLineas; }
        }

        /// <summary>
        /// The progress bar for the accumulated-totals grid, kept apart from the lines bar.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_RemesaAcumulados
        {
            get { return ex_pgb_BarraProgreso_RemesaAcumulados; }
        }
        #endregion

        #region Accesores a grupos de controles
        /// <summary>
        /// Exposes the whole panel rather than its two radio buttons, so the due-date choice for
        /// bank orders can be shown, hidden or enabled as one group.
        /// </summary>
        internal Panel Panel_OrdenBancaria_FechaVtoAUtilizar
        {
            get { return pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar; }
        }

        //Accesores básicos
        #region Accesores básicos

        internal Selsaro_TextBox Selsaro_TextBox_Observaciones
        {
            get { return ex_txt_P_RemesaCabecera_Observaciones; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Importe
        {
            get { return ex_txt_P_RemesaCabecera_Importe; }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Delegacion
        {
            get { return ex_usc_F3_P_RemesaCabecera_Delegacion; }
        }

        internal Selsaro_Button Selsaro_Button_Borrar
        {
            get { return ex_btn_P_RemesaCabecera_Borrar; }
        }

        /// <summary>
        /// The paginator control for the remittance header screen. It is distinct from
        /// g_obj_Funciones_Paginador above, which holds the paging logic object.
        /// </summary>
        internal Selsaro_Paginador Selsaro_Paginador_RemesaCabecera
        {
            get { return ex_Paginador; }
        }

        #endregion
        #endregion

        //Control en contabilidad
        #region Control en contabilidad

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual
        {
            get { return ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual; }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaPago
        {
            get { return ex_usc_P_RemesaCabecera_FechaPago; }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Tesoreria
        {
            get { return ex_usc_F3_P_RemesaCabecera_Tesoreria; }
        }

        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa
        {
            get { return ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa; }
        }

        /// <summary>
        /// Together with the next two accessors, this covers the three payment-type options: none,
        /// bank order and cheque. The controller reads these to decide which payment data applies.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_TipoPago_Ninguna
        {
            get { return ex_rdb_P_RemesaCabecera_TipoPago_Ninguna; }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_TipoPago_OrdenBancaria
        {
            get { return ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria; }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_TipoPago_Cheque
        {
            get { return ex_rdb_P_RemesaCabecera_TipoPago_Cheque; }
        }

        /// <summary>
        /// The file send date belongs to the bank-order payment type.
        /// </summary>
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero
        {
            get { return ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero; }
        }

        /// <summary>
        /// The issue date and the number below belong to the cheque payment type.
        /// </summary>
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Talon_FechaEmision
        {
            get { return ex_usc_P_RemesaCabecera_Talon_FechaEmision; }
        }

        internal Selsaro_TextBox Selsaro_TextBox_Talon_NumeroTalonPagare
        {
            get { return ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare; }
        }

        /// <summary>
        /// These two options choose which due date a bank order uses: each line's own due date, or
        /// the date from the remittance header.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento
        {
            get { return ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento; }
        }

        internal Selsaro_RadioButton Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa
        {
            get { return ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa; }
        }

        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_OrdenBancaria_FechaVtoAUtilizar_TITULO
        {
            get { return ex_lbl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_TITULO; }
        }

        #endregion

        //Control de líneas
        #region Control de líneas

        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas
        {
            // The grid for the remittance lines.
            get { return ex_dgv_P_RemesaCabecera_Lineas; }
        }

        #endregion

        //Control de acumulados
        #region Control de acumulados

        internal Selsaro_DataGridView Selsaro_DataGridView_Acumulados
        {
            // The grid for the totals accumulated per supplier. Its column layout comes from
            // g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.
            get { return ex_dgv_P_RemesaCabecera_Acumulados; }
        }

        #endregion

        //Estrategia de liquidación
        #region Estrategia de liquidación

        internal Selsaro_RadioButton Selsaro_RadioButton_Automatico_Manual
        {
            get { return ex_rdb_P_RemesaCabecera_Automatico_Manual; }
        }

        /// <summary>
        /// Selecting capture by dates goes with Panel_Automatico_Fechas and its from/to pickers
        /// below. Those dates bound the automatic capture.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_Automatico_Fechas
        {
            get { return ex_rdb_P_RemesaCabecera_Automatico_Fechas; }
        }

        /// <summary>
        /// Selecting capture by documents goes with
        /// Selsaro_Panel_Degradado_TipoCaptura_Documentos, which is exposed further down.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_Automatico_Documentos
        {
            get { return ex_rdb_P_RemesaCabecera_Automatico_Documentos; }
        }

        internal Panel Panel_Automatico_Fechas
        {
            get { return pnl_Automatico_Fechas; }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Automatico_Fechas_Desde
        {
            get { return ex_usc_P_RemesaCabecera_Automatico_Fechas_Desde; }
        }

        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Automatico_Fechas_Hasta
        {
            get { return ex_usc_P_RemesaCabecera_Automatico_Fechas_Hasta; }
        }

        /// <summary>
        /// The posting and locking check boxes come in pairs: one pair for payment and one pair for
        /// sending. Keep each pair's accessors matched when renaming.
        /// </summary>
        internal Selsaro_CheckBox Selsaro_CheckBox_Contabilidad_Pago_Contabilidad
        {
            get { return ex_chk_P_RemesaCabecera_Contabilidad_Pago_Contabilidad; }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Contabilidad_Envio_Contabilidad
        {
            get { return ex_chk_P_RemesaCabecera_Contabilidad_Envio_Contabilidad; }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Contabilidad_Envio_Bloqueo
        {
            get { return ex_chk_P_RemesaCabecera_Contabilidad_Envio_Bloqueo; }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Contabilidad_Pago_Bloqueo
        {
            get { return ex_chk_P_RemesaCabecera_Contabilidad_Pago_Bloqueo; }
        }

        internal Selsaro_Button Selsaro_Button_Volcado
        {
            get { return ex_btn_P_RemesaCabecera_Contabilidad_Volcado; }
        }

        /// <summary>
        /// A single button serves both to close and to reopen the accounting state. Its meaning
        /// depends on the current state.
        /// </summary>
        internal Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get { return ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir; }
        }

        /// <summary>
        /// These three check boxes are options for the automatic capture.
        /// </summary>
        internal Selsaro_CheckBox Selsaro_CheckBox_Automatico_CapturarNegativos
        {
            get { return ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos; }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Automatico_UtilizarBolsa
        {
            get { return ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa; }
        }

        internal Selsaro_CheckBox Selsaro_CheckBox_Automatico_GeneraRemesa
        {
            get { return ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa; }
        }

        internal Selsaro_Button Selsaro_Button_SEPA_Actualizar
        {
            get { return ex_btn_P_RemesaCabecera_SEPA_Actualizar; }
        }

        #endregion

        #region Control de acumulados

        /// <summary>
        /// The accumulate-per-supplier option for the accumulated totals list.
        /// </summary>
        internal Selsaro_CheckBox Selsaro_CheckBox_Acumulados_AcumularProveedor
        {
            get { return ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor; }
        }

        #endregion

        //Control en pantallas
        #region Control en pantallas

        internal Selsaro_Panel_Degradado Selsaro_Panel_Degradado_TipoCaptura_Documentos
        {
            get { return ex_pnl_TipoCaptura_Documentos; }
        }

        /// <summary>
        /// Exposed so the controller can show or hide the accounting year warning.
        /// </summary>
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get { return ex_lbl_Advertencia_Ejercicio; }
        }

        /// <summary>
        /// Exposed so the controller can switch or inspect tabs, including lines, accumulated
        /// totals, automatic capture, payment type and accounting.
        /// </summary>
        internal Selsaro_TabControl Selsaro_TabControl_Principal
        {
            get { return ex_tbc_Principal; }
        }

        #endregion
    }
}
