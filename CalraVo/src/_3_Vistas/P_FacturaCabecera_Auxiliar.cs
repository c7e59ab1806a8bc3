/*
 * Declares the fields and accessors of a WinForms invoice-header screen that inherits from
 * P_Base_Mantenimientos and is split across partial class declarations. Each designer control is
 * kept in a private field, and most are republished through an internal get-only property that
 * returns that field, so other types in the same assembly can drive the controls while the fields
 * stay private. The properties hold no state of their own and return whatever the field holds at
 * call time, which is null until the controls are created. Alongside the controls sit flags,
 * cached discount percentages, paging helpers and goods-receipt grid settings shared by the
 * class's methods.
 */
#region Using Directives

using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Controles.ControlesAuxiliares;
using BrireRio;
using Selsaro_Formularios;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows.Forms;

#endregion Using Directives

namespace CalraVo._3_Vistas
{
#region P_FacturaCabecera_Auxiliar

	public partial class P_FacturaCabecera_Auxiliar : P_Base_Mantenimientos
	{
		#region Atributos
		/// <summary>
		/// Like every wrapper below, this getter only forwards the private field. It never creates,
		/// caches or checks the control, so reading it before the field is assigned yields null.
		/// </summary>
		internal CTU_Cartera_Compras CTU_Cartera_Compras_FacturaCabecera_Auxiliar { get { return ctu_P_FacturaCabecera_Auxiliar_CarteraCompra; } } //  Esto lo hacemos para que sea más corto su uso.

		/// <summary>
		/// Private reference to the screen's controladora, declared with its namespace prefix even
		/// though the Controladoras namespace is already imported. As a reference field with no
		/// initializer, it is null until something assigns it.
		/// </summary>
		private Controladoras.P_FacturaCabecera_Auxiliar_Controladora g_obj_Controladora;

