#pragma warning disable 1591

namespace CalraVo._3_Vistas
{
    partial class P_FacturaCabecera_Auxiliar
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes = new Selsaro_Controles.Selsaro_Label_Error();
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Resumen = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor8 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoProntoPago = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Importe = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_pnl_Resumen_Lineas = new Selsaro_Controles.Selsaro_Panel_Degradado();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.tbp_Otros = new System.Windows.Forms.TabPage();
            this.ex_chk_P_FacturaCabecera_Auxiliar_CriterioCaja = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_chk_P_FacturaCabecera_Auxiliar_Gasto = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_FacturaCabecera_Auxiliar_BienesInversion = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_FacturaCabecera_Auxiliar_FacturaAduana = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_FacturaCabecera_Auxiliar_FacturaArrendamiento = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_FacturaCabecera_Auxiliar_NoDeclararInformativa = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_FormaPago = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Albaranes = new System.Windows.Forms.TabPage();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_AlbaranesEntradasMercancias_TotalImporte_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_pgb_P_FacturaCabecera_Auxiliar_EntradasMercancia = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia = new Selsaro_Controles.Selsaro_DataGridView();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.tbp_Anexo = new System.Windows.Forms.TabPage();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_CodigoPostal = new Selsaro_Controles.Selsaro_TextBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Fax = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Fax = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono2 = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FActuraCabecera_Auxiliar_Anexo_Telefono2 = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Telefono1 = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Telefono1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_FacutraCabecera_Auxiliar_Anexo_CIFNIF = new Selsaro_Controles.Selsaro_TextBox_CIFNIF();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais = new Selsaro_Controles.Selsaro_F3();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Direccion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Auxiliar_Anexo_Direccion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Anexo_Empresa = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_FacturaCabecera_Anexo_Empresa = new Selsaro_Controles.Selsaro_TextBox();
            this.tbp_Cartera = new System.Windows.Forms.TabPage();
            this.ctu_P_FacturaCabecera_Auxiliar_CarteraCompra = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
            this.tbp_Contabilidad = new System.Windows.Forms.TabPage();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.tbp_Observaciones = new System.Windows.Forms.TabPage();
            this.ex_rtb_P_FecturaCabecera_Auxiliar_Observaciones = new Selsaro_Controles.Selsaro_RichTextBox_ConBotones();
            this.ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_P_FacturaCabecera_Auxiliar_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Volcado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Cuentas = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.spl_P_FacturaCabecera_Auxiliar_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.ex_tbc_Principal.SuspendLayout();
            this.tbp_Resumen.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tbp_Otros.SuspendLayout();
            this.tbp_Albaranes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia)).BeginInit();
            this.tbp_Anexo.SuspendLayout();
            this.tbp_Cartera.SuspendLayout();
            this.tbp_Contabilidad.SuspendLayout();
            this.tbp_Observaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_FacturaCabecera_Auxiliar_Principal)).BeginInit();
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel1.SuspendLayout();
            this.spl_P_FacturaCabecera_Auxiliar_Principal.Panel2.SuspendLayout();
            this.spl_P_FacturaCabecera_Auxiliar_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.AutoScrollMinSize = new System.Drawing.Size(725, 522);
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_tbc_Principal);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_usc_P_FacturaCabecera_Auxiliar_Fecha);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroDocumento);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroDocumento);
            this.pnl_Scroll.Location = new System.Drawing.Point(3, 3);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(957, 531);
            this.pnl_Scroll.TabIndex = 389;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.Location = new System.Drawing.Point(118, 123);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.Size = new System.Drawing.Size(817, 15);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.TabIndex = 417;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.Text = "E";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_DiferenciaTotales_FacturaAlbaranes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor
            // 
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Tipo_Decimal_Decimales = 0;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Tipo_Decimal_Enteros = 16;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Location = new System.Drawing.Point(115, 52);
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Name = "ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor";
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.TabIndex = 14;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Location = new System.Drawing.Point(9, 55);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Size = new System.Drawing.Size(58, 13);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.TabIndex = 416;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_NumeroFacturaProveedor.Text = "Nº Factura";
            // 
            // ex_txt_P_FacturaCabecera_Auxiliar_Descripcion
            // 
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Location = new System.Drawing.Point(115, 98);
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Name = "ex_txt_P_FacturaCabecera_Auxiliar_Descripcion";
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Size = new System.Drawing.Size(820, 20);
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.TabIndex = 40;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.TabStop = true;
            this.ex_txt_P_FacturaCabecera_Auxiliar_Descripcion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_Selsaro_TextBox_TextChanged);
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.AutoSize = true;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.Location = new System.Drawing.Point(8, 101);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.TabIndex = 414;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Descripcion.Text = "Descripción";
            // 
            // ex_tbc_Principal
            // 
            this.ex_tbc_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_tbc_Principal.Controls.Add(this.tbp_Resumen);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Otros);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Albaranes);
            this.ex_tbc_Principal.Controls.Add(this.tbp_Anexo);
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
            this.ex_tbc_Principal.Location = new System.Drawing.Point(8, 141);
            this.ex_tbc_Principal.Name = "ex_tbc_Principal";
            this.ex_tbc_Principal.SelectedIndex = 0;
            this.ex_tbc_Principal.Size = new System.Drawing.Size(944, 387);
            this.ex_tbc_Principal.TabIndex = 300;
            // 
            // tbp_Resumen
            // 
            this.tbp_Resumen.AutoScroll = true;
            this.tbp_Resumen.Controls.Add(this.panel1);
            this.tbp_Resumen.Location = new System.Drawing.Point(4, 22);
            this.tbp_Resumen.Name = "tbp_Resumen";
            this.tbp_Resumen.Size = new System.Drawing.Size(936, 361);
            this.tbp_Resumen.TabIndex = 2;
            this.tbp_Resumen.Text = "Resumen";
            this.tbp_Resumen.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor4);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor8);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor6);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor5);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion);
            this.panel1.Controls.Add(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ex_btn_P_FacturaCabecera_Auxiliar_Lineas_Add);
            this.panel1.Controls.Add(this.ex_pnl_Resumen_Lineas);
            this.panel1.Controls.Add(this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal_Valor);
            this.panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(930, 355);
            this.panel1.TabIndex = 1007;
            // 
            // ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion
            // 
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Titulo = "Tipo de Retención";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Location = new System.Drawing.Point(3, 28);
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Size = new System.Drawing.Size(924, 22);
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.TabIndex = 46;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Tag = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Location = new System.Drawing.Point(719, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.TabIndex = 1074;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BackColor = System.Drawing.Color.Silver;
            this.panel4.Location = new System.Drawing.Point(714, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 20);
            this.panel4.TabIndex = 1073;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackColor = System.Drawing.Color.Silver;
            this.panel5.Location = new System.Drawing.Point(493, 330);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(2, 20);
            this.panel5.TabIndex = 1072;
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.BackColor = System.Drawing.Color.White;
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(391, 53);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(156, 13);
            this.selsaro_Label_SinColor4.TabIndex = 1059;
            this.selsaro_Label_SinColor4.Text = "DESCUENTO PRONTO PAGO";
            // 
            // selsaro_Label_SinColor8
            // 
            this.selsaro_Label_SinColor8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.selsaro_Label_SinColor8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor8.Location = new System.Drawing.Point(575, 330);
            this.selsaro_Label_SinColor8.Name = "selsaro_Label_SinColor8";
            this.selsaro_Label_SinColor8.Size = new System.Drawing.Size(68, 20);
            this.selsaro_Label_SinColor8.TabIndex = 1071;
            this.selsaro_Label_SinColor8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Location = new System.Drawing.Point(424, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.TabIndex = 1070;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.Text = "0.00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_TotalSinRetencion_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(288, 330);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(65, 20);
            this.selsaro_Label_SinColor6.TabIndex = 1069;
            this.selsaro_Label_SinColor6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label_SinColor5
            // 
            this.selsaro_Label_SinColor5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selsaro_Label_SinColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(152, 330);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(65, 20);
            this.selsaro_Label_SinColor5.TabIndex = 1068;
            this.selsaro_Label_SinColor5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Location = new System.Drawing.Point(16, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.TabIndex = 1067;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_Bruto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Location = new System.Drawing.Point(84, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.TabIndex = 1066;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseImponible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Location = new System.Drawing.Point(220, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.TabIndex = 1064;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_ImpuestoValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Location = new System.Drawing.Point(356, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.TabIndex = 1063;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RecargoValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Location = new System.Drawing.Point(646, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Size = new System.Drawing.Size(65, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.TabIndex = 1062;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_RetencionValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion
            // 
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(206)))), ((int)(((byte)(219)))));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Location = new System.Drawing.Point(500, 330);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Name = "ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Size = new System.Drawing.Size(72, 20);
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.TabIndex = 1061;
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.Text = "0,00";
            this.ex_lbl_P_FacturaCabecera_Auxiliar_Total_BaseRetencion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera
            // 
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.SinRelacion;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Titulo = "Impuesto";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Location = new System.Drawing.Point(3, 4);
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Name = "ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera";
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Size = new System.Drawing.Size(924, 22);
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.TabIndex = 44;
            this.ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Tag = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}

#pragma warning restore 1591
