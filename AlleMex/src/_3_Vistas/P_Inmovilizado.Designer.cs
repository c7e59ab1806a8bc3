namespace AlleMex._3_Vistas
{
    partial class P_Inmovilizado
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ex_btn_P_Inmovilizado_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Inmovilizado_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_Inmovilizado_NumeroOrden = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_NumeroOrden = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_Inmovilizado_Concepto = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_Concepto = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_Naturaleza = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_Inmovilizado_Naturaleza = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_chk_P_Inmovilizado_NoAmortizar = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_Inmovilizado_Departamento = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_Inmovilizado_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_lbl_P_Inmovilizado_ImporteAmortizable = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_ImporteAmortizable = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_Inmovilizado_TipoAmortizacion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_TipoAmortizacion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_RangoTiempo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_RangoTiempo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_lbl_P_Inmovilizado_AmortizacionMaxima = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_P_Inmovilizado_FechaAmortizacion = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_P_Inmovilizado_FechaBaja = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja = new Selsaro_Controles.Selsaro_F3();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.SuspendLayout();
            // 
            // ex_btn_P_Inmovilizado_Grabar
            // 
            this.ex_btn_P_Inmovilizado_Grabar.Name = "ex_btn_P_Inmovilizado_Grabar";
            this.ex_btn_P_Inmovilizado_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_Inmovilizado_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Inmovilizado_Grabar.TabStop = false;
            this.ex_btn_P_Inmovilizado_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_Inmovilizado_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Inmovilizado_Grabar.Click += new System.EventHandler(this.ex_btn_P_Inmovilizado_Grabar_Click);
            this.ex_btn_P_Inmovilizado_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_btn_P_Inmovilizado_Borrar
            // 
            this.ex_btn_P_Inmovilizado_Borrar.Name = "ex_btn_P_Inmovilizado_Borrar";
            this.ex_btn_P_Inmovilizado_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Inmovilizado_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Inmovilizado_Borrar.TabStop = false;
            this.ex_btn_P_Inmovilizado_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_Inmovilizado_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Inmovilizado_Borrar.Click += new System.EventHandler(this.ex_btn_P_Inmovilizado_Borrar_Click);
            this.ex_btn_P_Inmovilizado_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_lbl_P_Inmovilizado_NumeroOrden
            // 
            this.ex_lbl_P_Inmovilizado_NumeroOrden.Name = "ex_lbl_P_Inmovilizado_NumeroOrden";
            this.ex_lbl_P_Inmovilizado_NumeroOrden.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_NumeroOrden.Text = "Nº orden";
            this.ex_lbl_P_Inmovilizado_NumeroOrden.Location = new System.Drawing.Point(24, 98);
            // 
            // ex_txt_P_Inmovilizado_NumeroOrden
            // 
            this.ex_txt_P_Inmovilizado_NumeroOrden.Name = "ex_txt_P_Inmovilizado_NumeroOrden";
            this.ex_txt_P_Inmovilizado_NumeroOrden.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_Inmovilizado_NumeroOrden.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_NumeroOrden.Location = new System.Drawing.Point(150, 95);
            this.ex_txt_P_Inmovilizado_NumeroOrden.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_NumeroOrden.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_Inmovilizado_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Name = "ex_btn_P_Inmovilizado_BuscarCodigoSiguiente";
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Buscar el código siguiente";
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Location = new System.Drawing.Point(256, 93);
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Size = new System.Drawing.Size(30, 24);
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente_Click);
            this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente.Text = "+1";
            // 
            // ex_lbl_P_Inmovilizado_Concepto
            // 
            this.ex_lbl_P_Inmovilizado_Concepto.Name = "ex_lbl_P_Inmovilizado_Concepto";
            this.ex_lbl_P_Inmovilizado_Concepto.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_Concepto.Text = "Concepto";
            this.ex_lbl_P_Inmovilizado_Concepto.Location = new System.Drawing.Point(300, 98);
            // 
            // ex_txt_P_Inmovilizado_Concepto
            // 
            this.ex_txt_P_Inmovilizado_Concepto.Name = "ex_txt_P_Inmovilizado_Concepto";
            this.ex_txt_P_Inmovilizado_Concepto.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_Inmovilizado_Concepto.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_Concepto.Location = new System.Drawing.Point(370, 95);
            this.ex_txt_P_Inmovilizado_Concepto.Size = new System.Drawing.Size(480, 20);
            this.ex_txt_P_Inmovilizado_Concepto.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_Naturaleza
            // 
            this.ex_lbl_P_Inmovilizado_Naturaleza.Name = "ex_lbl_P_Inmovilizado_Naturaleza";
            this.ex_lbl_P_Inmovilizado_Naturaleza.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_Naturaleza.Text = "Naturaleza";
            this.ex_lbl_P_Inmovilizado_Naturaleza.Location = new System.Drawing.Point(24, 124);
            // 
            // ex_cbo_P_Inmovilizado_Naturaleza
            // 
            this.ex_cbo_P_Inmovilizado_Naturaleza.Name = "ex_cbo_P_Inmovilizado_Naturaleza";
            this.ex_cbo_P_Inmovilizado_Naturaleza.Location = new System.Drawing.Point(150, 121);
            this.ex_cbo_P_Inmovilizado_Naturaleza.Size = new System.Drawing.Size(200, 21);
            this.ex_cbo_P_Inmovilizado_Naturaleza.SelectedIndexChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_chk_P_Inmovilizado_NoAmortizar
            // 
            this.ex_chk_P_Inmovilizado_NoAmortizar.Name = "ex_chk_P_Inmovilizado_NoAmortizar";
            this.ex_chk_P_Inmovilizado_NoAmortizar.AutoSize = true;
            this.ex_chk_P_Inmovilizado_NoAmortizar.Text = "No amortizar";
            this.ex_chk_P_Inmovilizado_NoAmortizar.Location = new System.Drawing.Point(370, 121);
            this.ex_chk_P_Inmovilizado_NoAmortizar.CheckedChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado
            // 
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Name = "ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado";
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_Titulo = "Cuenta inmovilizado";
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Location = new System.Drawing.Point(24, 147);
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada
            // 
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Name = "ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada";
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_Titulo = "Cuenta amort. acumulada";
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Location = new System.Drawing.Point(24, 173);
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_MayorDotacion
            // 
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Name = "ex_usc_F3_P_Inmovilizado_MayorDotacion";
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_Titulo = "Cuenta dotación";
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Location = new System.Drawing.Point(24, 199);
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_MayorAuxiliar
            // 
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Name = "ex_usc_F3_P_Inmovilizado_MayorAuxiliar";
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_Titulo = "Mayor auxiliar";
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Location = new System.Drawing.Point(24, 225);
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_Departamento
            // 
            this.ex_usc_F3_P_Inmovilizado_Departamento.Name = "ex_usc_F3_P_Inmovilizado_Departamento";
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_Titulo = "Departamento";
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_Departamento.Location = new System.Drawing.Point(24, 251);
            this.ex_usc_F3_P_Inmovilizado_Departamento.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_Delegacion
            // 
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Name = "ex_usc_F3_P_Inmovilizado_Delegacion";
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_Titulo = "Delegación";
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Location = new System.Drawing.Point(24, 277);
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_ImporteAmortizable
            // 
            this.ex_lbl_P_Inmovilizado_ImporteAmortizable.Name = "ex_lbl_P_Inmovilizado_ImporteAmortizable";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizable.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_ImporteAmortizable.Text = "Importe amortizable";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizable.Location = new System.Drawing.Point(24, 306);
            // 
            // ex_txt_P_Inmovilizado_ImporteAmortizable
            // 
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Name = "ex_txt_P_Inmovilizado_ImporteAmortizable";
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Location = new System.Drawing.Point(150, 303);
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_ImporteAmortizable.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_AmortizadoEnAlta
            // 
            this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta.Name = "ex_lbl_P_Inmovilizado_AmortizadoEnAlta";
            this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta.Text = "Amortizado en alta";
            this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta.Location = new System.Drawing.Point(270, 306);
            // 
            // ex_txt_P_Inmovilizado_AmortizadoEnAlta
            // 
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Name = "ex_txt_P_Inmovilizado_AmortizadoEnAlta";
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Location = new System.Drawing.Point(390, 303);
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_AmortizadoEnAlta.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo
            // 
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo.Name = "ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo.Text = "Importe amortizado";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo.Location = new System.Drawing.Point(510, 306);
            // 
            // ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor
            // 
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor.Name = "ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor.Text = "0,00";
            this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor.Location = new System.Drawing.Point(640, 306);
            // 
            // ex_lbl_P_Inmovilizado_TipoAmortizacion
            // 
            this.ex_lbl_P_Inmovilizado_TipoAmortizacion.Name = "ex_lbl_P_Inmovilizado_TipoAmortizacion";
            this.ex_lbl_P_Inmovilizado_TipoAmortizacion.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_TipoAmortizacion.Text = "% amortización";
            this.ex_lbl_P_Inmovilizado_TipoAmortizacion.Location = new System.Drawing.Point(24, 332);
            // 
            // ex_txt_P_Inmovilizado_TipoAmortizacion
            // 
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Name = "ex_txt_P_Inmovilizado_TipoAmortizacion";
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Selsaro_TextBox_MaxLength = 7;
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Location = new System.Drawing.Point(150, 329);
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_TipoAmortizacion.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_RangoTiempo
            // 
            this.ex_lbl_P_Inmovilizado_RangoTiempo.Name = "ex_lbl_P_Inmovilizado_RangoTiempo";
            this.ex_lbl_P_Inmovilizado_RangoTiempo.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_RangoTiempo.Text = "Rango de tiempo";
            this.ex_lbl_P_Inmovilizado_RangoTiempo.Location = new System.Drawing.Point(270, 332);
            // 
            // ex_txt_P_Inmovilizado_RangoTiempo
            // 
            this.ex_txt_P_Inmovilizado_RangoTiempo.Name = "ex_txt_P_Inmovilizado_RangoTiempo";
            this.ex_txt_P_Inmovilizado_RangoTiempo.Selsaro_TextBox_MaxLength = 5;
            this.ex_txt_P_Inmovilizado_RangoTiempo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.NUMERICO;
            this.ex_txt_P_Inmovilizado_RangoTiempo.Location = new System.Drawing.Point(390, 329);
            this.ex_txt_P_Inmovilizado_RangoTiempo.Size = new System.Drawing.Size(60, 20);
            this.ex_txt_P_Inmovilizado_RangoTiempo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_cbo_P_Inmovilizado_TipoCalculoTiempo
            // 
            this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo.Name = "ex_cbo_P_Inmovilizado_TipoCalculoTiempo";
            this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo.Location = new System.Drawing.Point(460, 329);
            this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo.Size = new System.Drawing.Size(120, 21);
            this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo.SelectedIndexChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_Inmovilizado_AmortizacionMaxima
            // 
            this.ex_lbl_P_Inmovilizado_AmortizacionMaxima.Name = "ex_lbl_P_Inmovilizado_AmortizacionMaxima";
            this.ex_lbl_P_Inmovilizado_AmortizacionMaxima.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_AmortizacionMaxima.Text = "Amortización máxima";
            this.ex_lbl_P_Inmovilizado_AmortizacionMaxima.Location = new System.Drawing.Point(600, 332);
            // 
            // ex_txt_P_Inmovilizado_AmortizacionMaxima
            // 
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Name = "ex_txt_P_Inmovilizado_AmortizacionMaxima";
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Location = new System.Drawing.Point(730, 329);
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_AmortizacionMaxima.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_P_Inmovilizado_FechaAmortizacion
            // 
            this.ex_usc_P_Inmovilizado_FechaAmortizacion.Name = "ex_usc_P_Inmovilizado_FechaAmortizacion";
            this.ex_usc_P_Inmovilizado_FechaAmortizacion.Location = new System.Drawing.Point(24, 355);
            this.ex_usc_P_Inmovilizado_FechaAmortizacion.Size = new System.Drawing.Size(236, 22);
            this.ex_usc_P_Inmovilizado_FechaAmortizacion.Selsaro_FechaSeleccion_Descripcion = "Fecha amortización";
            this.ex_usc_P_Inmovilizado_FechaAmortizacion.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio
            // 
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Name = "ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio";
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Location = new System.Drawing.Point(300, 355);
            this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Size = new System.Drawing.Size(400, 22);
            // 
            // ex_usc_F3_P_Inmovilizado_FacturaCabecera
            // 
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Name = "ex_usc_F3_P_Inmovilizado_FacturaCabecera";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Factura de compra";
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Location = new System.Drawing.Point(24, 385);
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Size = new System.Drawing.Size(400, 22);
            this.ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Inmovilizado_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo
            // 
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Name = "ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo";
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Location = new System.Drawing.Point(150, 411);
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo.Selsaro_TextBox_ReadOnly = true;
            // 
            // ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion
            // 
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Name = "ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion";
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Selsaro_TextBox_MaxLength = 100;
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Location = new System.Drawing.Point(245, 411);
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Size = new System.Drawing.Size(300, 20);
            this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion.Selsaro_TextBox_ReadOnly = true;
            // 
            // ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura
            // 
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Name = "ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura";
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Selsaro_TextBox_MaxLength = 30;
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Location = new System.Drawing.Point(560, 411);
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Size = new System.Drawing.Size(120, 20);
            this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura.Selsaro_TextBox_ReadOnly = true;
            // 
            // ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra
            // 
            this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra.Name = "ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra";
            this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra.Text = "Fecha compra";
            this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra.Location = new System.Drawing.Point(24, 440);
            // 
            // ex_txt_P_Inmovilizado_DatosFactura_FechaCompra
            // 
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Name = "ex_txt_P_Inmovilizado_DatosFactura_FechaCompra";
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Location = new System.Drawing.Point(150, 437);
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Size = new System.Drawing.Size(90, 20);
            this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra.Selsaro_TextBox_ReadOnly = true;
            // 
            // ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra
            // 
            this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra.Name = "ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra";
            this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra.AutoSize = true;
            this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra.Text = "Importe compra";
            this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra.Location = new System.Drawing.Point(270, 440);
            // 
            // ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra
            // 
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Name = "ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra";
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Location = new System.Drawing.Point(390, 437);
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra.Selsaro_TextBox_ReadOnly = true;
            // 
            // ex_usc_P_Inmovilizado_FechaBaja
            // 
            this.ex_usc_P_Inmovilizado_FechaBaja.Name = "ex_usc_P_Inmovilizado_FechaBaja";
            this.ex_usc_P_Inmovilizado_FechaBaja.Location = new System.Drawing.Point(24, 467);
            this.ex_usc_P_Inmovilizado_FechaBaja.Size = new System.Drawing.Size(236, 22);
            this.ex_usc_P_Inmovilizado_FechaBaja.Selsaro_FechaSeleccion_Descripcion = "Fecha baja";
            this.ex_usc_P_Inmovilizado_FechaBaja.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_Inmovilizado_MotivoBaja
            // 
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Name = "ex_usc_F3_P_Inmovilizado_MotivoBaja";
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_Titulo = "Motivo baja";
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Location = new System.Drawing.Point(300, 467);
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Size = new System.Drawing.Size(550, 22);
            this.ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(24, 622);
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // P_Inmovilizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_MotivoBaja);
            this.Controls.Add(this.ex_usc_P_Inmovilizado_FechaBaja);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_DatosFactura_FechaCompra);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_FacturaCabecera);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio);
            this.Controls.Add(this.ex_usc_P_Inmovilizado_FechaAmortizacion);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_AmortizacionMaxima);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_AmortizacionMaxima);
            this.Controls.Add(this.ex_cbo_P_Inmovilizado_TipoCalculoTiempo);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_RangoTiempo);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_RangoTiempo);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_TipoAmortizacion);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_TipoAmortizacion);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_AmortizadoEnAlta);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_AmortizadoEnAlta);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_ImporteAmortizable);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_ImporteAmortizable);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_Delegacion);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_Departamento);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_MayorAuxiliar);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_MayorDotacion);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada);
            this.Controls.Add(this.ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado);
            this.Controls.Add(this.ex_chk_P_Inmovilizado_NoAmortizar);
            this.Controls.Add(this.ex_cbo_P_Inmovilizado_Naturaleza);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_Naturaleza);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_Concepto);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_Concepto);
            this.Controls.Add(this.ex_btn_P_Inmovilizado_BuscarCodigoSiguiente);
            this.Controls.Add(this.ex_txt_P_Inmovilizado_NumeroOrden);
            this.Controls.Add(this.ex_lbl_P_Inmovilizado_NumeroOrden);
            this.Controls.Add(this.ex_btn_P_Inmovilizado_Borrar);
            this.Controls.Add(this.ex_btn_P_Inmovilizado_Grabar);
            this.Name = "P_Inmovilizado";
            this.P_Base_TituloPantalla = "Inmovilizados";
            this.Load += new System.EventHandler(this.P_Inmovilizado_Load);
            this.Shown += new System.EventHandler(this.P_Inmovilizado_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_Inmovilizado_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Inmovilizado_Borrar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_NumeroOrden;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_NumeroOrden;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Inmovilizado_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_Concepto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_Concepto;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_Naturaleza;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_Inmovilizado_Naturaleza;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_Inmovilizado_NoAmortizar;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_MayorDotacion;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_MayorAuxiliar;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_Departamento;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_Delegacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_ImporteAmortizable;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_ImporteAmortizable;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_AmortizadoEnAlta;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_AmortizadoEnAlta;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_TipoAmortizacion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_TipoAmortizacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_RangoTiempo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_RangoTiempo;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_Inmovilizado_TipoCalculoTiempo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_AmortizacionMaxima;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_AmortizacionMaxima;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Inmovilizado_FechaAmortizacion;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_Inmovilizado_FacturaCabecera;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_DatosFactura_FechaCompra;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Inmovilizado_DatosFactura_ImporteCompra;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Inmovilizado_FechaBaja;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Inmovilizado_MotivoBaja;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
