using System;
using System.Windows.Forms;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{

public partial class P_FacturaCabecera_Auxiliar_2 : P_Base_Mantenimientos
{
	/// <summary>
	/// Builds the invoice form's controls; parent layout is suspended until all children are added.
	/// </summary>
	private void InitializeComponent()
	{
		this.pnl_Scroll = new System.Windows.Forms.Panel();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto = new Selsaro_Controles.Selsaro_F3();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato = new Selsaro_Controles.Selsaro_F3();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente = new Selsaro_Controles.Selsaro_F3();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor = new Selsaro_Controles.Selsaro_Label();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion = new Selsaro_Controles.Selsaro_Label();
		this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
		this.tbp_Resumen = new System.Windows.Forms.TabPage();
		this.panel1 = new System.Windows.Forms.Panel();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.panel4 = new System.Windows.Forms.Panel();
		this.panel5 = new System.Windows.Forms.Panel();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.panel3 = new System.Windows.Forms.Panel();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago = new Selsaro_Controles.Selsaro_Label();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe = new Selsaro_Controles.Selsaro_Label();
		this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.panel2 = new System.Windows.Forms.Panel();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_Label();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe = new Selsaro_Controles.Selsaro_Label();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
		this.ex_pnl_Resumen_Lineas = new Selsaro_Controles.Selsaro_Panel_Degradado();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.tbp_Otros = new System.Windows.Forms.TabPage();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas = new Selsaro_Controles.Selsaro_CheckBox();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.tbp_Cartera = new System.Windows.Forms.TabPage();
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
		this.tbp_Contabilidad = new System.Windows.Forms.TabPage();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
		this.tbp_Observaciones = new System.Windows.Forms.TabPage();
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones = new Selsaro_Controles.Selsaro_RichTextBox_ConBotones();
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion = new Selsaro_Controles.Selsaro_FechaSeleccion();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor = new Selsaro_Controles.Selsaro_F3();
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion = new Selsaro_Controles.Selsaro_F3();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
		this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
		this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar = new Selsaro_Controles.Selsaro_Button();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar = new Selsaro_Controles.Selsaro_Button();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos = new Selsaro_Controles.Selsaro_Button();
		this.pnl_Scroll.SuspendLayout();
		this.ex_tbc_Principal.SuspendLayout();
		this.tbp_Resumen.SuspendLayout();
		this.panel1.SuspendLayout();
		this.panel3.SuspendLayout();
		this.panel2.SuspendLayout();
		this.tbp_Otros.SuspendLayout();
		this.tbp_Cartera.SuspendLayout();
		this.tbp_Contabilidad.SuspendLayout();
		this.tbp_Observaciones.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnl_Scroll
		// 
		this.pnl_Scroll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.pnl_Scroll.AutoScroll = true;
		this.pnl_Scroll.AutoScrollMinSize = new System.Drawing.Size(725, 522);
		this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
		this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto);
		this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato);
		this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente);
		this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor);
		this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor);
		this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion);
		this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion);
		this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
		this.pnl_Scroll.Controls.Add(this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion);
		this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor);
		this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion);
		this.pnl_Scroll.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente);
		this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
		this.pnl_Scroll.Controls.Add(this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha);
		this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento);
		this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento);
		this.pnl_Scroll.Location = new System.Drawing.Point(10, 75);
		this.pnl_Scroll.Name = "pnl_Scroll";
		this.pnl_Scroll.Size = new System.Drawing.Size(963, 541);
		this.pnl_Scroll.TabIndex = 389;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Bloquear_F3_Descripcion = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_PRINCIPAL_Obligatorio = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Selsaro_F3_Titulo = "Concepto";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Location = new System.Drawing.Point(9, 166);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Size = new System.Drawing.Size(950, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.TabIndex = 418;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Concepto.Tag = "";
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Bloquear_F3_Descripcion = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_PRINCIPAL_Obligatorio = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Selsaro_F3_Titulo = "Contrato";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Location = new System.Drawing.Point(9, 143);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Size = new System.Drawing.Size(950, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.TabIndex = 417;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Contrato.Tag = "";
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Bloquear_F3_Descripcion = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Selsaro_F3_Titulo = "Expediente";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Location = new System.Drawing.Point(9, 5);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Size = new System.Drawing.Size(950, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.TabIndex = 5;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Expediente.Tag = "";
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_MaxLength = 16;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_NoBloquear = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Obligatorio = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_ReadOnly = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Texto_Inicial = "";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ALFANUMERICO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Location = new System.Drawing.Point(115, 52);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Size = new System.Drawing.Size(91, 20);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.TabIndex = 25;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.BackColor = System.Drawing.Color.Transparent;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Location = new System.Drawing.Point(9, 55);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Size = new System.Drawing.Size(58, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.TabIndex = 416;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroFacturaProveedor.Text = "Nº Factura";
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.BackColor = System.Drawing.Color.FromArgb(254, 255, 227);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_MaxLength = 50;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_NoBloquear = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Obligatorio = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_ReadOnly = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.ALFANUMERICO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Location = new System.Drawing.Point(115, 121);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Size = new System.Drawing.Size(826, 20);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.TabIndex = 40;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.TabStop = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.BackColor = System.Drawing.Color.Transparent;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.Location = new System.Drawing.Point(8, 124);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.Size = new System.Drawing.Size(63, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.TabIndex = 414;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Descripcion.Text = "Descripción";
		// 
		// ex_tbc_Principal
		// 
		this.ex_tbc_Principal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_tbc_Principal.Controls.Add(this.tbp_Resumen);
		this.ex_tbc_Principal.Controls.Add(this.tbp_Otros);
		this.ex_tbc_Principal.Controls.Add(this.tbp_Cartera);
		this.ex_tbc_Principal.Controls.Add(this.tbp_Contabilidad);
		this.ex_tbc_Principal.Controls.Add(this.tbp_Observaciones);
		this.ex_tbc_Principal.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
		this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
		this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
		this.ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
		this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
		this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
		this.ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
		this.ex_tbc_Principal.Location = new System.Drawing.Point(8, 194);
		this.ex_tbc_Principal.Name = "ex_tbc_Principal";
		this.ex_tbc_Principal.SelectedIndex = 0;
		this.ex_tbc_Principal.Size = new System.Drawing.Size(950, 340);
		this.ex_tbc_Principal.TabIndex = 300;
		// 
		// tbp_Resumen
		// 
		this.tbp_Resumen.AutoScroll = true;
		this.tbp_Resumen.Controls.Add(this.panel1);
		this.tbp_Resumen.Location = new System.Drawing.Point(4, 22);
		this.tbp_Resumen.Name = "tbp_Resumen";
		this.tbp_Resumen.Size = new System.Drawing.Size(942, 314);
		this.tbp_Resumen.TabIndex = 2;
		this.tbp_Resumen.Text = "Resumen";
		this.tbp_Resumen.UseVisualStyleBackColor = true;
		// 
		// panel1
		// 
		this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.panel1.AutoScroll = true;
		this.panel1.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion);
		this.panel1.Controls.Add(this.panel4);
		this.panel1.Controls.Add(this.panel5);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor6);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor5);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor2);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor4);
		this.panel1.Controls.Add(this.panel3);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor3);
		this.panel1.Controls.Add(this.panel2);
		this.panel1.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add);
		this.panel1.Controls.Add(this.ex_pnl_Resumen_Lineas);
		this.panel1.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor);
		this.panel1.Controls.Add(this.selsaro_Label_SinColor1);
		this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor);
		this.panel1.Location = new System.Drawing.Point(3, 3);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(936, 308);
		this.panel1.TabIndex = 1007;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Titulo = "Tipo de Retención";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Location = new System.Drawing.Point(3, 28);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Size = new System.Drawing.Size(925, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.TabIndex = 1076;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Tag = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
		// 
		// panel4
		// 
		this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.panel4.BackColor = System.Drawing.Color.Silver;
		this.panel4.Location = new System.Drawing.Point(714, 286);
		this.panel4.Name = "panel4";
		this.panel4.Size = new System.Drawing.Size(2, 20);
		this.panel4.TabIndex = 1074;
		// 
		// panel5
		// 
		this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.panel5.BackColor = System.Drawing.Color.Silver;
		this.panel5.Location = new System.Drawing.Point(493, 285);
		this.panel5.Name = "panel5";
		this.panel5.Size = new System.Drawing.Size(2, 20);
		this.panel5.TabIndex = 1073;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Location = new System.Drawing.Point(356, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.TabIndex = 1070;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RecargoValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Location = new System.Drawing.Point(646, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.TabIndex = 1064;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_RetencionValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.Location = new System.Drawing.Point(720, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.TabIndex = 1069;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// selsaro_Label_SinColor6
		// 
		this.selsaro_Label_SinColor6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.selsaro_Label_SinColor6.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(575, 286);
		this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
		this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(68, 20);
		this.selsaro_Label_SinColor6.TabIndex = 1067;
		this.selsaro_Label_SinColor6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// selsaro_Label_SinColor5
		// 
		this.selsaro_Label_SinColor5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.selsaro_Label_SinColor5.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(288, 286);
		this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
		this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(65, 20);
		this.selsaro_Label_SinColor5.TabIndex = 1066;
		this.selsaro_Label_SinColor5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// selsaro_Label_SinColor2
		// 
		this.selsaro_Label_SinColor2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.selsaro_Label_SinColor2.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.selsaro_Label_SinColor2.Location = new System.Drawing.Point(152, 286);
		this.selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
		this.selsaro_Label_SinColor2.Size = new System.Drawing.Size(65, 20);
		this.selsaro_Label_SinColor2.TabIndex = 1065;
		this.selsaro_Label_SinColor2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Location = new System.Drawing.Point(500, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Size = new System.Drawing.Size(72, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.TabIndex = 1063;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Location = new System.Drawing.Point(220, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.TabIndex = 1062;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_ImpuestoValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Location = new System.Drawing.Point(84, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.TabIndex = 1061;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_BaseImponible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Location = new System.Drawing.Point(16, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.TabIndex = 1060;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_Bruto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// selsaro_Label_SinColor4
		// 
		this.selsaro_Label_SinColor4.AutoSize = true;
		this.selsaro_Label_SinColor4.BackColor = System.Drawing.Color.White;
		this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(390, 53);
		this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
		this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(156, 13);
		this.selsaro_Label_SinColor4.TabIndex = 1059;
		this.selsaro_Label_SinColor4.Text = "DESCUENTO PRONTO PAGO";
		// 
		// panel3
		// 
		this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel3.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago);
		this.panel3.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago);
		this.panel3.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe);
		this.panel3.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe);
		this.panel3.Location = new System.Drawing.Point(387, 56);
		this.panel3.Name = "panel3";
		this.panel3.Size = new System.Drawing.Size(271, 42);
		this.panel3.TabIndex = 1058;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Location = new System.Drawing.Point(23, 17);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Size = new System.Drawing.Size(58, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.TabIndex = 1029;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Text = "Porcentaje";
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_MaxLength = 32767;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_NoBloquear = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Obligatorio = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_ReadOnly = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Texto_Inicial = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMALPOSITIVO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Location = new System.Drawing.Point(84, 12);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Size = new System.Drawing.Size(54, 21);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.TabIndex = 55;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Text = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Selsaro_TextBox_Evento_GotFocus);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus);
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_MaxLength = 32767;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_NoBloquear = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Obligatorio = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_ReadOnly = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Texto_Inicial = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMALPOSITIVO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Location = new System.Drawing.Point(206, 12);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Size = new System.Drawing.Size(54, 21);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.TabIndex = 60;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Text = "0,00";
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Location = new System.Drawing.Point(161, 17);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Size = new System.Drawing.Size(42, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.TabIndex = 1033;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Importe.Text = "Importe";
		// 
		// selsaro_Label_SinColor3
		// 
		this.selsaro_Label_SinColor3.AutoSize = true;
		this.selsaro_Label_SinColor3.BackColor = System.Drawing.Color.White;
		this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(113, 53);
		this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
		this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(178, 13);
		this.selsaro_Label_SinColor3.TabIndex = 1057;
		this.selsaro_Label_SinColor3.Text = "DESCUENTO FINAL DE FACTURA";
		// 
		// panel2
		// 
		this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel2.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura);
		this.panel2.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura);
		this.panel2.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe);
		this.panel2.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe);
		this.panel2.Location = new System.Drawing.Point(110, 56);
		this.panel2.Name = "panel2";
		this.panel2.Size = new System.Drawing.Size(271, 42);
		this.panel2.TabIndex = 1056;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Location = new System.Drawing.Point(23, 17);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Size = new System.Drawing.Size(58, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.TabIndex = 1031;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Text = "Porcentaje";
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_MaxLength = 32767;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_NoBloquear = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Obligatorio = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Texto_Inicial = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMALPOSITIVO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Location = new System.Drawing.Point(84, 12);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Size = new System.Drawing.Size(54, 21);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.TabIndex = 45;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Text = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Selsaro_TextBox_Evento_GotFocus);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus);
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_MaxLength = 32767;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_NoBloquear = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Obligatorio = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_ReadOnly = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Texto_Inicial = "0,00";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMALPOSITIVO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Location = new System.Drawing.Point(207, 12);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Size = new System.Drawing.Size(54, 21);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.TabIndex = 50;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Text = "0,00";
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Location = new System.Drawing.Point(161, 17);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Size = new System.Drawing.Size(42, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.TabIndex = 1051;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Importe.Text = "Importe";
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GENUM_MAS;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Selsaro_Button_ToolTip = "Nueva Línea Resumen";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Location = new System.Drawing.Point(6, 73);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Size = new System.Drawing.Size(25, 25);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.TabIndex = 1022;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add_Click);
		// 
		// ex_pnl_Resumen_Lineas
		// 
		this.ex_pnl_Resumen_Lineas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_pnl_Resumen_Lineas.AutoScroll = true;
		this.ex_pnl_Resumen_Lineas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.ex_pnl_Resumen_Lineas.Selsaro_Panel_Degradado_Color_Borde = System.Drawing.Color.White;
		this.ex_pnl_Resumen_Lineas.Selsaro_Panel_Degradado_Color_Desde = System.Drawing.Color.White;
		this.ex_pnl_Resumen_Lineas.Selsaro_Panel_Degradado_Color_Hasta = System.Drawing.Color.White;
		this.ex_pnl_Resumen_Lineas.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.ex_pnl_Resumen_Lineas.Location = new System.Drawing.Point(6, 104);
		this.ex_pnl_Resumen_Lineas.Name = "ex_pnl_Resumen_Lineas";
		this.ex_pnl_Resumen_Lineas.Size = new System.Drawing.Size(926, 179);
		this.ex_pnl_Resumen_Lineas.TabIndex = 1023;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Location = new System.Drawing.Point(3, 4);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Size = new System.Drawing.Size(925, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.TabIndex = 44;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Tag = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Location = new System.Drawing.Point(857, 284);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Size = new System.Drawing.Size(76, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.TabIndex = 1024;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporte_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// selsaro_Label_SinColor1
		// 
		this.selsaro_Label_SinColor1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(791, 284);
		this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
		this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(63, 20);
		this.selsaro_Label_SinColor1.TabIndex = 1025;
		this.selsaro_Label_SinColor1.Text = "TOTAL";
		this.selsaro_Label_SinColor1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.BackColor = System.Drawing.Color.FromArgb(195, 206, 219);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Location = new System.Drawing.Point(424, 286);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Size = new System.Drawing.Size(65, 20);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.TabIndex = 1026;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.Text = "0,00";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_TotalImporteSinretencion_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// tbp_Otros
		// 
		this.tbp_Otros.AutoScroll = true;
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja);
		this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado);
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto);
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion);
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana);
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento);
		this.tbp_Otros.Controls.Add(this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas);
		this.tbp_Otros.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago);
		this.tbp_Otros.Location = new System.Drawing.Point(4, 22);
		this.tbp_Otros.Name = "tbp_Otros";
		this.tbp_Otros.Size = new System.Drawing.Size(942, 314);
		this.tbp_Otros.TabIndex = 5;
		this.tbp_Otros.Text = "Otros";
		this.tbp_Otros.UseVisualStyleBackColor = true;
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Location = new System.Drawing.Point(6, 175);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Size = new System.Drawing.Size(96, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.TabIndex = 100;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.Text = "Criterio de caja";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_CriterioCaja.UseVisualStyleBackColor = true;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Location = new System.Drawing.Point(6, 32);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Size = new System.Drawing.Size(899, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.TabIndex = 84;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Empleado.Tag = "";
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Location = new System.Drawing.Point(6, 152);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Size = new System.Drawing.Size(54, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.TabIndex = 99;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.Text = "Gasto";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_Gasto.UseVisualStyleBackColor = true;
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Location = new System.Drawing.Point(6, 129);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Size = new System.Drawing.Size(107, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.TabIndex = 98;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.Text = "Bien de inversión";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_BienesInversion.UseVisualStyleBackColor = true;
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Location = new System.Drawing.Point(6, 106);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Size = new System.Drawing.Size(116, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.TabIndex = 97;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.Text = "Factura de aduana";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaAduana.UseVisualStyleBackColor = true;
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Location = new System.Drawing.Point(6, 83);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Size = new System.Drawing.Size(147, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.TabIndex = 96;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.Text = "Factura de arrendamiento";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_FacturaArrendamiento.UseVisualStyleBackColor = true;
		// 
		// ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas
		// 
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.AutoSize = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.BackColor = System.Drawing.Color.Transparent;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Selsaro_CheckBox_Bloqueable = true;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Selsaro_CheckBox_Obligatorio = false;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Selsaro_CheckBox_ToolTip = "";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Location = new System.Drawing.Point(6, 60);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Name = "ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Size = new System.Drawing.Size(155, 17);
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.TabIndex = 95;
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.Text = "No declarar en informativas";
		this.ex_chk_P_FacturaCabecera_Auxiliar_2_NoDeclararEnInformativas.UseVisualStyleBackColor = true;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Selsaro_F3_SoloSeleccion_Titulo = "Forma de pago";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Location = new System.Drawing.Point(6, 6);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Size = new System.Drawing.Size(899, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.TabIndex = 82;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_FormaPago.Tag = "";
		// 
		// tbp_Cartera
		// 
		this.tbp_Cartera.Controls.Add(this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra);
		this.tbp_Cartera.Location = new System.Drawing.Point(4, 22);
		this.tbp_Cartera.Name = "tbp_Cartera";
		this.tbp_Cartera.Size = new System.Drawing.Size(942, 314);
		this.tbp_Cartera.TabIndex = 9;
		this.tbp_Cartera.Text = "Cartera";
		this.tbp_Cartera.UseVisualStyleBackColor = true;
		// 
		// ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra
		// 
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Location = new System.Drawing.Point(3, 3);
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Name = "ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra";
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Size = new System.Drawing.Size(936, 308);
		this.ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.TabIndex = 393;
		// 
		// tbp_Contabilidad
		// 
		this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica);
		this.tbp_Contabilidad.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura);
		this.tbp_Contabilidad.Location = new System.Drawing.Point(4, 22);
		this.tbp_Contabilidad.Name = "tbp_Contabilidad";
		this.tbp_Contabilidad.Size = new System.Drawing.Size(942, 314);
		this.tbp_Contabilidad.TabIndex = 8;
		this.tbp_Contabilidad.Text = "Contabilidad";
		this.tbp_Contabilidad.UseVisualStyleBackColor = true;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo = "Analítica";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Location = new System.Drawing.Point(6, 32);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Size = new System.Drawing.Size(933, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.TabIndex = 205;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClaveAnalitica.Tag = "";
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido compra";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Location = new System.Drawing.Point(6, 7);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Size = new System.Drawing.Size(933, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.TabIndex = 200;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ClavePredefinida_Factura.Tag = "";
		// 
		// tbp_Observaciones
		// 
		this.tbp_Observaciones.Controls.Add(this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones);
		this.tbp_Observaciones.Location = new System.Drawing.Point(4, 22);
		this.tbp_Observaciones.Name = "tbp_Observaciones";
		this.tbp_Observaciones.Size = new System.Drawing.Size(942, 314);
		this.tbp_Observaciones.TabIndex = 6;
		this.tbp_Observaciones.Text = "Observaciones";
		this.tbp_Observaciones.UseVisualStyleBackColor = true;
		// 
		// ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones
		// 
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.EditorSombreadoColor = System.Drawing.Color.FromArgb(255, 255, 255);
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Selsaro_RichTextBox_RTF = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang3082{\\fonttbl{\\f0\\fnil\\fcharset0 Microso" +
    "ft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Location = new System.Drawing.Point(3, 3);
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Name = "ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones";
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.SelectionAlignment = Selsaro_Controles.Selsaro_RichTextBox_ConBotones.TextAlign.Left;
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.Size = new System.Drawing.Size(936, 308);
		this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones.TabIndex = 2;
		// 
		// ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion
		// 
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Selsaro_FechaSeleccion_Bloqueable = true;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Selsaro_FechaSeleccion_Descripcion = "Fecha introducción";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = "  /  /";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Selsaro_FechaSeleccion_Obligatorio = true;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Selsaro_FechaSeleccion_ReadOnly = false;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Location = new System.Drawing.Point(398, 28);
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Name = "ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.Size = new System.Drawing.Size(221, 22);
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_FechaIntroduccion.TabIndex = 20;
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Bloquear_F3_Descripcion = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Titulo = "Proveedor";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Location = new System.Drawing.Point(9, 74);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Size = new System.Drawing.Size(950, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.TabIndex = 30;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Tag = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Evento_TerminoBusqueda += new System.EventHandler(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor_Selsaro_F3_Evento_TerminoBusqueda);
		// 
		// ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion
		// 
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Bloqueable = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Bloquear_F3_Descripcion = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Codigo = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_DatosAuxiliares_1 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_DatosAuxiliares_2 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_DatosAuxiliares_3 = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Descripcion = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_FechaBorrado = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Id = -1L;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_IdEjercicio_Baja = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_PRINCIPAL_PermitirAdd = false;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.X;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Selsaro_F3_Titulo = "Delegación";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Location = new System.Drawing.Point(9, 97);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion";
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Size = new System.Drawing.Size(950, 22);
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.TabIndex = 35;
		this.ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Delegacion.Tag = "";
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_I_BUSCAR_CODIGO_SIGUIENTE;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Código siguiente";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Location = new System.Drawing.Point(209, 29);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Size = new System.Drawing.Size(20, 20);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.TabIndex = 386;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente_Click);
		// 
		// ex_lbl_Advertencia_Ejercicio
		// 
		this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
		this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
		this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
		this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(244, 54);
		this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
		this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
		this.ex_lbl_Advertencia_Ejercicio.TabIndex = 376;
		this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha
		// 
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.BackColor = System.Drawing.Color.Transparent;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Location = new System.Drawing.Point(234, 28);
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Name = "ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha";
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Size = new System.Drawing.Size(158, 22);
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.TabIndex = 15;
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
		this.ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha_Selsaro_FechaSeleccion_LostFocus);
		// 
		// ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento
		// 
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Bloqueable = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_MaxLength = 16;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Multiline = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_NoBloquear = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Obligatorio = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_PasswordChar = '\0';
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_ReadOnly = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_SelectionLength = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_SelectionStart = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_TabStop_Txt = true;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Texto_Inicial = "";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.NUMERICO;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Selsaro_TextBox_UseSystemPasswordChar = false;
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Location = new System.Drawing.Point(115, 29);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Name = "ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento";
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Padding = new System.Windows.Forms.Padding(2);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Size = new System.Drawing.Size(91, 20);
		this.ex_txt_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.TabIndex = 10;
		// 
		// ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento
		// 
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.AutoSize = true;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.BackColor = System.Drawing.Color.Transparent;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Location = new System.Drawing.Point(9, 33);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento";
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Size = new System.Drawing.Size(77, 13);
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.TabIndex = 53;
		this.ex_lbl_P_FacturaCabecera_Auxiliar_2_NumeroDocumento.Text = "Nº Documento";
		// 
		// ex_Paginador
		// 
		this.ex_Paginador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.ex_Paginador.Location = new System.Drawing.Point(10, 622);
		this.ex_Paginador.Name = "ex_Paginador";
		this.ex_Paginador.PaginaActual = 1;
		this.ex_Paginador.PaginasTotales = 1;
		this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
		this.ex_Paginador.TabIndex = 390;
		this.ex_Paginador.TabStop = false;
		this.ex_Paginador.txt_ValorPaginaActual = 999999999;
		this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(ctu_Paginacion_Primera_Click);
		this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(ctu_Paginacion_Anterior_Click);
		this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(ctu_Paginacion_Siguiente_Click);
		this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(ctu_Paginacion_Ultima_Click);
		this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_PaginaActual_KeyPress);
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GENUM_BORRAR;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Location = new System.Drawing.Point(980, 83);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Size = new System.Drawing.Size(31, 36);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.TabIndex = 1004;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar_Click);
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GENUM_GUARDAR;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Location = new System.Drawing.Point(980, 41);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Size = new System.Drawing.Size(31, 36);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.TabIndex = 1003;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar_Click);
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GENUM_BLOQUEAR;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir (F9)";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Location = new System.Drawing.Point(980, 206);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.TabIndex = 1005;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Tag = "0";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir_Click);
		// 
		// ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos
		// 
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.BackColor = System.Drawing.Color.Maroon;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_Bloqueable = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GENUM_ADJUNTAR;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_ReadOnly = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Selsaro_Button_ToolTip = "Anexos";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.FlatAppearance.BorderSize = 0;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Location = new System.Drawing.Point(980, 248);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Name = "ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Size = new System.Drawing.Size(31, 36);
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.TabIndex = 1006;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.TabStop = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Tag = "0";
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.UseVisualStyleBackColor = false;
		this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos.Click += new System.EventHandler(ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos_Click);
		// 
		// P_FacturaCabecera_Auxiliar_2
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.ClientSize = new System.Drawing.Size(1023, 670);
		this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos);
		this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir);
		this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar);
		this.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar);
		this.Controls.Add(this.ex_Paginador);
		this.Controls.Add(this.pnl_Scroll);
		this.Name = "P_FacturaCabecera_Auxiliar_2";
		this.Load += new System.EventHandler(P_FacturaCabecera_Auxiliar_2_Load);
		this.Shown += new System.EventHandler(P_FacturaCabecera_Auxiliar_2_Shown);
		this.Enter += new System.EventHandler(P_FacturaCabecera_Auxiliar_2_Enter);
		this.Controls.SetChildIndex(this.pnl_Scroll, 0);
		this.Controls.SetChildIndex(this.ex_Paginador, 0);
		this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar, 0);
		this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar, 0);
		this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir, 0);
		this.Controls.SetChildIndex(this.ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos, 0);
		this.pnl_Scroll.ResumeLayout(false);
		this.pnl_Scroll.PerformLayout();
		this.ex_tbc_Principal.ResumeLayout(false);
		this.tbp_Resumen.ResumeLayout(false);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.panel3.ResumeLayout(false);
		this.panel3.PerformLayout();
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		this.tbp_Otros.ResumeLayout(false);
		this.tbp_Otros.PerformLayout();
		this.tbp_Cartera.ResumeLayout(false);
		this.tbp_Contabilidad.ResumeLayout(false);
		this.tbp_Observaciones.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}

}