		/// <summary>
		/// The wrappers are grouped by control type, not by tab or purpose. A wrapper's name can
		/// differ from its field's name, so a rename or search must cover both the property and the
		/// field it returns.
		/// </summary>
		internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_FacturaCabecera { get { return ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion; } }
		/// <summary>
		/// Plural EntradasMercancias in the property maps to the singular EntradasMercancia field;
		/// the grid it belongs with is wrapped by Selsaro_DataGridView_EntradasMercancias further
		/// down.
		/// </summary>
		internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_EntradasMercancias { get { return ex_pgb_P_FacturaCabecera_Auxiliar_EntradasMercancia; } }
		internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar { get { return ex_btn_P_FacturaCabecera_Auxiliar_Borrar; } }
		/// <summary>
		/// Only Borrar, CerrarAbrir, Volcado and Cuentas get button wrappers. The other buttons
		/// declared among the fields, such as Grabar, Lineas_Add and the goods-receipt buttons, can
		/// be reached only from inside this class.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Button Selsaro_Button_CerrarAbrir { get { return ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir; } }
		internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Volcado { get { return ex_btn_P_FacturaCabecera_Auxiliar_Volcado; } }
		internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Cuentas { get { return ex_btn_P_FacturaCabecera_Auxiliar_Cuentas; } }
		/// <summary>
		/// The six check boxes are exposed as individual properties with no grouping, so code that
		/// reads or resets them must address each one separately.
		/// </summary>
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_NoDeclararInformativa { get { return ex_chk_P_FacturaCabecera_Auxiliar_NoDeclararInformativa; } }
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_FacturaArrendamiento { get { return ex_chk_P_FacturaCabecera_Auxiliar_FacturaArrendamiento; } }
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_FacturaAduana { get { return ex_chk_P_FacturaCabecera_Auxiliar_FacturaAduana; } }
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_BienesInversion { get { return ex_chk_P_FacturaCabecera_Auxiliar_BienesInversion; } }
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_Gasto { get { return ex_chk_P_FacturaCabecera_Auxiliar_Gasto; } }
		internal Selsaro_Controles.Selsaro_CheckBox Selsaro_CheckBox_CriterioCaja { get { return ex_chk_P_FacturaCabecera_Auxiliar_CriterioCaja; } }
		internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_EntradasMercancias { get { return ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia; } }
		/// <summary>
		/// Returns the Selsaro_TextBox_CIFNIF field from the Anexo group. That group's other
		/// members are the country, province, municipality and town lookups and the text boxes for
		/// company, address, phones, fax, notes and postal code.
		/// </summary>
		internal Selsaro_Controles.Selsaro_TextBox_CIFNIF Selsaro_TextBox_Anexo_CIFNIF_NIF { get { return ex_usc_P_FacutraCabecera_Auxiliar_Anexo_CIFNIF; } }
		/// <summary>
		/// Two date selectors are wrapped: the document date and the introduction date. They pair
		/// with the g_bol_Cambio_Fecha and g_bol_Cambio_FechaIntroduccion flags declared below.
		/// </summary>
		internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha { get { return ex_usc_P_FacturaCabecera_Auxiliar_Fecha; } }
		internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaIntroduccion { get { return ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion; } }
		/// <summary>
		/// Selsaro_F3_SoloSeleccion and Selsaro_F3 are separate types. Code that handles these
		/// lookups has to use the type declared for each one and cannot treat the two groups the
		/// same way.
		/// </summary>
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_FormaPago { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_FormaPago; } }
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ImpuestoCabecera { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera; } }
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Empleado { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Empleado; } }
		/// <summary>
		/// Factura and Abono each have their own predefined-key selector, so a value set on one is
		/// not seen by the other.
		/// </summary>
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura; } }
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono; } }
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClaveAnalitica { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica; } }
		/// <summary>
		/// Retention type selector; it lives next to the public
		/// g_bol_CambioProveedor_AplicarRetencion flag, which covers retention on the lines when
		/// the supplier changes.
		/// </summary>
		internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_TipoRetencion { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Delegacion { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Proveedor { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Anexo_Pais { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Anexo_Provincia { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Anexo_Municipio { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio; } }
		internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Anexo_Poblacion { get { return ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion; } }
		/// <summary>
		/// Caption labels for the document number and supplier invoice number are exposed apart
		/// from their text boxes, so caption and input can be changed independently.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroDocumento { get { return ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroFacturaProveedor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Empresa { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Direccion { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Telefono1 { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Telefono1; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Telefono2 { get { return ex_lbl_P_FActuraCabecera_Auxiliar_Anexo_Telefono2; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Fax { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Fax; } }
		internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Anexo_Observaciones { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Observaciones; } }
		/// <summary>
		/// The wrapped field is named ex_lbl_Advertencia_Ejercicio, without the
		/// P_FacturaCabecera_Auxiliar infix the other fields carry.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio { get { return ex_lbl_Advertencia_Ejercicio; } }
		/// <summary>
		/// Total labels use Selsaro_Label_SinColor, not Selsaro_Label. Both the caption
		/// (Total_TotalFinal) and the value (Total_TotalFinal_Valor) of the final total are
		/// exposed, so each can be updated separately.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_TotalFinal_Valor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal_Valor; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_TotalFinal { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_Bruto { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_BaseImponible { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_ImpuestoValor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_RecargoValor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_BaseRetencion { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion; } }
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Total_RetencionValor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor; } }
		/// <summary>
		/// Label for the total amount of the goods-receipt delivery notes, exposed next to the
		/// Selsaro_Label_Error just below for the difference between invoice and note totals.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_AlbaranesEntradasMercancias_TotalImporte_Valor { get { return ex_lbl_P_FacturaCabecera_Auxiliar_AlbaranesEntradasMercancias_TotalImporte_Valor; } }
		/// <summary>
		/// The only Selsaro_Label_Error wrapper in this class.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Label_Error Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes { get { return ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes; } }
		/// <summary>
		/// Wraps ex_Paginador; g_obj_Funciones_Paginador and g_timer_Paginar, declared further
		/// down, are the other paging members of the screen.
		/// </summary>
		internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_FacturaCabecera { get { return ex_Paginador; } }
		internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_ResumenLineas { get { return ex_pnl_Resumen_Lineas; } }
		internal Selsaro_Controles.Selsaro_RichTextBox_ConBotones Selsaro_RichTextBox_ConBotones_Observaciones { get { return ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones; } }
		/// <summary>
		/// Only the tab control is wrapped. Its TabPage fields (Resumen, Otros, Contabilidad,
		/// Observaciones, Anexo, Cartera, Albaranes) are private with no accessors.
		/// </summary>
		internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_Principal { get { return ex_tbc_Principal; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroDocumento { get { return ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroFacturaProveedor { get { return ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura { get { return ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura; } }
		/// <summary>
		/// A _Valor property returns an _Importe field: Selsaro_TextBox_DescuentoFinalFactura_Valor
		/// yields ex_txt_..._DescuentoFinalFactura_Importe. Its percentage partner is the wrapper
		/// on the line above.
		/// </summary>
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoFinalFactura_Valor { get { return ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Importe; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago { get { return ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago; } }
		/// <summary>
		/// Same mapping for prompt-payment discount: the _Valor wrapper returns the _Importe text
		/// box, and the wrapper above returns the percentage box.
		/// </summary>
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DescuentoProntoPago_Valor { get { return ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Importe; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion { get { return ex_txt_P_FacturaCabecera_Auxiliar_Descripcion; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Empresa { get { return ex_txt_P_FacturaCabecera_Anexo_Empresa; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Direccion { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Telefono1 { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono1; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Telefono2 { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono2; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Fax { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Fax; } }
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_Observaciones { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Observaciones; } }
		/// <summary>
		/// The postal code text box is wrapped here with the other Anexo text boxes, and its field
		/// is declared near the end of the control list.
		/// </summary>
		internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Anexo_CodigoPostal { get { return ex_txt_P_FacturaCabecera_Auxiliar_Anexo_CodigoPostal; } }

		/// <summary>
		/// Being an instance field, each open screen keeps its own width; it is 0 until assigned.
		/// </summary>
		private int g_int_CentroInformacion_Ancho; //  Esta variable es propia de cada VenCabecera especifica. Su valor se obtiene de la variable GLB_FormularioPadre_CentroInformacion_X estática que hay en la cabecera.

		/// <summary>
		/// A bool field defaults to false, so the flag reads as not finished unless code explicitly
		/// sets it to true.
		/// </summary>
		private bool g_bol_ConstructorPantalla_Terminado_Correctamente; //  Esta variable es para pillar si ha petado "InicializarVariables" en el constructor "P_FacturaCabecera" o no.

		/// <summary>
		/// Public, unlike the internal wrappers, so code outside the assembly can read or replace
		/// this model; it is null until assigned.
		/// </summary>
		public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle; //  Variable global del modelo PRV_OpcionesDetalle.

		/// <summary>
		/// Internal and uninitialized, so it is null until one of the setters named in its comment
		/// runs; callers that iterate it before then get a null reference.
		/// </summary>
		internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo; //  Esta variable se setea en "SetearPantalla_Permisos" y en "P_FacturaCabecera".

		/// <summary>
		/// Both change flags start false and are kept apart, so a change to the document date and a
		/// change to the introduction date are tracked independently.
		/// </summary>
		private bool g_bol_Cambio_Fecha; //  Esta variable sirve para cuando cambiamos la fecha en la cabecera se puedan cambiar las lineas si es que son distintas.
		private bool g_bol_Cambio_FechaIntroduccion;  //  Sirve para lo mismo que arriba pero para lineas de introducción.

		/// <summary>
		/// Public and false by default, so retention is not flagged for the lines until code sets
		/// this to true.
		/// </summary>
		public bool g_bol_CambioProveedor_AplicarRetencion; //  Controla, cuando se cambia el proveedor, que se aplique la retención en las líneas.

		/// <summary>
		/// Public paging helper, kept apart from the ex_Paginador control it works beside; it is
		/// null until assigned.
		/// </summary>
		public Funciones_Paginador g_obj_Funciones_Paginador;

		/// <summary>
		/// The Windows Forms timer raises Tick on the UI thread, so its handler can touch the
		/// paginator and grid directly without Invoke, which a System.Threading timer would need.
		/// </summary>
		private System.Windows.Forms.Timer g_timer_Paginar;

		// INICIO - LÍNEAS DE ENTRADAS DE MERCANCÍA
		private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias;
		/// <summary>
		/// Public bool, false by default, so goods-receipt line handling is not held back unless
		/// code raises the flag.
		/// </summary>
		public bool g_bol_BloquearPorCargaInicial_EntradasMercancias;
		// FINAL - LÍNEAS DE ENTRADAS DE MERCANCÍA

		// INICIO - DESCUENTOS DE CABECERA
		private decimal g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus;  //  Esta la usaremos cuando se haga click en el check InhibirDescuentoPersonal de cabecera. De esta forma, hacemos que se vuelva a su valor previo si es necesario.
		/// <summary>
		/// Both cached percentages are decimals that hold 0m until first written, so a restore that
		/// runs before any focus capture would put back 0.
		/// </summary>
		private decimal g_dcm_DescuentoProntoPago_Porcentaje_GotFocus;  //  Lo mismo que arriba.
		// FINAL - DESCUENTOS DE CABECERA
		#endregion Atributos

		#region Controles
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Designer container for non-visual components; it is null when the designer registers
		/// none.
		/// </summary>
		private System.Windows.Forms.Panel pnl_Scroll;
		private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion;
		/// <summary>
		/// Next-code lookup button with no wrapper; it is reachable only from inside this class.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
		private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_FacturaCabecera_Auxiliar_Fecha;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento;
		private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
		private Selsaro_Controles.Selsaro_TabControl ex_tbc_Principal;
		/// <summary>
		/// Tab pages are plain System.Windows.Forms.TabPage fields, not Selsaro types.
		/// </summary>
		private System.Windows.Forms.TabPage tbp_Resumen;
		private System.Windows.Forms.TabPage tbp_Otros;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_FormaPago;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera;
		private System.Windows.Forms.TabPage tbp_Contabilidad;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura;
		private System.Windows.Forms.TabPage tbp_Observaciones;
		/// <summary>
		/// Button for adding invoice lines; it has no wrapper, so other types cannot trigger or
		/// hide it.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Lineas_Add;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_NoDeclararInformativa;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_Gasto;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_BienesInversion;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_FacturaAduana;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_FacturaArrendamiento;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Borrar;
		/// <summary>
		/// Grabar has no wrapper, while its neighbours Borrar and CerrarAbrir do.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Grabar;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir;
		private Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_Resumen_Lineas;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Descripcion;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_Empleado;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoProntoPago;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago;
		private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_FacturaCabecera_Auxiliar_CriterioCaja;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Importe;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Importe;
		/// <summary>
		/// Fields with default designer names such as selsaro_Label_SinColor1 or panel1 have no
		/// wrappers, so only this class refers to them.
		/// </summary>
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor1;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal_Valor;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Importe;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Importe;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor;
		/// <summary>
		/// The field spells Fectura, and Selsaro_RichTextBox_ConBotones_Observaciones returns it
		/// under that name.
		/// </summary>
		private Selsaro_Controles.Selsaro_RichTextBox_ConBotones ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones;
		private System.Windows.Forms.Panel panel1;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
		private System.Windows.Forms.Panel panel2;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor4;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Address-annex tab; its text boxes, labels and F3 lookups follow down to the observations
		/// box.
		/// </summary>
		private System.Windows.Forms.TabPage tbp_Anexo;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Fax;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Fax;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono2;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FActuraCabecera_Auxiliar_Anexo_Telefono2;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono1;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Telefono1;
		/// <summary>
		/// The field spells Facutra and is reached through Selsaro_TextBox_Anexo_CIFNIF_NIF.
		/// </summary>
		private Selsaro_Controles.Selsaro_TextBox_CIFNIF ex_usc_P_FacutraCabecera_Auxiliar_Anexo_CIFNIF;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia;
		private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Anexo_Empresa;
		private Selsaro_Controles.Selsaro_Label ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Observaciones;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Observaciones;
		private System.Windows.Forms.TabPage tbp_Cartera;
		/// <summary>
		/// Declared with its full namespace, which is also imported at the top. It is exposed both
		/// as CTU_Cartera_Compras_FacturaCabecera_Auxiliar and directly through the field inside
		/// this class.
		/// </summary>
		private Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras ctu_P_FacturaCabecera_Auxiliar_CarteraCompra;
		/// <summary>
		/// Total labels for bruto, base imponible, impuesto, recargo, base retención and retención
		/// value; each is wrapped one-to-one above.
		/// </summary>
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor8;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor6;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor5;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel4;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal;
		/// <summary>
		/// Delivery-note tab that holds the goods-receipt grid, its progress bar, sort combo,
		/// filter button and add, view and delete buttons.
		/// </summary>
		private System.Windows.Forms.TabPage tbp_Albaranes;
		/// <summary>
		/// Progress bar exposed as Selsaro_BarraProgreso_EntradasMercancias, so code that fills the
		/// goods-receipt grid can report progress through it.
		/// </summary>
		private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_FacturaCabecera_Auxiliar_EntradasMercancia;
		/// <summary>
		/// Sort combo with no wrapper, reachable only from inside this class.
		/// </summary>
		private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Borrar;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Ver;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Add;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Filtros;
		/// <summary>
		/// The goods-receipt grid is exposed as Selsaro_DataGridView_EntradasMercancias. Its sort
		/// combo, filter and add/view/delete buttons have no wrappers and stay private to this
		/// class.
		/// </summary>
		private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia;
		private Selsaro_Controles.Selsaro_Label selsaro_Label2;
		/// <summary>
		/// The Abono predefined key is declared apart from its Factura counterpart, but both have
		/// wrappers.
		/// </summary>
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono;
		private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_FacturaCabecera_Auxiliar_AlbaranesEntradasMercancias_TotalImporte_Valor;
		private Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor7;
		private Selsaro_Controles.Selsaro_Label_Error ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes;
		/// <summary>
		/// Volcado and Cuentas buttons are wrapped, so code outside the class can enable or hide
		/// them.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Volcado;
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Cuentas;
		/// <summary>
		/// Show/hide button for the secondary selection tree; the tree is wrapped, but this button
		/// is not.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar;
		/// <summary>
		/// The main split container has no wrapper, so only this class can resize or collapse its
		/// panels.
		/// </summary>
		private System.Windows.Forms.SplitContainer spl_P_FacturaCabecera_Auxiliar_Principal;
		/// <summary>
		/// Tree exposed as Selsaro_ArbolSecundarioSeleccion_FacturaCabecera at the top of the
		/// wrapper list.
		/// </summary>
		private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion;
		private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion;
		private Selsaro_Controles.Selsaro_TextBox ex_txt_P_FacturaCabecera_Auxiliar_Anexo_CodigoPostal;
		private Selsaro_Controles.Selsaro_Label selsaro_Label1;
		/// <summary>
		/// Refresh button, spelled Resfrecar; it has no wrapper and is the last control field of
		/// the class.
		/// </summary>
		private Selsaro_Controles.Selsaro_Button ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar;
		#endregion Controles
	}

#endregion P_FacturaCabecera_Auxiliar
}
