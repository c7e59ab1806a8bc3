using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas
{
    partial class P_EntradaMercanciaLinea_Trazabilidad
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
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.pnl_SegundaUnidad = new System.Windows.Forms.Panel();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label5 = new Selsaro_Controles.Selsaro_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad = new Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple();
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal = new System.Windows.Forms.SplitContainer();
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion();
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_SegundaUnidad.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal)).BeginInit();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.SuspendLayout();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.SuspendLayout();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Location = new System.Drawing.Point(754, 86);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Name = "ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.TabIndex = 394;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar_Click);
            // 
            // ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Location = new System.Drawing.Point(754, 44);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Name = "ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.TabIndex = 393;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar_Click);
            // 
            // ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad
            // 
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Selsaro_FechaSeleccion_Descripcion = "Fecha caducidad";
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Selsaro_FechaSeleccion_Obligatorio = false;
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Location = new System.Drawing.Point(13, 41);
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Name = "ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad";
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.Size = new System.Drawing.Size(221, 23);
            this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad.TabIndex = 20;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.Location = new System.Drawing.Point(0, 16);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.TabIndex = 420;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad
            // 
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Location = new System.Drawing.Point(431, 16);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Name = "ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Size = new System.Drawing.Size(91, 21);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.TabIndex = 50;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Location = new System.Drawing.Point(591, 222);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Size = new System.Drawing.Size(49, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.TabIndex = 418;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Text = "Cantidad";
            // 
            // ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad
            // 
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Tipo_Decimal_Decimales = 3;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.DECIMAL;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Location = new System.Drawing.Point(553, 236);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Name = "ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Size = new System.Drawing.Size(91, 22);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.TabIndex = 40;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad_Selsaro_TextBox_Evento_TextChanged);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad.Selsaro_TextBox_Evento_LostFocus += new System.EventHandler(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad_Selsaro_TextBox_Evento_LostFocus);
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.Location = new System.Drawing.Point(123, 222);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.Size = new System.Drawing.Size(73, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.TabIndex = 417;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje.Text = "Tipo embalaje";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.Location = new System.Drawing.Point(121, 236);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.Size = new System.Drawing.Size(127, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.TabIndex = 421;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SegundaUnidad
            // 
            this.pnl_SegundaUnidad.BackColor = System.Drawing.Color.White;
            this.pnl_SegundaUnidad.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor);
            this.pnl_SegundaUnidad.Controls.Add(this.selsaro_Label6);
            this.pnl_SegundaUnidad.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor);
            this.pnl_SegundaUnidad.Controls.Add(this.selsaro_Label7);
            this.pnl_SegundaUnidad.Controls.Add(this.selsaro_Label2);
            this.pnl_SegundaUnidad.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad);
            this.pnl_SegundaUnidad.Controls.Add(this.selsaro_Label4);
            this.pnl_SegundaUnidad.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor);
            this.pnl_SegundaUnidad.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad);
            this.pnl_SegundaUnidad.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor);
            this.pnl_SegundaUnidad.Location = new System.Drawing.Point(122, 272);
            this.pnl_SegundaUnidad.Name = "pnl_SegundaUnidad";
            this.pnl_SegundaUnidad.Size = new System.Drawing.Size(540, 39);
            this.pnl_SegundaUnidad.TabIndex = 422;
            this.pnl_SegundaUnidad.Visible = false;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.Location = new System.Drawing.Point(333, 16);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.TabIndex = 433;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label6
            // 
            this.selsaro_Label6.AutoSize = true;
            this.selsaro_Label6.Location = new System.Drawing.Point(366, 0);
            this.selsaro_Label6.Name = "selsaro_Label6";
            this.selsaro_Label6.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label6.TabIndex = 432;
            this.selsaro_Label6.Text = "Diferencia";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.Location = new System.Drawing.Point(234, 16);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.TabIndex = 431;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.Location = new System.Drawing.Point(276, 0);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label7.TabIndex = 430;
            this.selsaro_Label7.Text = "Trazado";
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Location = new System.Drawing.Point(161, 0);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label2.TabIndex = 429;
            this.selsaro_Label2.Text = "Movimiento";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Location = new System.Drawing.Point(464, 0);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Size = new System.Drawing.Size(54, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.TabIndex = 428;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad.Text = "2º Unidad";
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Location = new System.Drawing.Point(2, 0);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(121, 13);
            this.selsaro_Label4.TabIndex = 427;
            this.selsaro_Label4.Text = "Tipo embalaje relacional";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.Location = new System.Drawing.Point(135, 16);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.TabIndex = 426;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_Paginador
            // 
            this.ex_Paginador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ex_Paginador.Location = new System.Drawing.Point(10, 619);
            this.ex_Paginador.Name = "ex_Paginador";
            this.ex_Paginador.PaginaActual = 1;
            this.ex_Paginador.PaginasTotales = 1;
            this.ex_Paginador.Size = new System.Drawing.Size(364, 39);
            this.ex_Paginador.TabIndex = 423;
            this.ex_Paginador.TabStop = false;
            this.ex_Paginador.txt_ValorPaginaActual = 999999999;
            this.ex_Paginador.Selsaro_Paginador_Evento_Primera_Click += new System.EventHandler(this.ctu_Paginacion_Primera_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Anterior_Click += new System.EventHandler(this.ctu_Paginacion_Anterior_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Siguiente_Click += new System.EventHandler(this.ctu_Paginacion_Siguiente_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_Ultima_Click += new System.EventHandler(this.ctu_Paginacion_Ultima_Click);
            this.ex_Paginador.Selsaro_Paginador_Evento_PaginaActual_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_PaginaActual_KeyPress);
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(282, 222);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(61, 13);
            this.selsaro_Label1.TabIndex = 424;
            this.selsaro_Label1.Text = "Movimiento";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.Location = new System.Drawing.Point(256, 236);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.TabIndex = 425;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.Location = new System.Drawing.Point(355, 236);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.TabIndex = 427;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.Location = new System.Drawing.Point(396, 222);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(46, 13);
            this.selsaro_Label3.TabIndex = 426;
            this.selsaro_Label3.Text = "Trazado";
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.Location = new System.Drawing.Point(454, 236);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.Size = new System.Drawing.Size(91, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.TabIndex = 429;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // selsaro_Label5
            // 
            this.selsaro_Label5.AutoSize = true;
            this.selsaro_Label5.Location = new System.Drawing.Point(486, 222);
            this.selsaro_Label5.Name = "selsaro_Label5";
            this.selsaro_Label5.Size = new System.Drawing.Size(55, 13);
            this.selsaro_Label5.TabIndex = 428;
            this.selsaro_Label5.Text = "Diferencia";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo);
            this.panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen);
            this.panel1.Location = new System.Drawing.Point(9, 75);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 57);
            this.panel1.TabIndex = 430;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.Location = new System.Drawing.Point(2, 29);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.Size = new System.Drawing.Size(734, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.TabIndex = 425;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.Location = new System.Drawing.Point(3, 4);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.Size = new System.Drawing.Size(733, 22);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.TabIndex = 424;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad
            // 
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_Auxiliar_Ancho_Titulo = Enumerados.G_ENUM_F3_TITULO.NORMAL;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Auxiliar = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DATOAUXILIAR_MOSTRAR = false;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_2 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_3 = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_IdEjercicio_Baja = null;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Obligatorio = true;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = ((long)(-1));
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Titulo = "Lote";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Location = new System.Drawing.Point(16, 14);
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Name = "ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad";
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Size = new System.Drawing.Size(525, 22);
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.TabIndex = 10;
            this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda += new System.EventHandler(this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda);
            // 
            // ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones
            // 
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.BackColor = System.Drawing.Color.White;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_MaxLength = 250;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Permitir_CambioFuenteAutomatico = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_SelectionLength = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_Tipos = Enumerados.G_ENUM_TEXTBOX_TIPODATO.TEXTO;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Location = new System.Drawing.Point(122, 72);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Name = "ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones";
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Size = new System.Drawing.Size(605, 133);
            this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.TabIndex = 30;
            // 
            // ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones
            // 
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.AutoSize = true;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Location = new System.Drawing.Point(15, 73);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Name = "ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones";
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.TabIndex = 435;
            this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones.Text = "Observaciones";
            // 
            // spl_P_EntradaMercanciaLinea_Trazabilidad_Principal
            // 
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Location = new System.Drawing.Point(9, 138);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Name = "spl_P_EntradaMercanciaLinea_Trazabilidad_Principal";
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.selsaro_Label5);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.pnl_SegundaUnidad);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.selsaro_Label1);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.selsaro_Label3);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.Controls.Add(this.ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.Controls.Add(this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.SizeChanged += new System.EventHandler(this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal_Panel2_SizeChanged);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2Collapsed = true;
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Size = new System.Drawing.Size(739, 475);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.SplitterDistance = 637;
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.TabIndex = 436;
            // 
            // ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion
            // 
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.Location = new System.Drawing.Point(1, 1);
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.Name = "ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion";
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.Size = new System.Drawing.Size(92, 469);
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.TabIndex = 2;
            this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.Selsaro_ArbolSecundarioSeleccion_NodoSeleccion += new System.EventHandler(this.ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion);
            // 
            // ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar
            // 
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.CENTROINFORMACION;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_ToolTip = "Centro de información";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Location = new System.Drawing.Point(754, 128);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Name = "ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar";
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.TabIndex = 1004;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar_Click);
            // 
            // P_EntradaMercanciaLinea_Trazabilidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar);
            this.Controls.Add(this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar);
            this.Name = "P_EntradaMercanciaLinea_Trazabilidad";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_EntradaMercanciaLinea_Trazabilidad_FormClosed);
            this.Load += new System.EventHandler(this.P_EntradaMercanciaLinea_Trazabilidad_Load);
            this.Shown += new System.EventHandler(this.P_EntradaMercanciaLinea_Trazabilidad_Shown);
            this.SizeChanged += new System.EventHandler(this.P_EntradaMercanciaLinea_Trazabilidad_SizeChanged);
            this.Enter += new System.EventHandler(this.P_EntradaMercanciaLinea_Trazabilidad_Enter);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_Paginador, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar, 0);
            this.pnl_SegundaUnidad.ResumeLayout(false);
            this.pnl_SegundaUnidad.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.ResumeLayout(false);
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1.PerformLayout();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal)).EndInit();
            this.spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor;
        private System.Windows.Forms.Panel pnl_SegundaUnidad;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label2;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad;
        private Selsaro_Controles.Selsaro_Label selsaro_Label4;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label3;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label5;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label6;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor;
        private Selsaro_Controles.Selsaro_Label selsaro_Label7;
        private System.Windows.Forms.Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Observaciones;
        private System.Windows.Forms.SplitContainer spl_P_EntradaMercanciaLinea_Trazabilidad_Principal;
        private Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar;
    }
}
