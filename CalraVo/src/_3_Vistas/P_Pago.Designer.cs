namespace CalraVo._3_Vistas
{
    partial class P_Pago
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.ex_btn_P_Pago_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Volcado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Cuentas = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Desconfirmar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Confirmar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Pago_Devolucion = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_F3_P_Pago_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.pnl_DatosPantalla = new System.Windows.Forms.Panel();
            this.ex_usc_P_Pago_Confirmado = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_Pago_Correo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Pago_Correo = new Selsaro_Controles.Selsaro_Label();
            this.ex_chk_P_Pago_Efecto = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_usc_P_Pago_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_Pago_Tesoreria = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_Pago_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Pago_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_Pago_FechaVtoTalon = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_Pago_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_Pago_IVAComisionCalculo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_Pago_IVAComision = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Pago_IVAComision = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Pago_Comision = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Pago_Comision = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Pago_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Pago_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_Pago_Vencimiento = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_Pago_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_Pago_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Pago_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_usc_F3_P_Pago_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_Pago_Proveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ctu_P_Pago_CarteraCompra = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.selsaro_TabControl1 = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Cartera = new System.Windows.Forms.TabPage();
            this.spl_P_Pago_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_DatosPantalla.SuspendLayout();
            this.pnl_Scroll.SuspendLayout();
            this.selsaro_TabControl1.SuspendLayout();
            this.tbp_Cartera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_Pago_Principal)).BeginInit();
            this.spl_P_Pago_Principal.Panel1.SuspendLayout();
            this.spl_P_Pago_Principal.Panel2.SuspendLayout();
            this.spl_P_Pago_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(17, 622);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 358;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // ex_btn_P_Pago_Borrar
            // 
            this.ex_btn_P_Pago_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Pago_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_Pago_Borrar.Name = "ex_btn_P_Pago_Borrar";
            this.ex_btn_P_Pago_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Borrar.TabIndex = 1015;
            this.ex_btn_P_Pago_Borrar.TabStop = false;
            this.ex_btn_P_Pago_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Borrar.Click += new System.EventHandler(this.ex_btn_P_Pago_Borrar_Click);
            // 
            // ex_btn_P_Pago_Grabar
            // 
            this.ex_btn_P_Pago_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Pago_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_Pago_Grabar.Name = "ex_btn_P_Pago_Grabar";
            this.ex_btn_P_Pago_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Grabar.TabIndex = 1014;
            this.ex_btn_P_Pago_Grabar.TabStop = false;
            this.ex_btn_P_Pago_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Grabar.Click += new System.EventHandler(this.ex_btn_P_Pago_Grabar_Click);
            // 
            // ex_btn_P_Pago_Volcado
            // 
            this.ex_btn_P_Pago_Volcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Volcado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Volcado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.VOLCAR;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Volcado.Selsaro_Button_ToolTip = "Volcar";
            this.ex_btn_P_Pago_Volcado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Volcado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Volcado.Location = new System.Drawing.Point(754, 306);
            this.ex_btn_P_Pago_Volcado.Name = "ex_btn_P_Pago_Volcado";
            this.ex_btn_P_Pago_Volcado.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Volcado.TabIndex = 1022;
            this.ex_btn_P_Pago_Volcado.TabStop = false;
            this.ex_btn_P_Pago_Volcado.Tag = "0";
            this.ex_btn_P_Pago_Volcado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Volcado.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Volcado.Click += new System.EventHandler(this.ex_btn_P_Pago_Volcado_Click);
            // 
            // ex_btn_P_Pago_CerrarAbrir
            // 
            this.ex_btn_P_Pago_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ABIERTO;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir";
            this.ex_btn_P_Pago_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_CerrarAbrir.Location = new System.Drawing.Point(754, 222);
            this.ex_btn_P_Pago_CerrarAbrir.Name = "ex_btn_P_Pago_CerrarAbrir";
            this.ex_btn_P_Pago_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_CerrarAbrir.TabIndex = 1023;
            this.ex_btn_P_Pago_CerrarAbrir.TabStop = false;
            this.ex_btn_P_Pago_CerrarAbrir.Tag = "0";
            this.ex_btn_P_Pago_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_Pago_CerrarAbrir_Click);
            // 
            // ex_btn_P_Pago_Cuentas
            // 
            this.ex_btn_P_Pago_Cuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Cuentas.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Cuentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CUENTAS;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Cuentas.Selsaro_Button_ToolTip = "Cuentas";
            this.ex_btn_P_Pago_Cuentas.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Cuentas.Location = new System.Drawing.Point(754, 264);
            this.ex_btn_P_Pago_Cuentas.Name = "ex_btn_P_Pago_Cuentas";
            this.ex_btn_P_Pago_Cuentas.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Cuentas.TabIndex = 1024;
            this.ex_btn_P_Pago_Cuentas.TabStop = false;
            this.ex_btn_P_Pago_Cuentas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Cuentas.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Cuentas.Click += new System.EventHandler(this.ex_btn_P_Pago_Cuentas_Click);
            // 
            // ex_btn_P_Pago_Desconfirmar
            // 
            this.ex_btn_P_Pago_Desconfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Desconfirmar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Desconfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DESCONFIRMAR;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Desconfirmar.Selsaro_Button_ToolTip = "Quitar confirmación de pagos";
            this.ex_btn_P_Pago_Desconfirmar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Desconfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Desconfirmar.Location = new System.Drawing.Point(754, 577);
            this.ex_btn_P_Pago_Desconfirmar.Name = "ex_btn_P_Pago_Desconfirmar";
            this.ex_btn_P_Pago_Desconfirmar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Desconfirmar.TabIndex = 1028;
            this.ex_btn_P_Pago_Desconfirmar.TabStop = false;
            this.ex_btn_P_Pago_Desconfirmar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Desconfirmar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Desconfirmar.Click += new System.EventHandler(this.ex_btn_P_Pago_Desconfirmar_Click);
            // 
            // ex_btn_P_Pago_Confirmar
            // 
            this.ex_btn_P_Pago_Confirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Confirmar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Confirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CONFIRMAR;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Confirmar.Selsaro_Button_ToolTip = "Confirmar pagos";
            this.ex_btn_P_Pago_Confirmar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Confirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Confirmar.Location = new System.Drawing.Point(754, 535);
            this.ex_btn_P_Pago_Confirmar.Name = "ex_btn_P_Pago_Confirmar";
            this.ex_btn_P_Pago_Confirmar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Confirmar.TabIndex = 1027;
            this.ex_btn_P_Pago_Confirmar.TabStop = false;
            this.ex_btn_P_Pago_Confirmar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Confirmar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Confirmar.Click += new System.EventHandler(this.ex_btn_Pagos_Confirmar_Click);
            // 
            // ex_btn_P_Pago_Devolucion
            // 
            this.ex_btn_P_Pago_Devolucion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_Devolucion.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_Devolucion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.DEVOLUCION;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_Devolucion.Selsaro_Button_ToolTip = "Devolución";
            this.ex_btn_P_Pago_Devolucion.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_Devolucion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_Devolucion.Location = new System.Drawing.Point(754, 348);
            this.ex_btn_P_Pago_Devolucion.Name = "ex_btn_P_Pago_Devolucion";
            this.ex_btn_P_Pago_Devolucion.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_Devolucion.TabIndex = 1029;
            this.ex_btn_P_Pago_Devolucion.TabStop = false;
            this.ex_btn_P_Pago_Devolucion.Tag = "0";
            this.ex_btn_P_Pago_Devolucion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_Devolucion.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_Devolucion.Click += new System.EventHandler(this.ex_btn_P_Pago_Devolucion_Click);
            // 
            // ex_usc_F3_P_Pago_Delegacion
            // 
            this.ex_usc_F3_P_Pago_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_Pago_Delegacion.Location = new System.Drawing.Point(12, 48);
            this.ex_usc_F3_P_Pago_Delegacion.Name = "ex_usc_F3_P_Pago_Delegacion";
            this.ex_usc_F3_P_Pago_Delegacion.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_Delegacion.TabIndex = 10;
            this.ex_usc_F3_P_Pago_Delegacion.Tag = "";
            this.ex_usc_F3_P_Pago_Delegacion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Pago_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // pnl_DatosPantalla
            // 
            this.pnl_DatosPantalla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_DatosPantalla.BackColor = System.Drawing.Color.Transparent;
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_P_Pago_Confirmado);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_Correo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Pago_Correo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_chk_P_Pago_Efecto);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_P_Pago_Fecha);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_Pago_Tesoreria);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_Observaciones);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Pago_Observaciones);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_P_Pago_FechaVtoTalon);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_Pago_ClavePredefinida_Pago);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_Pago_ClaveAnalitica);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_IVAComisionCalculo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_IVAComision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Pago_IVAComision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_Comision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Pago_Comision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Pago_Importe);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Pago_Importe);
            this.pnl_DatosPantalla.Enabled = false;
            this.pnl_DatosPantalla.Location = new System.Drawing.Point(0, 138);
            this.pnl_DatosPantalla.Name = "pnl_DatosPantalla";
            this.pnl_DatosPantalla.Size = new System.Drawing.Size(725, 195);
            this.pnl_DatosPantalla.TabIndex = 343;
            // 
            // ex_usc_P_Pago_Confirmado
            // 
            this.ex_usc_P_Pago_Confirmado.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_Pago_Confirmado.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_Pago_Confirmado.Selsaro_FechaSeleccion_Descripcion = "Confirmado";
            this.ex_usc_P_Pago_Confirmado.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_Pago_Confirmado.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_Pago_Confirmado.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_Pago_Confirmado.Location = new System.Drawing.Point(337, 95);
            this.ex_usc_P_Pago_Confirmado.Name = "ex_usc_P_Pago_Confirmado";
            this.ex_usc_P_Pago_Confirmado.Size = new System.Drawing.Size(190, 23);
            this.ex_usc_P_Pago_Confirmado.TabIndex = 357;
            // 
            // ex_txt_P_Pago_Correo
            // 
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Pago_Correo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_Correo.Location = new System.Drawing.Point(615, 50);
            this.ex_txt_P_Pago_Correo.Name = "ex_txt_P_Pago_Correo";
            this.ex_txt_P_Pago_Correo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_Correo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_Pago_Correo.TabIndex = 80;
            this.ex_txt_P_Pago_Correo.TabStop = true;
            // 
            // ex_lbl_P_Pago_Correo
            // 
            this.ex_lbl_P_Pago_Correo.AutoSize = true;
            this.ex_lbl_P_Pago_Correo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_Correo.Location = new System.Drawing.Point(573, 55);
            this.ex_lbl_P_Pago_Correo.Name = "ex_lbl_P_Pago_Correo";
            this.ex_lbl_P_Pago_Correo.Size = new System.Drawing.Size(38, 13);
            this.ex_lbl_P_Pago_Correo.TabIndex = 349;
            this.ex_lbl_P_Pago_Correo.Text = "Correo";
            // 
            // ex_chk_P_Pago_Efecto
            // 
            this.ex_chk_P_Pago_Efecto.AutoSize = true;
            this.ex_chk_P_Pago_Efecto.BackColor = System.Drawing.Color.Transparent;
            this.ex_chk_P_Pago_Efecto.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_Pago_Efecto.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_Pago_Efecto.Selsaro_CheckBox_ToolTip = "";
            this.ex_chk_P_Pago_Efecto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ex_chk_P_Pago_Efecto.Location = new System.Drawing.Point(553, 101);
            this.ex_chk_P_Pago_Efecto.Name = "ex_chk_P_Pago_Efecto";
            this.ex_chk_P_Pago_Efecto.Size = new System.Drawing.Size(57, 17);
            this.ex_chk_P_Pago_Efecto.TabIndex = 110;
            this.ex_chk_P_Pago_Efecto.Text = "Efecto";
            this.ex_chk_P_Pago_Efecto.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_Pago_Fecha
            // 
            this.ex_usc_P_Pago_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_Pago_Fecha.Location = new System.Drawing.Point(12, 3);
            this.ex_usc_P_Pago_Fecha.Name = "ex_usc_P_Pago_Fecha";
            this.ex_usc_P_Pago_Fecha.Size = new System.Drawing.Size(216, 23);
            this.ex_usc_P_Pago_Fecha.TabIndex = 40;
            this.ex_usc_P_Pago_Fecha.Selsaro_FechaSeleccion_LostFocus += new System.EventHandler(this.ex_usc_P_Pago_Fecha_Selsaro_FechaSeleccion_LostFocus);
            // 
            // ex_usc_F3_P_Pago_Tesoreria
            // 
            this.ex_usc_F3_P_Pago_Tesoreria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_Tesoreria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo = "Tesorería";
            this.ex_usc_F3_P_Pago_Tesoreria.Location = new System.Drawing.Point(11, 26);
            this.ex_usc_F3_P_Pago_Tesoreria.Name = "ex_usc_F3_P_Pago_Tesoreria";
            this.ex_usc_F3_P_Pago_Tesoreria.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_Tesoreria.TabIndex = 50;
            this.ex_usc_F3_P_Pago_Tesoreria.Tag = "";
            // 
            // ex_txt_P_Pago_Observaciones
            // 
            this.ex_txt_P_Pago_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_Pago_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_Pago_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_Observaciones.Location = new System.Drawing.Point(118, 73);
            this.ex_txt_P_Pago_Observaciones.Name = "ex_txt_P_Pago_Observaciones";
            this.ex_txt_P_Pago_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_Observaciones.Size = new System.Drawing.Size(575, 20);
            this.ex_txt_P_Pago_Observaciones.TabIndex = 85;
            this.ex_txt_P_Pago_Observaciones.TabStop = true;
            // 
            // ex_lbl_P_Pago_Observaciones
            // 
            this.ex_lbl_P_Pago_Observaciones.AutoSize = true;
            this.ex_lbl_P_Pago_Observaciones.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_Observaciones.Location = new System.Drawing.Point(12, 79);
            this.ex_lbl_P_Pago_Observaciones.Name = "ex_lbl_P_Pago_Observaciones";
            this.ex_lbl_P_Pago_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_Pago_Observaciones.TabIndex = 356;
            this.ex_lbl_P_Pago_Observaciones.Text = "Observaciones";
            // 
            // ex_usc_P_Pago_FechaVtoTalon
            // 
            this.ex_usc_P_Pago_FechaVtoTalon.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_Pago_FechaVtoTalon.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_Pago_FechaVtoTalon.Selsaro_FechaSeleccion_Descripcion = "Fecha Vto. Talón";
            this.ex_usc_P_Pago_FechaVtoTalon.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_Pago_FechaVtoTalon.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_Pago_FechaVtoTalon.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_Pago_FechaVtoTalon.Location = new System.Drawing.Point(114, 95);
            this.ex_usc_P_Pago_FechaVtoTalon.Name = "ex_usc_P_Pago_FechaVtoTalon";
            this.ex_usc_P_Pago_FechaVtoTalon.Size = new System.Drawing.Size(217, 23);
            this.ex_usc_P_Pago_FechaVtoTalon.TabIndex = 90;
            // 
            // ex_usc_F3_P_Pago_ClavePredefinida_Pago
            // 
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido pago";
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Location = new System.Drawing.Point(12, 142);
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Name = "ex_usc_F3_P_Pago_ClavePredefinida_Pago";
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.TabIndex = 150;
            this.ex_usc_F3_P_Pago_ClavePredefinida_Pago.Tag = "";
            // 
            // ex_usc_F3_P_Pago_ClaveAnalitica
            // 
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo = "Analitíca";
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Location = new System.Drawing.Point(12, 119);
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Name = "ex_usc_F3_P_Pago_ClaveAnalitica";
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_ClaveAnalitica.TabIndex = 140;
            this.ex_usc_F3_P_Pago_ClaveAnalitica.Tag = "";
            // 
            // ex_txt_P_Pago_IVAComisionCalculo
            // 
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_IVAComisionCalculo.Location = new System.Drawing.Point(386, 50);
            this.ex_txt_P_Pago_IVAComisionCalculo.Name = "ex_txt_P_Pago_IVAComisionCalculo";
            this.ex_txt_P_Pago_IVAComisionCalculo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_IVAComisionCalculo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_Pago_IVAComisionCalculo.TabIndex = 351;
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_Pago_IVAComisionCalculo_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_Pago_IVAComisionCalculo.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_Pago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_txt_P_Pago_IVAComision
            // 
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_IVAComision.Location = new System.Drawing.Point(344, 50);
            this.ex_txt_P_Pago_IVAComision.Name = "ex_txt_P_Pago_IVAComision";
            this.ex_txt_P_Pago_IVAComision.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_IVAComision.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_Pago_IVAComision.TabIndex = 70;
            this.ex_txt_P_Pago_IVAComision.TabStop = true;
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_Pago_IVAComision_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_Pago_IVAComision.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_Pago_IVAComision_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_Pago_IVAComision
            // 
            this.ex_lbl_P_Pago_IVAComision.AutoSize = true;
            this.ex_lbl_P_Pago_IVAComision.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_IVAComision.Location = new System.Drawing.Point(235, 55);
            this.ex_lbl_P_Pago_IVAComision.Name = "ex_lbl_P_Pago_IVAComision";
            this.ex_lbl_P_Pago_IVAComision.Size = new System.Drawing.Size(106, 13);
            this.ex_lbl_P_Pago_IVAComision.TabIndex = 350;
            this.ex_lbl_P_Pago_IVAComision.Text = "% Impuesto Comisión";
            // 
            // ex_txt_P_Pago_Comision
            // 
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_Comision.Location = new System.Drawing.Point(118, 50);
            this.ex_txt_P_Pago_Comision.Name = "ex_txt_P_Pago_Comision";
            this.ex_txt_P_Pago_Comision.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_Comision.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_Pago_Comision.TabIndex = 60;
            this.ex_txt_P_Pago_Comision.TabStop = true;
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_Pago_Comision_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_Pago_Comision.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_Pago_Comision_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_Pago_Comision
            // 
            this.ex_lbl_P_Pago_Comision.AutoSize = true;
            this.ex_lbl_P_Pago_Comision.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_Comision.Location = new System.Drawing.Point(12, 55);
            this.ex_lbl_P_Pago_Comision.Name = "ex_lbl_P_Pago_Comision";
            this.ex_lbl_P_Pago_Comision.Size = new System.Drawing.Size(49, 13);
            this.ex_lbl_P_Pago_Comision.TabIndex = 348;
            this.ex_lbl_P_Pago_Comision.Text = "Comisión";
            // 
            // ex_txt_P_Pago_Importe
            // 
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_Pago_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_Pago_Importe.Location = new System.Drawing.Point(118, 170);
            this.ex_txt_P_Pago_Importe.Name = "ex_txt_P_Pago_Importe";
            this.ex_txt_P_Pago_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_Importe.Size = new System.Drawing.Size(131, 20);
            this.ex_txt_P_Pago_Importe.TabIndex = 170;
            this.ex_txt_P_Pago_Importe.TabStop = true;
            // 
            // ex_lbl_P_Pago_Importe
            // 
            this.ex_lbl_P_Pago_Importe.AutoSize = true;
            this.ex_lbl_P_Pago_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_Pago_Importe.Location = new System.Drawing.Point(12, 174);
            this.ex_lbl_P_Pago_Importe.Name = "ex_lbl_P_Pago_Importe";
            this.ex_lbl_P_Pago_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_Pago_Importe.TabIndex = 344;
            this.ex_lbl_P_Pago_Importe.Text = "Importe";
            // 
            // ex_usc_F3_P_Pago_Vencimiento
            // 
            this.ex_usc_F3_P_Pago_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_Vencimiento.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_Vencimiento.Enabled = false;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo = "Vencimiento";
            this.ex_usc_F3_P_Pago_Vencimiento.Location = new System.Drawing.Point(12, 117);
            this.ex_usc_F3_P_Pago_Vencimiento.Name = "ex_usc_F3_P_Pago_Vencimiento";
            this.ex_usc_F3_P_Pago_Vencimiento.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_Vencimiento.TabIndex = 30;
            this.ex_usc_F3_P_Pago_Vencimiento.Tag = "";
            this.ex_usc_F3_P_Pago_Vencimiento.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Pago_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Pago_Ejercicio
            // 
            this.ex_usc_F3_P_Pago_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_Pago_Ejercicio.Location = new System.Drawing.Point(12, 25);
            this.ex_usc_F3_P_Pago_Ejercicio.Name = "ex_usc_F3_P_Pago_Ejercicio";
            this.ex_usc_F3_P_Pago_Ejercicio.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_Ejercicio.TabIndex = 0;
            this.ex_usc_F3_P_Pago_Ejercicio.Tag = "";
            this.ex_usc_F3_P_Pago_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Pago_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(244, 7);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 362;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_Pago_Codigo
            // 
            this.ex_lbl_P_Pago_Codigo.AutoSize = true;
            this.ex_lbl_P_Pago_Codigo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Pago_Codigo.Location = new System.Drawing.Point(13, 8);
            this.ex_lbl_P_Pago_Codigo.Name = "ex_lbl_P_Pago_Codigo";
            this.ex_lbl_P_Pago_Codigo.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_P_Pago_Codigo.TabIndex = 364;
            this.ex_lbl_P_Pago_Codigo.Text = "Código";
            // 
            // ex_txt_P_Pago_Codigo
            // 
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_MaxLength = 13;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_Pago_Codigo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Pago_Codigo.Location = new System.Drawing.Point(118, 3);
            this.ex_txt_P_Pago_Codigo.Name = "ex_txt_P_Pago_Codigo";
            this.ex_txt_P_Pago_Codigo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Pago_Codigo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_Pago_Codigo.TabIndex = 363;
            // 
            // ex_usc_F3_P_Pago_FacturaCabecera
            // 
            this.ex_usc_F3_P_Pago_FacturaCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Número";
            this.ex_usc_F3_P_Pago_FacturaCabecera.Location = new System.Drawing.Point(12, 93);
            this.ex_usc_F3_P_Pago_FacturaCabecera.Name = "ex_usc_F3_P_Pago_FacturaCabecera";
            this.ex_usc_F3_P_Pago_FacturaCabecera.Size = new System.Drawing.Size(319, 23);
            this.ex_usc_F3_P_Pago_FacturaCabecera.TabIndex = 15;
            this.ex_usc_F3_P_Pago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Pago_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Pago_Proveedor
            // 
            this.ex_usc_F3_P_Pago_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Pago_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.NORMAL;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.NINGUNA;
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Titulo = "Proveedor";
            this.ex_usc_F3_P_Pago_Proveedor.Location = new System.Drawing.Point(12, 71);
            this.ex_usc_F3_P_Pago_Proveedor.Name = "ex_usc_F3_P_Pago_Proveedor";
            this.ex_usc_F3_P_Pago_Proveedor.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_Pago_Proveedor.TabIndex = 365;
            this.ex_usc_F3_P_Pago_Proveedor.Tag = "";
            this.ex_usc_F3_P_Pago_Proveedor.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Pago_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ctu_P_Pago_CarteraCompra
            // 
            this.ctu_P_Pago_CarteraCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctu_P_Pago_CarteraCompra.Location = new System.Drawing.Point(1, 1);
            this.ctu_P_Pago_CarteraCompra.Name = "ctu_P_Pago_CarteraCompra";
            this.ctu_P_Pago_CarteraCompra.Size = new System.Drawing.Size(713, 168);
            this.ctu_P_Pago_CarteraCompra.TabIndex = 392;
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.AutoScrollMinSize = new System.Drawing.Size(700, 325);
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Pago_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Pago_FacturaCabecera);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_Pago_Codigo);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_Pago_Codigo);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Pago_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Pago_Vencimiento);
            this.pnl_Scroll.Controls.Add(this.pnl_DatosPantalla);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Pago_Delegacion);
            this.pnl_Scroll.Location = new System.Drawing.Point(1, 1);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(725, 335);
            this.pnl_Scroll.TabIndex = 359;
            // 
            // selsaro_TabControl1
            // 
            this.selsaro_TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_TabControl1.Controls.Add(this.tbp_Cartera);
            this.selsaro_TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Location = new System.Drawing.Point(1, 342);
            this.selsaro_TabControl1.Name = "selsaro_TabControl1";
            this.selsaro_TabControl1.SelectedIndex = 0;
            this.selsaro_TabControl1.Size = new System.Drawing.Size(725, 194);
            this.selsaro_TabControl1.TabIndex = 393;
            // 
            // tbp_Cartera
            // 
            this.tbp_Cartera.Controls.Add(this.ctu_P_Pago_CarteraCompra);
            this.tbp_Cartera.Location = new System.Drawing.Point(4, 22);
            this.tbp_Cartera.Name = "tbp_Cartera";
            this.tbp_Cartera.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Cartera.Size = new System.Drawing.Size(717, 168);
            this.tbp_Cartera.TabIndex = 0;
            this.tbp_Cartera.Text = "Cartera";
            this.tbp_Cartera.UseVisualStyleBackColor = true;
            // 
            // spl_P_Pago_Principal
            // 
            this.spl_P_Pago_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_Pago_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_Pago_Principal.Location = new System.Drawing.Point(17, 75);
            this.spl_P_Pago_Principal.Name = "spl_P_Pago_Principal";
            // 
            // spl_P_Pago_Principal.Panel1
            // 
            this.spl_P_Pago_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            this.spl_P_Pago_Principal.Panel1.Controls.Add(this.selsaro_TabControl1);
            // 
            // spl_P_Pago_Principal.Panel2
            // 
            this.spl_P_Pago_Principal.Panel2.Controls.Add(this.ex_trv_P_Pago_ArbolSecundarioSeleccion);
            this.spl_P_Pago_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_Pago_Principal_Panel2_SizeChanged);
            this.spl_P_Pago_Principal.Panel2Collapsed = true;
            this.spl_P_Pago_Principal.Size = new System.Drawing.Size(731, 541);
            this.spl_P_Pago_Principal.SplitterDistance = 618;
            this.spl_P_Pago_Principal.TabIndex = 1030;
            // 
            // ex_trv_P_Pago_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.Name = "ex_trv_P_Pago_ArbolSecundarioSeleccion";
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(103, 536);
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.TabIndex = 1;
            this.ex_trv_P_Pago_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_Pago_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CENTROINFORMACION;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(754, 128);
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1031;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_Pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_Pago_Principal);
            this.Controls.Add(this.ex_btn_P_Pago_Devolucion);
            this.Controls.Add(this.ex_btn_P_Pago_Desconfirmar);
            this.Controls.Add(this.ex_btn_P_Pago_Confirmar);
            this.Controls.Add(this.ex_btn_P_Pago_Volcado);
            this.Controls.Add(this.ex_btn_P_Pago_CerrarAbrir);
            this.Controls.Add(this.ex_btn_P_Pago_Cuentas);
            this.Controls.Add(this.ex_btn_P_Pago_Borrar);
            this.Controls.Add(this.ex_btn_P_Pago_Grabar);
            this.Controls.Add(this.ex_Paginador);
            this.Name = "P_Pago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_Pago_FormClosed);
            this.Load += new System.EventHandler(this.P_Pago_Load);
            this.Shown += new System.EventHandler(this.P_Pago_Shown);
            this.SizeChanged += new System.EventHandler(this.P_Pago_SizeChanged);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Cuentas, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Volcado, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Confirmar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Desconfirmar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_Devolucion, 0);
            this.Controls.SetChildIndex(this.spl_P_Pago_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_DatosPantalla.ResumeLayout(false);
            this.pnl_DatosPantalla.PerformLayout();
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.selsaro_TabControl1.ResumeLayout(false);
            this.tbp_Cartera.ResumeLayout(false);
            this.spl_P_Pago_Principal.Panel1.ResumeLayout(false);
            this.spl_P_Pago_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_Pago_Principal)).EndInit();
            this.spl_P_Pago_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Volcado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Cuentas;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Desconfirmar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Confirmar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_Devolucion;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_Delegacion;
        private System.Windows.Forms.Panel pnl_DatosPantalla;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Pago_Confirmado;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_Correo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_Correo;
        private Selsaro_Controles.Selsaro_CheckBox ex_chk_P_Pago_Efecto;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Pago_Fecha;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_Tesoreria;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_Observaciones;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_Observaciones;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Pago_FechaVtoTalon;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_ClavePredefinida_Pago;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_ClaveAnalitica;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_IVAComisionCalculo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_IVAComision;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_IVAComision;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_Comision;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_Comision;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_Importe;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_Importe;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_Vencimiento;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_Ejercicio;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Pago_Codigo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Pago_Codigo;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_Pago_FacturaCabecera;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Pago_Proveedor;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras ctu_P_Pago_CarteraCompra;
        private System.Windows.Forms.Panel pnl_Scroll;
        private Selsaro_Controles.Selsaro_TabControl selsaro_TabControl1;
        private System.Windows.Forms.TabPage tbp_Cartera;
        private System.Windows.Forms.SplitContainer spl_P_Pago_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_Pago_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Pago_ArbolSecundarioSeleccion_MostrarOcultar;
    }
}
