using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;

namespace AlleMex._3_Vistas
{
    public partial class P_VolcadoLinea
    {
        #region Selsaro_Controles_Publicos

        internal Selsaro_Label Selsaro_Label_DH { get { return ex_lbl_P_VolcadoLinea_DH; } }
        internal Selsaro_Label Selsaro_Label_Importe { get { return ex_lbl_P_VolcadoLinea_Importe; } }

        internal Selsaro_F3 Selsaro_F3_Mayor_Cuenta { get { return ex_usc_P_VolcadoLinea_Mayor_Cuenta; } }
        internal Selsaro_F3 Selsaro_F3_ClaveAnalitica { get { return ex_usc_P_VolcadoLinea_ClaveAnalitica; } }
        internal Selsaro_F3_Auxiliar Selsaro_F3_Auxiliar_Concepto { get { return ex_usc_P_VolcadoLinea_Concepto; } }

        internal Selsaro_TextBox Selsaro_TextBox_DH { get { return ex_txt_P_VolcadoLinea_DH; } }
        internal Selsaro_TextBox Selsaro_TextBox_Importe { get { return ex_txt_P_VolcadoLinea_Importe; } }
        internal Selsaro_TextBox Selsaro_TextBox_Observaciones { get { return ex_txt_P_VolcadoLinea_Observaciones; } }

