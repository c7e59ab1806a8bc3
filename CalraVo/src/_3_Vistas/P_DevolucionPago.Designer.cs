namespace CalraVo._3_Vistas
{
    partial class P_DevolucionPago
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
            this.ex_btn_P_DevolucionPago_Volcado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DevolucionPago_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DevolucionPago_Cuentas = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DevolucionPago_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_DevolucionPago_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_DevolucionPago_Pago = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_DevolucionPago_Proveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_DevolucionPago_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_DevolucionPago_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_DevolucionPago_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.pnl_DatosPantalla = new System.Windows.Forms.Panel();
            this.ex_txt_P_DevolucionPago_Correo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_Correo = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_DevolucionPago_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_DevolucionPago_Tesoreria = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_DevolucionPago_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_txt_P_DevolucionPago_IVAComision = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_IVAComision = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_DevolucionPago_Comision = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_Comision = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_DevolucionPago_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_DevolucionPago_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_DevolucionPago_Vencimiento = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.selsaro_TabControl1 = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Cartera = new System.Windows.Forms.TabPage();
            this.ctu_P_DevolucionesPago_CarteraCompra = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
            this.spl_P_DevolucionPago_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.pnl_DatosPantalla.SuspendLayout();
            this.selsaro_TabControl1.SuspendLayout();
            this.tbp_Cartera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_DevolucionPago_Principal)).BeginInit();
            this.spl_P_DevolucionPago_Principal.Panel1.SuspendLayout();
            this.spl_P_DevolucionPago_Principal.Panel2.SuspendLayout();
            this.spl_P_DevolucionPago_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_DevolucionPago_Volcado
            // 
            this.ex_btn_P_DevolucionPago_Volcado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_Volcado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_Volcado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Volcado;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_Volcado.Selsaro_Button_ToolTip = "Volcado";
            this.ex_btn_P_DevolucionPago_Volcado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_Volcado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_Volcado.Location = new System.Drawing.Point(754, 305);
            this.ex_btn_P_DevolucionPago_Volcado.Name = "ex_btn_P_DevolucionPago_Volcado";
            this.ex_btn_P_DevolucionPago_Volcado.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_Volcado.TabIndex = 388;
            this.ex_btn_P_DevolucionPago_Volcado.TabStop = false;
            this.ex_btn_P_DevolucionPago_Volcado.Tag = "0";
            this.ex_btn_P_DevolucionPago_Volcado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_Volcado.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_Volcado.Click += new System.EventHandler(this.ex_btn_P_DevolucionPago_Volcado_Click);
            // 
            // ex_btn_P_DevolucionPago_CerrarAbrir
            // 
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Abrir_Cerrar;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir";
            this.ex_btn_P_DevolucionPago_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Location = new System.Drawing.Point(754, 221);
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Name = "ex_btn_P_DevolucionPago_CerrarAbrir";
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_CerrarAbrir.TabIndex = 389;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.TabStop = false;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Tag = "0";
            this.ex_btn_P_DevolucionPago_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_DevolucionPago_CerrarAbrir_Click);
            // 
            // ex_btn_P_DevolucionPago_Cuentas
            // 
            this.ex_btn_P_DevolucionPago_Cuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_Cuentas.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_Cuentas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cuentas;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_Cuentas.Selsaro_Button_ToolTip = "Cuentas";
            this.ex_btn_P_DevolucionPago_Cuentas.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_Cuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_Cuentas.Location = new System.Drawing.Point(754, 263);
            this.ex_btn_P_DevolucionPago_Cuentas.Name = "ex_btn_P_DevolucionPago_Cuentas";
            this.ex_btn_P_DevolucionPago_Cuentas.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_Cuentas.TabIndex = 390;
            this.ex_btn_P_DevolucionPago_Cuentas.TabStop = false;
            this.ex_btn_P_DevolucionPago_Cuentas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_Cuentas.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_Cuentas.Click += new System.EventHandler(this.ex_btn_P_DevolucionPago_Cuentas_Click);
            // 
            // ex_btn_P_DevolucionPago_Borrar
            // 
            this.ex_btn_P_DevolucionPago_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_DevolucionPago_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_DevolucionPago_Borrar.Name = "ex_btn_P_DevolucionPago_Borrar";
            this.ex_btn_P_DevolucionPago_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_Borrar.TabIndex = 387;
            this.ex_btn_P_DevolucionPago_Borrar.TabStop = false;
            this.ex_btn_P_DevolucionPago_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_Borrar.Click += new System.EventHandler(this.ex_btn_P_Devolucion_Borrar_Click);
            // 
            // ex_btn_P_DevolucionPago_Grabar
            // 
            this.ex_btn_P_DevolucionPago_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_DevolucionPago_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_DevolucionPago_Grabar.Name = "ex_btn_P_DevolucionPago_Grabar";
            this.ex_btn_P_DevolucionPago_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_Grabar.TabIndex = 386;
            this.ex_btn_P_DevolucionPago_Grabar.TabStop = false;
            this.ex_btn_P_DevolucionPago_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_Grabar.Click += new System.EventHandler(this.ex_btn_P_Devolucion_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(17, 622);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 391;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // pnl_Scroll
            // 
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.AutoScroll = true;
            this.pnl_Scroll.AutoScrollMinSize = new System.Drawing.Size(625, 340);
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Pago);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_FacturaCabecera);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_DevolucionPago_Codigo);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_DevolucionPago_Codigo);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Delegacion);
            this.pnl_Scroll.Controls.Add(this.pnl_DatosPantalla);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Vencimiento);
            this.pnl_Scroll.Location = new System.Drawing.Point(1, 1);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(725, 340);
            this.pnl_Scroll.TabIndex = 392;
            // 
            // ex_usc_F3_P_DevolucionPago_Pago
            // 
            this.ex_usc_F3_P_DevolucionPago_Pago.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Pago";
            this.ex_usc_F3_P_DevolucionPago_Pago.Location = new System.Drawing.Point(12, 143);
            this.ex_usc_F3_P_DevolucionPago_Pago.Name = "ex_usc_F3_P_DevolucionPago_Pago";
            this.ex_usc_F3_P_DevolucionPago_Pago.Size = new System.Drawing.Size(319, 22);
            this.ex_usc_F3_P_DevolucionPago_Pago.TabIndex = 32;
            this.ex_usc_F3_P_DevolucionPago_Pago.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_Pago_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_DevolucionPago_Proveedor
            // 
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Titulo = "Proveedor";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Location = new System.Drawing.Point(12, 73);
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Name = "ex_usc_F3_P_DevolucionPago_Proveedor";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_Proveedor.TabIndex = 362;
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Tag = "";
            this.ex_usc_F3_P_DevolucionPago_Proveedor.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_DevolucionPago_FacturaCabecera
            // 
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Número";
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Location = new System.Drawing.Point(12, 96);
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Name = "ex_usc_F3_P_DevolucionPago_FacturaCabecera";
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Size = new System.Drawing.Size(319, 22);
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.TabIndex = 15;
            this.ex_usc_F3_P_DevolucionPago_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(243, 8);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 361;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_txt_P_DevolucionPago_Codigo
            // 
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_MaxLength = 13;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_DevolucionPago_Codigo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_Codigo.Location = new System.Drawing.Point(118, 5);
            this.ex_txt_P_DevolucionPago_Codigo.Name = "ex_txt_P_DevolucionPago_Codigo";
            this.ex_txt_P_DevolucionPago_Codigo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_Codigo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_DevolucionPago_Codigo.TabIndex = 359;
            // 
            // ex_lbl_P_DevolucionPago_Codigo
            // 
            this.ex_lbl_P_DevolucionPago_Codigo.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_Codigo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_Codigo.Location = new System.Drawing.Point(13, 10);
            this.ex_lbl_P_DevolucionPago_Codigo.Name = "ex_lbl_P_DevolucionPago_Codigo";
            this.ex_lbl_P_DevolucionPago_Codigo.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_P_DevolucionPago_Codigo.TabIndex = 360;
            this.ex_lbl_P_DevolucionPago_Codigo.Text = "Código";
            // 
            // ex_usc_F3_P_DevolucionPago_Ejercicio
            // 
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Location = new System.Drawing.Point(12, 27);
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Name = "ex_usc_F3_P_DevolucionPago_Ejercicio";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.TabIndex = 0;
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Tag = "";
            this.ex_usc_F3_P_DevolucionPago_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_DevolucionPago_Delegacion
            // 
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Location = new System.Drawing.Point(12, 50);
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Name = "ex_usc_F3_P_DevolucionPago_Delegacion";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_Delegacion.TabIndex = 10;
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Tag = "";
            this.ex_usc_F3_P_DevolucionPago_Delegacion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // pnl_DatosPantalla
            // 
            this.pnl_DatosPantalla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_DatosPantalla.BackColor = System.Drawing.Color.Transparent;
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_Correo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_DevolucionPago_Correo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_P_DevolucionPago_Fecha);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_DevolucionPago_Tesoreria);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_Observaciones);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_DevolucionPago_Observaciones);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_IVAComisionCalculo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_IVAComision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_DevolucionPago_IVAComision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_Comision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_DevolucionPago_Comision);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_DevolucionPago_Importe);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_DevolucionPago_Importe);
            this.pnl_DatosPantalla.Enabled = false;
            this.pnl_DatosPantalla.Location = new System.Drawing.Point(0, 167);
            this.pnl_DatosPantalla.Name = "pnl_DatosPantalla";
            this.pnl_DatosPantalla.Size = new System.Drawing.Size(722, 166);
            this.pnl_DatosPantalla.TabIndex = 343;
            // 
            // ex_txt_P_DevolucionPago_Correo
            // 
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_DevolucionPago_Correo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_Correo.Location = new System.Drawing.Point(584, 48);
            this.ex_txt_P_DevolucionPago_Correo.Name = "ex_txt_P_DevolucionPago_Correo";
            this.ex_txt_P_DevolucionPago_Correo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_Correo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_DevolucionPago_Correo.TabIndex = 80;
            this.ex_txt_P_DevolucionPago_Correo.TabStop = true;
            // 
            // ex_lbl_P_DevolucionPago_Correo
            // 
            this.ex_lbl_P_DevolucionPago_Correo.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_Correo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_Correo.Location = new System.Drawing.Point(544, 51);
            this.ex_lbl_P_DevolucionPago_Correo.Name = "ex_lbl_P_DevolucionPago_Correo";
            this.ex_lbl_P_DevolucionPago_Correo.Size = new System.Drawing.Size(38, 13);
            this.ex_lbl_P_DevolucionPago_Correo.TabIndex = 349;
            this.ex_lbl_P_DevolucionPago_Correo.Text = "Correo";
            // 
            // ex_usc_P_DevolucionPago_Fecha
            // 
            this.ex_usc_P_DevolucionPago_Fecha.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_DevolucionPago_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_DevolucionPago_Fecha.Location = new System.Drawing.Point(10, 1);
            this.ex_usc_P_DevolucionPago_Fecha.Name = "ex_usc_P_DevolucionPago_Fecha";
            this.ex_usc_P_DevolucionPago_Fecha.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_DevolucionPago_Fecha.TabIndex = 40;
            // 
            // ex_usc_F3_P_DevolucionPago_Tesoreria
            // 
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Enabled = false;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo = "Tesorería";
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Location = new System.Drawing.Point(12, 24);
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Name = "ex_usc_F3_P_DevolucionPago_Tesoreria";
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.TabIndex = 50;
            this.ex_usc_F3_P_DevolucionPago_Tesoreria.Tag = "";
            // 
            // ex_txt_P_DevolucionPago_Observaciones
            // 
            this.ex_txt_P_DevolucionPago_Observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_DevolucionPago_Observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_DevolucionPago_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_Observaciones.Location = new System.Drawing.Point(118, 72);
            this.ex_txt_P_DevolucionPago_Observaciones.Name = "ex_txt_P_DevolucionPago_Observaciones";
            this.ex_txt_P_DevolucionPago_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_Observaciones.Size = new System.Drawing.Size(577, 20);
            this.ex_txt_P_DevolucionPago_Observaciones.TabIndex = 85;
            this.ex_txt_P_DevolucionPago_Observaciones.TabStop = true;
            // 
            // ex_lbl_P_DevolucionPago_Observaciones
            // 
            this.ex_lbl_P_DevolucionPago_Observaciones.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_Observaciones.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_Observaciones.Location = new System.Drawing.Point(12, 75);
            this.ex_lbl_P_DevolucionPago_Observaciones.Name = "ex_lbl_P_DevolucionPago_Observaciones";
            this.ex_lbl_P_DevolucionPago_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_DevolucionPago_Observaciones.TabIndex = 356;
            this.ex_lbl_P_DevolucionPago_Observaciones.Text = "Observaciones";
            // 
            // ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion
            // 
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.MuyGrande;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido devolución";
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Location = new System.Drawing.Point(12, 118);
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Name = "ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion";
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.TabIndex = 150;
            this.ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion.Tag = "";
            // 
            // ex_usc_F3_P_DevolucionPago_ClaveAnalitica
            // 
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo = "Analitíca";
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Location = new System.Drawing.Point(12, 95);
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Name = "ex_usc_F3_P_DevolucionPago_ClaveAnalitica";
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.TabIndex = 140;
            this.ex_usc_F3_P_DevolucionPago_ClaveAnalitica.Tag = "";
            // 
            // ex_txt_P_DevolucionPago_IVAComisionCalculo
            // 
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_TabStop_Txt = false;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Location = new System.Drawing.Point(389, 48);
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Name = "ex_txt_P_DevolucionPago_IVAComisionCalculo";
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.TabIndex = 351;
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_IVAComisionCalculo_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_DevolucionPago_IVAComisionCalculo.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_IVAComisionCalculo_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_txt_P_DevolucionPago_IVAComision
            // 
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_IVAComision.Location = new System.Drawing.Point(346, 48);
            this.ex_txt_P_DevolucionPago_IVAComision.Name = "ex_txt_P_DevolucionPago_IVAComision";
            this.ex_txt_P_DevolucionPago_IVAComision.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_IVAComision.Size = new System.Drawing.Size(38, 20);
            this.ex_txt_P_DevolucionPago_IVAComision.TabIndex = 70;
            this.ex_txt_P_DevolucionPago_IVAComision.TabStop = true;
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_IVAComision_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_DevolucionPago_IVAComision.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_IVAComision_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_DevolucionPago_IVAComision
            // 
            this.ex_lbl_P_DevolucionPago_IVAComision.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_IVAComision.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_IVAComision.Location = new System.Drawing.Point(238, 51);
            this.ex_lbl_P_DevolucionPago_IVAComision.Name = "ex_lbl_P_DevolucionPago_IVAComision";
            this.ex_lbl_P_DevolucionPago_IVAComision.Size = new System.Drawing.Size(106, 13);
            this.ex_lbl_P_DevolucionPago_IVAComision.TabIndex = 350;
            this.ex_lbl_P_DevolucionPago_IVAComision.Text = "% Impuesto Comisión";
            // 
            // ex_txt_P_DevolucionPago_Comision
            // 
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_Comision.Location = new System.Drawing.Point(118, 48);
            this.ex_txt_P_DevolucionPago_Comision.Name = "ex_txt_P_DevolucionPago_Comision";
            this.ex_txt_P_DevolucionPago_Comision.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_Comision.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_DevolucionPago_Comision.TabIndex = 60;
            this.ex_txt_P_DevolucionPago_Comision.TabStop = true;
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Evento_GotFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_Comision_Selsaro_TextBox_Evento_GotFocus);
            this.ex_txt_P_DevolucionPago_Comision.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_DevolucionPago_Comision_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_DevolucionPago_Comision
            // 
            this.ex_lbl_P_DevolucionPago_Comision.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_Comision.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_Comision.Location = new System.Drawing.Point(14, 51);
            this.ex_lbl_P_DevolucionPago_Comision.Name = "ex_lbl_P_DevolucionPago_Comision";
            this.ex_lbl_P_DevolucionPago_Comision.Size = new System.Drawing.Size(49, 13);
            this.ex_lbl_P_DevolucionPago_Comision.TabIndex = 348;
            this.ex_lbl_P_DevolucionPago_Comision.Text = "Comisión";
            // 
            // ex_txt_P_DevolucionPago_Importe
            // 
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_DevolucionPago_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_DevolucionPago_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_txt_P_DevolucionPago_Importe.Location = new System.Drawing.Point(120, 143);
            this.ex_txt_P_DevolucionPago_Importe.Name = "ex_txt_P_DevolucionPago_Importe";
            this.ex_txt_P_DevolucionPago_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_DevolucionPago_Importe.Size = new System.Drawing.Size(131, 20);
            this.ex_txt_P_DevolucionPago_Importe.TabIndex = 170;
            this.ex_txt_P_DevolucionPago_Importe.TabStop = true;
            // 
            // ex_lbl_P_DevolucionPago_Importe
            // 
            this.ex_lbl_P_DevolucionPago_Importe.AutoSize = true;
            this.ex_lbl_P_DevolucionPago_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_DevolucionPago_Importe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_DevolucionPago_Importe.Location = new System.Drawing.Point(12, 145);
            this.ex_lbl_P_DevolucionPago_Importe.Name = "ex_lbl_P_DevolucionPago_Importe";
            this.ex_lbl_P_DevolucionPago_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_DevolucionPago_Importe.TabIndex = 344;
            this.ex_lbl_P_DevolucionPago_Importe.Text = "Importe";
            // 
            // ex_usc_F3_P_DevolucionPago_Vencimiento
            // 
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Enabled = false;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Bloqueable = true;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Ninguna;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo = "Vencimiento";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Location = new System.Drawing.Point(12, 120);
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Name = "ex_usc_F3_P_DevolucionPago_Vencimiento";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Size = new System.Drawing.Size(709, 22);
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.TabIndex = 30;
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Tag = "";
            this.ex_usc_F3_P_DevolucionPago_Vencimiento.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_DevolucionPago_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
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
            this.selsaro_TabControl1.Location = new System.Drawing.Point(3, 342);
            this.selsaro_TabControl1.Name = "selsaro_TabControl1";
            this.selsaro_TabControl1.SelectedIndex = 0;
            this.selsaro_TabControl1.Size = new System.Drawing.Size(723, 196);
            this.selsaro_TabControl1.TabIndex = 394;
            // 
            // tbp_Cartera
            // 
            this.tbp_Cartera.Controls.Add(this.ctu_P_DevolucionesPago_CarteraCompra);
            this.tbp_Cartera.Location = new System.Drawing.Point(4, 22);
            this.tbp_Cartera.Name = "tbp_Cartera";
            this.tbp_Cartera.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Cartera.Size = new System.Drawing.Size(715, 170);
            this.tbp_Cartera.TabIndex = 0;
            this.tbp_Cartera.Text = "Cartera";
            this.tbp_Cartera.UseVisualStyleBackColor = true;
            // 
            // ctu_P_DevolucionesPago_CarteraCompra
            // 
            this.ctu_P_DevolucionesPago_CarteraCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctu_P_DevolucionesPago_CarteraCompra.Location = new System.Drawing.Point(1, 1);
            this.ctu_P_DevolucionesPago_CarteraCompra.Name = "ctu_P_DevolucionesPago_CarteraCompra";
            this.ctu_P_DevolucionesPago_CarteraCompra.Size = new System.Drawing.Size(711, 170);
            this.ctu_P_DevolucionesPago_CarteraCompra.TabIndex = 392;
            // 
            // spl_P_DevolucionPago_Principal
            // 
            this.spl_P_DevolucionPago_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_DevolucionPago_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_DevolucionPago_Principal.Location = new System.Drawing.Point(17, 75);
            this.spl_P_DevolucionPago_Principal.Name = "spl_P_DevolucionPago_Principal";
            // 
            // spl_P_DevolucionPago_Principal.Panel1
            // 
            this.spl_P_DevolucionPago_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            this.spl_P_DevolucionPago_Principal.Panel1.Controls.Add(this.selsaro_TabControl1);
            // 
            // spl_P_DevolucionPago_Principal.Panel2
            // 
            this.spl_P_DevolucionPago_Principal.Panel2.Controls.Add(this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion);
            this.spl_P_DevolucionPago_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_DevolucionPago_Principal_Panel2_SizeChanged);
            this.spl_P_DevolucionPago_Principal.Panel2Collapsed = true;
            this.spl_P_DevolucionPago_Principal.Size = new System.Drawing.Size(731, 541);
            this.spl_P_DevolucionPago_Principal.SplitterDistance = 631;
            this.spl_P_DevolucionPago_Principal.TabIndex = 395;
            // 
            // ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(3, 3);
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.Name = "ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion";
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(88, 532);
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.TabIndex = 2;
            this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.CentroInformacion;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(754, 128);
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1032;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_DevolucionPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_DevolucionPago_Principal);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_Volcado);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_CerrarAbrir);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_Cuentas);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_Borrar);
            this.Controls.Add(this.ex_btn_P_DevolucionPago_Grabar);
            this.Name = "P_DevolucionPago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_DevolucionPago_FormClosed);
            this.Load += new System.EventHandler(this.P_DevolucionPago_Load);
            this.Shown += new System.EventHandler(this.P_DevolucionPago_Shown);
            this.SizeChanged += new System.EventHandler(this.P_DevolucionPago_SizeChanged);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_Cuentas, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_Volcado, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.spl_P_DevolucionPago_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.pnl_DatosPantalla.ResumeLayout(false);
            this.pnl_DatosPantalla.PerformLayout();
            this.selsaro_TabControl1.ResumeLayout(false);
            this.tbp_Cartera.ResumeLayout(false);
            this.spl_P_DevolucionPago_Principal.Panel1.ResumeLayout(false);
            this.spl_P_DevolucionPago_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_DevolucionPago_Principal)).EndInit();
            this.spl_P_DevolucionPago_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_Volcado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_Cuentas;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private System.Windows.Forms.Panel pnl_Scroll;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_Codigo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_Codigo;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_DevolucionPago_FacturaCabecera;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_DevolucionPago_Pago;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_Ejercicio;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_Delegacion;
        private System.Windows.Forms.Panel pnl_DatosPantalla;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_Correo;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_Correo;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_DevolucionPago_Fecha;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_Tesoreria;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_Observaciones;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_Observaciones;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_ClavePredefinida_Devolucion;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_ClaveAnalitica;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_IVAComisionCalculo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_IVAComision;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_IVAComision;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_Comision;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_Comision;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_DevolucionPago_Importe;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_DevolucionPago_Importe;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_Vencimiento;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_DevolucionPago_Proveedor;
        private Selsaro_Controles.Selsaro_TabControl selsaro_TabControl1;
        private System.Windows.Forms.TabPage tbp_Cartera;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras ctu_P_DevolucionesPago_CarteraCompra;
        private System.Windows.Forms.SplitContainer spl_P_DevolucionPago_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_DevolucionPago_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_DevolucionPago_ArbolSecundarioSeleccion_MostrarOcultar;
    }
}
