namespace CalraVo._3_Vistas
{
    partial class P_Vencimiento
    {
        #region Selsaro - Visual Studio Variables

        private System.ComponentModel.IContainer components = null;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Vencimiento_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private System.Windows.Forms.Panel pnl_Scroll;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Vencimiento_Codigo;
        private System.Windows.Forms.Panel pnl_DatosPantalla;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_Vencimiento_Tesoreria;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Vencimiento_Importe;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Vencimiento_Importe;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_Vencimiento_FechaVencimiento;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Vencimiento_Codigo;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Vencimiento_Ejercicio;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_Vencimiento_FacturaCabecera;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Vencimiento_Delegacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_Vencimiento_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_Vencimiento_Descripcion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Vencimiento_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Vencimiento_Pagar;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_Vencimiento_Proveedor;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Vencimiento_Borrar;
        private Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras ctu_P_Vencimiento_CarteraCompra;
        private Selsaro_Controles.Selsaro_TabControl selsaro_TabControl1;
        private System.Windows.Forms.TabPage tbp_Cartera;
        private System.Windows.Forms.SplitContainer spl_P_Vencimiento_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_Vencimiento_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar;

        #endregion Selsaro - Visual Studio Variables

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ex_btn_P_Vencimiento_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.pnl_Scroll = new System.Windows.Forms.Panel();
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_usc_F3_P_Vencimiento_Proveedor = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_Vencimiento_Ejercicio = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_Vencimiento_Delegacion = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_DatosPantalla = new System.Windows.Forms.Panel();
            this.ex_txt_P_Vencimiento_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Vencimiento_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_F3_P_Vencimiento_Tesoreria = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_P_Vencimiento_FechaVencimiento = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_txt_P_Vencimiento_Codigo = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_Vencimiento_Codigo = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_Vencimiento_Descripcion = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_Vencimiento_Descripcion = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_Vencimiento_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Vencimiento_Pagar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_Vencimiento_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ctu_P_Vencimiento_CarteraCompra = new Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras();
            this.selsaro_TabControl1 = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Cartera = new System.Windows.Forms.TabPage();
            this.spl_P_Vencimiento_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Scroll.SuspendLayout();
            this.pnl_DatosPantalla.SuspendLayout();
            this.selsaro_TabControl1.SuspendLayout();
            this.tbp_Cartera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_Vencimiento_Principal)).BeginInit();
            this.spl_P_Vencimiento_Principal.Panel1.SuspendLayout();
            this.spl_P_Vencimiento_Principal.Panel2.SuspendLayout();
            this.spl_P_Vencimiento_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_Vencimiento_Grabar
            // 
            this.ex_btn_P_Vencimiento_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Vencimiento_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Vencimiento_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.WF_Salvar_32_B;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Vencimiento_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_Vencimiento_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Vencimiento_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Vencimiento_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_Vencimiento_Grabar.Name = "ex_btn_P_Vencimiento_Grabar";
            this.ex_btn_P_Vencimiento_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Vencimiento_Grabar.TabIndex = 359;
            this.ex_btn_P_Vencimiento_Grabar.TabStop = false;
            this.ex_btn_P_Vencimiento_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Vencimiento_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Vencimiento_Grabar.Click += new System.EventHandler(this.ex_btn_P_Vencimiento_Grabar_Click);
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ex_Paginador.Location = new System.Drawing.Point(17, 639);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 361;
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
            this.pnl_Scroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Scroll.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Vencimiento_FacturaCabecera);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Vencimiento_Proveedor);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Vencimiento_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.ex_usc_F3_P_Vencimiento_Delegacion);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_Advertencia_Ejercicio);
            this.pnl_Scroll.Controls.Add(this.pnl_DatosPantalla);
            this.pnl_Scroll.Controls.Add(this.ex_lbl_P_Vencimiento_Descripcion);
            this.pnl_Scroll.Controls.Add(this.ex_txt_P_Vencimiento_Descripcion);
            this.pnl_Scroll.Location = new System.Drawing.Point(1, 1);
            this.pnl_Scroll.Name = "pnl_Scroll";
            this.pnl_Scroll.Size = new System.Drawing.Size(725, 212);
            this.pnl_Scroll.TabIndex = 364;
            // 
            // ex_usc_F3_P_Vencimiento_FacturaCabecera
            // 
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = -1;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Número";
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Location = new System.Drawing.Point(13, 93);
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Name = "ex_usc_F3_P_Vencimiento_FacturaCabecera";
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Size = new System.Drawing.Size(327, 23);
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.TabIndex = 40;
            this.ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Vencimiento_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Vencimiento_Proveedor
            // 
            this.ex_usc_F3_P_Vencimiento_Proveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Vencimiento_Proveedor.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Normal;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Titulo = "Proveedor";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Location = new System.Drawing.Point(13, 71);
            this.ex_usc_F3_P_Vencimiento_Proveedor.Name = "ex_usc_F3_P_Vencimiento_Proveedor";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Size = new System.Drawing.Size(706, 22);
            this.ex_usc_F3_P_Vencimiento_Proveedor.TabIndex = 30;
            this.ex_usc_F3_P_Vencimiento_Proveedor.Tag = "";
            this.ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Vencimiento_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Vencimiento_Ejercicio
            // 
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Vencimiento_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Normal;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Titulo = "Ejercicio";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Location = new System.Drawing.Point(13, 25);
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Name = "ex_usc_F3_P_Vencimiento_Ejercicio";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Size = new System.Drawing.Size(706, 22);
            this.ex_usc_F3_P_Vencimiento_Ejercicio.TabIndex = 10;
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Tag = "";
            this.ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Vencimiento_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_usc_F3_P_Vencimiento_Delegacion
            // 
            this.ex_usc_F3_P_Vencimiento_Delegacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Vencimiento_Delegacion.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Id = -1;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion.Normal;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Titulo = "Delegación";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Location = new System.Drawing.Point(13, 48);
            this.ex_usc_F3_P_Vencimiento_Delegacion.Name = "ex_usc_F3_P_Vencimiento_Delegacion";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Size = new System.Drawing.Size(706, 22);
            this.ex_usc_F3_P_Vencimiento_Delegacion.TabIndex = 20;
            this.ex_usc_F3_P_Vencimiento_Delegacion.Tag = "";
            this.ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_Vencimiento_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda);
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            this.ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_Advertencia_Ejercicio.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_Advertencia_Ejercicio.ForeColor = System.Drawing.Color.Red;
            this.ex_lbl_Advertencia_Ejercicio.Location = new System.Drawing.Point(222, 7);
            this.ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            this.ex_lbl_Advertencia_Ejercicio.Size = new System.Drawing.Size(0, 13);
            this.ex_lbl_Advertencia_Ejercicio.TabIndex = 363;
            this.ex_lbl_Advertencia_Ejercicio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_DatosPantalla
            // 
            this.pnl_DatosPantalla.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_DatosPantalla.BackColor = System.Drawing.Color.Transparent;
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Vencimiento_Importe);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Vencimiento_Importe);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_F3_P_Vencimiento_Tesoreria);
            this.pnl_DatosPantalla.Controls.Add(this.ex_usc_P_Vencimiento_FechaVencimiento);
            this.pnl_DatosPantalla.Controls.Add(this.ex_txt_P_Vencimiento_Codigo);
            this.pnl_DatosPantalla.Controls.Add(this.ex_lbl_P_Vencimiento_Codigo);
            this.pnl_DatosPantalla.Enabled = false;
            this.pnl_DatosPantalla.Location = new System.Drawing.Point(1, 116);
            this.pnl_DatosPantalla.Name = "pnl_DatosPantalla";
            this.pnl_DatosPantalla.Size = new System.Drawing.Size(721, 94);
            this.pnl_DatosPantalla.TabIndex = 362;
            // 
            // ex_txt_P_Vencimiento_Importe
            // 
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_MaxLength = 14;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_Vencimiento_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Vencimiento_Importe.Location = new System.Drawing.Point(118, 71);
            this.ex_txt_P_Vencimiento_Importe.Name = "ex_txt_P_Vencimiento_Importe";
            this.ex_txt_P_Vencimiento_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Vencimiento_Importe.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_Vencimiento_Importe.TabIndex = 90;
            // 
            // ex_lbl_P_Vencimiento_Importe
            // 
            this.ex_lbl_P_Vencimiento_Importe.AutoSize = true;
            this.ex_lbl_P_Vencimiento_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Vencimiento_Importe.Location = new System.Drawing.Point(13, 75);
            this.ex_lbl_P_Vencimiento_Importe.Name = "ex_lbl_P_Vencimiento_Importe";
            this.ex_lbl_P_Vencimiento_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_Vencimiento_Importe.TabIndex = 316;
            this.ex_lbl_P_Vencimiento_Importe.Text = "Importe";
            // 
            // ex_usc_F3_P_Vencimiento_Tesoreria
            // 
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_usc_F3_P_Vencimiento_Tesoreria.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Ancho_NORMAL;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Bloquear_F3_Descripcion = false;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Id = -1;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Objeto_ParaEnviarAMantenimiento = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_PRINCIPAL_PermitirAdd = true;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.General;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_Titulo = "Tesorería";
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Location = new System.Drawing.Point(12, 47);
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Name = "ex_usc_F3_P_Vencimiento_Tesoreria";
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Size = new System.Drawing.Size(706, 22);
            this.ex_usc_F3_P_Vencimiento_Tesoreria.TabIndex = 70;
            this.ex_usc_F3_P_Vencimiento_Tesoreria.Tag = "";
            // 
            // ex_usc_P_Vencimiento_FechaVencimiento
            // 
            this.ex_usc_P_Vencimiento_FechaVencimiento.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_Vencimiento_FechaVencimiento.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_Vencimiento_FechaVencimiento.Selsaro_FechaSeleccion_Descripcion = "Fecha vencimiento";
            this.ex_usc_P_Vencimiento_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_Vencimiento_FechaVencimiento.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_Vencimiento_FechaVencimiento.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_Vencimiento_FechaVencimiento.Location = new System.Drawing.Point(10, 24);
            this.ex_usc_P_Vencimiento_FechaVencimiento.Name = "ex_usc_P_Vencimiento_FechaVencimiento";
            this.ex_usc_P_Vencimiento_FechaVencimiento.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_Vencimiento_FechaVencimiento.TabIndex = 60;
            // 
            // ex_txt_P_Vencimiento_Codigo
            // 
            this.ex_txt_P_Vencimiento_Codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_MaxLength = 10;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_NoBloquear = false;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Alfanumerico;
            this.ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Vencimiento_Codigo.Location = new System.Drawing.Point(118, 2);
            this.ex_txt_P_Vencimiento_Codigo.Name = "ex_txt_P_Vencimiento_Codigo";
            this.ex_txt_P_Vencimiento_Codigo.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Vencimiento_Codigo.Size = new System.Drawing.Size(98, 20);
            this.ex_txt_P_Vencimiento_Codigo.TabIndex = 50;
            // 
            // ex_lbl_P_Vencimiento_Codigo
            // 
            this.ex_lbl_P_Vencimiento_Codigo.AutoSize = true;
            this.ex_lbl_P_Vencimiento_Codigo.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Vencimiento_Codigo.Location = new System.Drawing.Point(13, 6);
            this.ex_lbl_P_Vencimiento_Codigo.Name = "ex_lbl_P_Vencimiento_Codigo";
            this.ex_lbl_P_Vencimiento_Codigo.Size = new System.Drawing.Size(40, 13);
            this.ex_lbl_P_Vencimiento_Codigo.TabIndex = 47;
            this.ex_lbl_P_Vencimiento_Codigo.Text = "Código";
            // 
            // ex_lbl_P_Vencimiento_Descripcion
            // 
            this.ex_lbl_P_Vencimiento_Descripcion.AutoSize = true;
            this.ex_lbl_P_Vencimiento_Descripcion.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_Vencimiento_Descripcion.Location = new System.Drawing.Point(12, 7);
            this.ex_lbl_P_Vencimiento_Descripcion.Name = "ex_lbl_P_Vencimiento_Descripcion";
            this.ex_lbl_P_Vencimiento_Descripcion.Size = new System.Drawing.Size(63, 13);
            this.ex_lbl_P_Vencimiento_Descripcion.TabIndex = 49;
            this.ex_lbl_P_Vencimiento_Descripcion.Text = "Descripción";
            // 
            // ex_txt_P_Vencimiento_Descripcion
            // 
            this.ex_txt_P_Vencimiento_Descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_txt_P_Vencimiento_Descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(227)))));
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(237)))), ((int)(((byte)(175)))));
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_MaxLength = 50;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Normal;
            this.ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_Vencimiento_Descripcion.Location = new System.Drawing.Point(119, 3);
            this.ex_txt_P_Vencimiento_Descripcion.Name = "ex_txt_P_Vencimiento_Descripcion";
            this.ex_txt_P_Vencimiento_Descripcion.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_Vencimiento_Descripcion.Size = new System.Drawing.Size(572, 20);
            this.ex_txt_P_Vencimiento_Descripcion.TabIndex = 5;
            // 
            // ex_btn_P_Vencimiento_CerrarAbrir
            // 
            this.ex_btn_P_Vencimiento_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Vencimiento_CerrarAbrir.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Vencimiento_CerrarAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.WF_CarpetaAbrirCerrar_32_B;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar/Abrir";
            this.ex_btn_P_Vencimiento_CerrarAbrir.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Vencimiento_CerrarAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Location = new System.Drawing.Point(754, 224);
            this.ex_btn_P_Vencimiento_CerrarAbrir.Name = "ex_btn_P_Vencimiento_CerrarAbrir";
            this.ex_btn_P_Vencimiento_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Vencimiento_CerrarAbrir.TabIndex = 389;
            this.ex_btn_P_Vencimiento_CerrarAbrir.TabStop = false;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Tag = "0";
            this.ex_btn_P_Vencimiento_CerrarAbrir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Vencimiento_CerrarAbrir.UseVisualStyleBackColor = false;
            this.ex_btn_P_Vencimiento_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_Vencimiento_CerrarAbrir_Click);
            // 
            // ex_btn_P_Vencimiento_Pagar
            // 
            this.ex_btn_P_Vencimiento_Pagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Vencimiento_Pagar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Vencimiento_Pagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Agregar_32_B;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Vencimiento_Pagar.Selsaro_Button_ToolTip = "Pagar";
            this.ex_btn_P_Vencimiento_Pagar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Vencimiento_Pagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Vencimiento_Pagar.Location = new System.Drawing.Point(754, 266);
            this.ex_btn_P_Vencimiento_Pagar.Name = "ex_btn_P_Vencimiento_Pagar";
            this.ex_btn_P_Vencimiento_Pagar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Vencimiento_Pagar.TabIndex = 390;
            this.ex_btn_P_Vencimiento_Pagar.TabStop = false;
            this.ex_btn_P_Vencimiento_Pagar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Vencimiento_Pagar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Vencimiento_Pagar.Click += new System.EventHandler(this.ex_btn_P_Vencimiento_Cuentas_Click);
            // 
            // ex_btn_P_Vencimiento_Borrar
            // 
            this.ex_btn_P_Vencimiento_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Vencimiento_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Vencimiento_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_Borrar;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Vencimiento_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_Vencimiento_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Vencimiento_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Vencimiento_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_Vencimiento_Borrar.Name = "ex_btn_P_Vencimiento_Borrar";
            this.ex_btn_P_Vencimiento_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Vencimiento_Borrar.TabIndex = 360;
            this.ex_btn_P_Vencimiento_Borrar.TabStop = false;
            this.ex_btn_P_Vencimiento_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Vencimiento_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Vencimiento_Borrar.Click += new System.EventHandler(this.ex_btn_P_Vencimiento_Borrar_Click);
            // 
            // ctu_P_Vencimiento_CarteraCompra
            // 
            this.ctu_P_Vencimiento_CarteraCompra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctu_P_Vencimiento_CarteraCompra.Location = new System.Drawing.Point(1, 1);
            this.ctu_P_Vencimiento_CarteraCompra.Name = "ctu_P_Vencimiento_CarteraCompra";
            this.ctu_P_Vencimiento_CarteraCompra.Size = new System.Drawing.Size(716, 309);
            this.ctu_P_Vencimiento_CarteraCompra.TabIndex = 391;
            // 
            // selsaro_TabControl1
            // 
            this.selsaro_TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selsaro_TabControl1.Controls.Add(this.tbp_Cartera);
            this.selsaro_TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Cambiado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Normal = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Fondo_TabPage_Seleccionado = System.Drawing.Color.WhiteSmoke;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Cambiado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Normal = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Selsaro_TabControl_Letra_TabPage_Seleccionado = System.Drawing.Color.Black;
            this.selsaro_TabControl1.Location = new System.Drawing.Point(1, 217);
            this.selsaro_TabControl1.Name = "selsaro_TabControl1";
            this.selsaro_TabControl1.SelectedIndex = 0;
            this.selsaro_TabControl1.Size = new System.Drawing.Size(725, 336);
            this.selsaro_TabControl1.TabIndex = 392;
            // 
            // tbp_Cartera
            // 
            this.tbp_Cartera.Controls.Add(this.ctu_P_Vencimiento_CarteraCompra);
            this.tbp_Cartera.Location = new System.Drawing.Point(4, 22);
            this.tbp_Cartera.Name = "tbp_Cartera";
            this.tbp_Cartera.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Cartera.Size = new System.Drawing.Size(717, 310);
            this.tbp_Cartera.TabIndex = 0;
            this.tbp_Cartera.Text = "Cartera";
            this.tbp_Cartera.UseVisualStyleBackColor = true;
            // 
            // spl_P_Vencimiento_Principal
            // 
            this.spl_P_Vencimiento_Principal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spl_P_Vencimiento_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_Vencimiento_Principal.Location = new System.Drawing.Point(17, 75);
            this.spl_P_Vencimiento_Principal.Name = "spl_P_Vencimiento_Principal";
            // 
            // spl_P_Vencimiento_Principal.Panel1
            // 
            this.spl_P_Vencimiento_Principal.Panel1.Controls.Add(this.selsaro_TabControl1);
            this.spl_P_Vencimiento_Principal.Panel1.Controls.Add(this.pnl_Scroll);
            // 
            // spl_P_Vencimiento_Principal.Panel2
            // 
            this.spl_P_Vencimiento_Principal.Panel2.Controls.Add(this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion);
            this.spl_P_Vencimiento_Principal.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.spl_P_Vencimiento_Principal.Panel2Collapsed = true;
            this.spl_P_Vencimiento_Principal.Size = new System.Drawing.Size(731, 558);
            this.spl_P_Vencimiento_Principal.SplitterDistance = 621;
            this.spl_P_Vencimiento_Principal.TabIndex = 393;
            // 
            // ex_trv_P_Vencimiento_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.Name = "ex_trv_P_Vencimiento_ArbolSecundarioSeleccion";
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(100, 552);
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.TabIndex = 1;
            this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_Vencimiento_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Solo_Trabajador_Imagen_32_B;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(754, 128);
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 394;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_Vencimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 690);
            this.Controls.Add(this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_Vencimiento_Principal);
            this.Controls.Add(this.ex_btn_P_Vencimiento_CerrarAbrir);
            this.Controls.Add(this.ex_btn_P_Vencimiento_Pagar);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_Vencimiento_Borrar);
            this.Controls.Add(this.ex_btn_P_Vencimiento_Grabar);
            this.Name = "P_Vencimiento";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_Vencimiento_FormClosed);
            this.Load += new System.EventHandler(this.P_Vencimiento_Load);
            this.Shown += new System.EventHandler(this.P_Vencimiento_Shown);
            this.SizeChanged += new System.EventHandler(this.P_Vencimiento_SizeChanged);
            this.Controls.SetChildIndex(this.ex_btn_P_Vencimiento_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Vencimiento_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Vencimiento_Pagar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Vencimiento_CerrarAbrir, 0);
            this.Controls.SetChildIndex(this.spl_P_Vencimiento_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_Scroll.ResumeLayout(false);
            this.pnl_Scroll.PerformLayout();
            this.pnl_DatosPantalla.ResumeLayout(false);
            this.pnl_DatosPantalla.PerformLayout();
            this.selsaro_TabControl1.ResumeLayout(false);
            this.tbp_Cartera.ResumeLayout(false);
            this.spl_P_Vencimiento_Principal.Panel1.ResumeLayout(false);
            this.spl_P_Vencimiento_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_Vencimiento_Principal)).EndInit();
            this.spl_P_Vencimiento_Principal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