        #endregion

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
            this.ex_usc_P_VolcadoLinea_Concepto = new Selsaro_Controles.Selsaro_F3_Auxiliar();
            this.ex_txt_P_VolcadoLinea_DH = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_VolcadoLinea_DH = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta = new Selsaro_Controles.Selsaro_F3();
            this.ex_txt_P_VolcadoLinea_Importe = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_VolcadoLinea_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_VolcadoLinea_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_VolcadoLinea_Importe = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica = new Selsaro_Controles.Selsaro_F3();
            this.ex_txt_P_VolcadoLinea_Observaciones = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_lbl_P_VolcadoLinea_Observaciones = new Selsaro_Controles.Selsaro_Label();
            this.SuspendLayout();
            // 
            // ex_usc_P_VolcadoLinea_Concepto
            // 
            this.ex_usc_P_VolcadoLinea_Concepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_usc_P_VolcadoLinea_Concepto.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Codigo = "";
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Descripcion = "";
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = null;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Id = -1L;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_IdEjercicio_Baja = null;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Obligatorio = true;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_Auxiliar.Selsaro_F3_Auxiliar_TipoRelacion.Ninguna;
            this.ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_Titulo = "Concepto";
            this.ex_usc_P_VolcadoLinea_Concepto.Location = new System.Drawing.Point(9, 112);
            this.ex_usc_P_VolcadoLinea_Concepto.Name = "ex_usc_P_VolcadoLinea_Concepto";
            this.ex_usc_P_VolcadoLinea_Concepto.Size = new System.Drawing.Size(736, 25);
            this.ex_usc_P_VolcadoLinea_Concepto.TabIndex = 10;
            // 
            // ex_txt_P_VolcadoLinea_DH
            // 
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_MaxLength = 1;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_VolcadoLinea_DH.Location = new System.Drawing.Point(115, 202);
            this.ex_txt_P_VolcadoLinea_DH.Name = "ex_txt_P_VolcadoLinea_DH";
            this.ex_txt_P_VolcadoLinea_DH.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_VolcadoLinea_DH.Size = new System.Drawing.Size(22, 20);
            this.ex_txt_P_VolcadoLinea_DH.TabIndex = 25;
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Evento_KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ex_txt_P_VolcadoLinea_DH_Selsaro_TextBox_Evento_KeyPress);
            this.ex_txt_P_VolcadoLinea_DH.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_VolcadoLinea_DH
            // 
            this.ex_lbl_P_VolcadoLinea_DH.AutoSize = true;
            this.ex_lbl_P_VolcadoLinea_DH.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_VolcadoLinea_DH.Location = new System.Drawing.Point(9, 209);
            this.ex_lbl_P_VolcadoLinea_DH.Name = "ex_lbl_P_VolcadoLinea_DH";
            this.ex_lbl_P_VolcadoLinea_DH.Size = new System.Drawing.Size(67, 13);
            this.ex_lbl_P_VolcadoLinea_DH.TabIndex = 76;
            this.ex_lbl_P_VolcadoLinea_DH.Text = "Debe/Haber";
            // 
            // ex_usc_P_VolcadoLinea_Mayor_Cuenta
            // 
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Codigo = "";
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Descripcion = "";
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Id = -1L;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Obligatorio = true;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Titulo = "Cuenta";
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Location = new System.Drawing.Point(9, 81);
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Name = "ex_usc_P_VolcadoLinea_Mayor_Cuenta";
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Size = new System.Drawing.Size(736, 25);
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.TabIndex = 5;
            this.ex_usc_P_VolcadoLinea_Mayor_Cuenta.Tag = "";
            // 
            // ex_txt_P_VolcadoLinea_Importe
            // 
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(235, 237, 175);
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_MaxLength = 17;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Obligatorio = true;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Tipo_Decimal_Enteros = 14;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Decimal;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_VolcadoLinea_Importe.Location = new System.Drawing.Point(115, 173);
            this.ex_txt_P_VolcadoLinea_Importe.Name = "ex_txt_P_VolcadoLinea_Importe";
            this.ex_txt_P_VolcadoLinea_Importe.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_VolcadoLinea_Importe.Size = new System.Drawing.Size(91, 20);
            this.ex_txt_P_VolcadoLinea_Importe.TabIndex = 20;
            this.ex_txt_P_VolcadoLinea_Importe.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_VolcadoLinea_Borrar
            // 
            this.ex_btn_P_VolcadoLinea_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_VolcadoLinea_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_VolcadoLinea_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_VolcadoLinea_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_VolcadoLinea_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_VolcadoLinea_Borrar.Location = new System.Drawing.Point(757, 86);
            this.ex_btn_P_VolcadoLinea_Borrar.Name = "ex_btn_P_VolcadoLinea_Borrar";
            this.ex_btn_P_VolcadoLinea_Borrar.Size = new System.Drawing.Size(28, 36);
            this.ex_btn_P_VolcadoLinea_Borrar.TabIndex = 394;
            this.ex_btn_P_VolcadoLinea_Borrar.TabStop = false;
            this.ex_btn_P_VolcadoLinea_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_VolcadoLinea_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_VolcadoLinea_Borrar.Click += new System.EventHandler(this.ex_btn_P_VolcadoLinea_Borrar_Click);
            // 
            // ex_btn_P_VolcadoLinea_Grabar
            // 
            this.ex_btn_P_VolcadoLinea_Grabar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_VolcadoLinea_Grabar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_VolcadoLinea_Grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Grabar;
            this.ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_VolcadoLinea_Grabar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_VolcadoLinea_Grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_VolcadoLinea_Grabar.Location = new System.Drawing.Point(757, 44);
            this.ex_btn_P_VolcadoLinea_Grabar.Name = "ex_btn_P_VolcadoLinea_Grabar";
            this.ex_btn_P_VolcadoLinea_Grabar.Size = new System.Drawing.Size(28, 36);
            this.ex_btn_P_VolcadoLinea_Grabar.TabIndex = 393;
            this.ex_btn_P_VolcadoLinea_Grabar.TabStop = false;
            this.ex_btn_P_VolcadoLinea_Grabar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_VolcadoLinea_Grabar.UseVisualStyleBackColor = false;
            this.ex_btn_P_VolcadoLinea_Grabar.Click += new System.EventHandler(this.ex_btn_P_VolcadoLinea_Grabar_Click);
            // 
            // ex_lbl_P_VolcadoLinea_Importe
            // 
            this.ex_lbl_P_VolcadoLinea_Importe.AutoSize = true;
            this.ex_lbl_P_VolcadoLinea_Importe.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_VolcadoLinea_Importe.Location = new System.Drawing.Point(11, 177);
            this.ex_lbl_P_VolcadoLinea_Importe.Name = "ex_lbl_P_VolcadoLinea_Importe";
            this.ex_lbl_P_VolcadoLinea_Importe.Size = new System.Drawing.Size(42, 13);
            this.ex_lbl_P_VolcadoLinea_Importe.TabIndex = 395;
            this.ex_lbl_P_VolcadoLinea_Importe.Text = "Importe";
            // 
            // ex_usc_P_VolcadoLinea_ClaveAnalitica
            // 
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.BackColor = System.Drawing.Color.Transparent;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Ancho_Codigo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_CODIGO.Normal;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Ancho_Titulo = Selsaro_Aplicacion.General.Enumerados.G_ENUM_F3_TITULO.Normal;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Codigo = "";
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Descripcion = "";
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_FechaBorrado = null;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Id = -1L;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_IdEjercicio_Baja = null;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_RELACIONADOS_Objetos_Hijos = null;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3.Selsaro_F3_TipoRelacion.Ninguna;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_Titulo = "Clave Analitica";
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Location = new System.Drawing.Point(9, 142);
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Name = "ex_usc_P_VolcadoLinea_ClaveAnalitica";
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Size = new System.Drawing.Size(736, 25);
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.TabIndex = 15;
            this.ex_usc_P_VolcadoLinea_ClaveAnalitica.Tag = "";
            // 
            // ex_txt_P_VolcadoLinea_Observaciones
            // 
            this.ex_txt_P_VolcadoLinea_Observaciones.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_BordeColor_Foco = System.Drawing.Color.Red;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_BordeColor_Normal = System.Drawing.Color.Black;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Fondo = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_MaxLength = 250;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_PasswordChar = '\0';
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_SelectionStart = 0;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_TabStop_Txt = true;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Tipo_Decimal_Decimales = 2;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Tipo_Decimal_Enteros = 9;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_UseSystemPasswordChar = false;
            this.ex_txt_P_VolcadoLinea_Observaciones.Location = new System.Drawing.Point(115, 230);
            this.ex_txt_P_VolcadoLinea_Observaciones.Name = "ex_txt_P_VolcadoLinea_Observaciones";
            this.ex_txt_P_VolcadoLinea_Observaciones.Padding = new System.Windows.Forms.Padding(2);
            this.ex_txt_P_VolcadoLinea_Observaciones.Size = new System.Drawing.Size(570, 428);
            this.ex_txt_P_VolcadoLinea_Observaciones.TabIndex = 398;
            this.ex_txt_P_VolcadoLinea_Observaciones.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_VolcadoLinea_Observaciones
            // 
            this.ex_lbl_P_VolcadoLinea_Observaciones.AutoSize = true;
            this.ex_lbl_P_VolcadoLinea_Observaciones.BackColor = System.Drawing.Color.Transparent;
            this.ex_lbl_P_VolcadoLinea_Observaciones.Location = new System.Drawing.Point(9, 237);
            this.ex_lbl_P_VolcadoLinea_Observaciones.Name = "ex_lbl_P_VolcadoLinea_Observaciones";
            this.ex_lbl_P_VolcadoLinea_Observaciones.Size = new System.Drawing.Size(78, 13);
            this.ex_lbl_P_VolcadoLinea_Observaciones.TabIndex = 399;
            this.ex_lbl_P_VolcadoLinea_Observaciones.Text = "Observaciones";
            // 
            // P_VolcadoLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_txt_P_VolcadoLinea_Observaciones);
            this.Controls.Add(this.ex_lbl_P_VolcadoLinea_Observaciones);
            this.Controls.Add(this.ex_usc_P_VolcadoLinea_ClaveAnalitica);
            this.Controls.Add(this.ex_lbl_P_VolcadoLinea_Importe);
            this.Controls.Add(this.ex_btn_P_VolcadoLinea_Borrar);
            this.Controls.Add(this.ex_btn_P_VolcadoLinea_Grabar);
            this.Controls.Add(this.ex_usc_P_VolcadoLinea_Concepto);
            this.Controls.Add(this.ex_txt_P_VolcadoLinea_DH);
            this.Controls.Add(this.ex_lbl_P_VolcadoLinea_DH);
            this.Controls.Add(this.ex_usc_P_VolcadoLinea_Mayor_Cuenta);
            this.Controls.Add(this.ex_txt_P_VolcadoLinea_Importe);
            this.Name = "P_VolcadoLinea";
            this.Load += new System.EventHandler(this.P_VolcadoLinea_Load);
            this.Shown += new System.EventHandler(this.P_VolcadoLinea_Shown);
            this.Controls.SetChildIndex(this.ex_txt_P_VolcadoLinea_Importe, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_VolcadoLinea_Mayor_Cuenta, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_VolcadoLinea_DH, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_VolcadoLinea_DH, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_VolcadoLinea_Concepto, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_VolcadoLinea_Grabar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_VolcadoLinea_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_VolcadoLinea_Importe, 0);
            this.Controls.SetChildIndex(this.ex_usc_P_VolcadoLinea_ClaveAnalitica, 0);
            this.Controls.SetChildIndex(this.ex_lbl_P_VolcadoLinea_Observaciones, 0);
            this.Controls.SetChildIndex(this.ex_txt_P_VolcadoLinea_Observaciones, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_F3_Auxiliar ex_usc_P_VolcadoLinea_Concepto;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_VolcadoLinea_DH;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_VolcadoLinea_DH;
        private Selsaro_Controles.Selsaro_F3 ex_usc_P_VolcadoLinea_Mayor_Cuenta;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_VolcadoLinea_Importe;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoLinea_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_VolcadoLinea_Grabar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_VolcadoLinea_Importe;
        private Selsaro_Controles.Selsaro_F3 ex_usc_P_VolcadoLinea_ClaveAnalitica;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_VolcadoLinea_Observaciones;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_VolcadoLinea_Observaciones;
    }
}
