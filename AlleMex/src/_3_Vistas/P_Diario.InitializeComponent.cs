/*
 * Creates and lays out this form's controls, suspending layout while it sets up grids, buttons and
 * tabs.
 */
using Selsaro_Formularios;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Imagenes;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        /// <summary>
        /// Creates every control before configuring any, since panels and tab pages add children
        /// that must already exist; setup continues in the later parts.
        /// </summary>
        private void InitializeComponent()
        {
            ex_btn_P_Diario_Cabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            ex_usc_P_Diario_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            selsaro_Panel_Degradado1 = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_lbl_P_Diario_TiposAsientos_Volcado = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label14 = new Selsaro_Controles.Selsaro_Label();
            ex_rdb_P_Diario_TiposAsientos_Normal = new Selsaro_Controles.Selsaro_RadioButton();
            ex_lbl_P_Diario_TiposAsientos_Cierre = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_Diario_TiposAsientos_Apertura = new Selsaro_Controles.Selsaro_Label();
            ex_lbl_P_Diario_TiposAsientos_Regularizacion = new Selsaro_Controles.Selsaro_Label();
            ex_rdb_P_Diario_TiposAsientos_Cierre = new Selsaro_Controles.Selsaro_RadioButton();
            ex_rdb_P_Diario_TiposAsientos_Volcado = new Selsaro_Controles.Selsaro_RadioButton();
            ex_rdb_P_Diario_TiposAsientos_Apertura = new Selsaro_Controles.Selsaro_RadioButton();
            ex_rdb_P_Diario_TiposAsientos_Regularizacion = new Selsaro_Controles.Selsaro_RadioButton();
            ex_tbc_Principal = new Selsaro_Controles.Selsaro_TabControl();
            tbp_Lineas = new TabPage();
            ex_btn_P_Diario_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Lineas_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            ex_lbl_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            tbc_P_Diario_Cabeceras = new Selsaro_Controles.Selsaro_TabControl();
            tbp_Asientos_Todos = new TabPage();
            ex_btn_P_Diario_Cabeceras_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Cabeceras = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Cabeceras_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Cabeceras_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Cabeceras = new Selsaro_Controles.Selsaro_DataGridView();
            tbp_Asientos_DelDia = new TabPage();
            ex_lbl_P_Diario_Cabeceras_DelDia_Dia = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DelDia_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Cabeceras_DelDia = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DelDia_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label8 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DelDia_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DelDia_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Cabeceras_DelDia = new Selsaro_Controles.Selsaro_DataGridView();
            tbp_Asientos_DeLaSemana = new TabPage();
            ex_lbl_P_Diario_Cabeceras_DeLaSemana_Semana = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Cabeceras_DeLaSemana = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label10 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DeLaSemana_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Cabeceras_DeLaSemana = new Selsaro_Controles.Selsaro_DataGridView();
            tbp_Asientos_DelMes = new TabPage();
            ex_lbl_P_Diario_Cabeceras_DelMes_Mes = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DelMes_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Cabeceras_DelMes = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DelMes_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label11 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_DelMes_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_DelMes_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Cabeceras_DelMes = new Selsaro_Controles.Selsaro_DataGridView();
            tbp_Asientos_Descuadre = new TabPage();
            ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar = new Selsaro_Controles.Selsaro_Button();
            ex_pgb_P_Diario_Cabeceras_Descuadre = new Selsaro_Controles.Selsaro_BarraProgreso();
            ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_Descuadre_Filtros = new Selsaro_Controles.Selsaro_Button();
            ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            selsaro_Label12 = new Selsaro_Controles.Selsaro_Label();
            ex_btn_P_Diario_Cabeceras_Descuadre_Delete = new Selsaro_Controles.Selsaro_Button();
            ex_btn_P_Diario_Cabeceras_Descuadre_Add = new Selsaro_Controles.Selsaro_Button();
            ex_dgv_P_Diario_Cabeceras_Descuadre = new Selsaro_Controles.Selsaro_DataGridView();
            selsaro_Panel_Degradado3 = new Selsaro_Controles.Selsaro_Panel_Degradado();
            ex_btn_P_Diario_Cabecera_Puntear = new Selsaro_Controles.Selsaro_Button_ConBorde();
            ex_txt_P_Diario_NumeroAsiento = new Selsaro_Controles.Selsaro_TextBox();
            ex_lbl_P_Diario_NumeroAsiento = new Selsaro_Controles.Selsaro_Label();
            splitContainer1 = new SplitContainer();
            ex_btn_P_Diario_VaciarFiltros = new Selsaro_Controles.Selsaro_Button();
            selsaro_Label6 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            ex_cbo_P_Diario_Filtros = new Selsaro_Controles.Selsaro_ComboBox();
            ex_chk_P_Diario_MayusculasMinusculas = new Selsaro_Controles.Selsaro_CheckBox();
            ex_txt_P_Diario_Busqueda = new Selsaro_Controles.Selsaro_TextBox();
            ex_chk_P_Diario_PalabraCompleta = new Selsaro_Controles.Selsaro_CheckBox();
            selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            ex_txt_P_Diario_Busqueda_NumeroAsiento = new Selsaro_Controles.Selsaro_TextBox();
            ex_tbc_P_Diario_FiltrosGenerales = new Selsaro_Controles.Selsaro_TabControl();
            tbp_Filtro_General = new TabPage();
            tbp_Filtro_PorCuentas = new TabPage();
            selsaro_Label18 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label19 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label20 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label21 = new Selsaro_Controles.Selsaro_Label();
            ex_rdb_P_Diario_Filtro_PorCuenta_O = new Selsaro_Controles.Selsaro_RadioButton();
            ex_rdb_P_Diario_Filtro_PorCuenta_Y = new Selsaro_Controles.Selsaro_RadioButton();
            ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo = new Selsaro_Controles.Selsaro_ComboBox();
            ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero = new Selsaro_Controles.Selsaro_ComboBox();
            tbp_Filtro_PorImporte = new TabPage();
            selsaro_Label17 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label16 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label15 = new Selsaro_Controles.Selsaro_Label();
            selsaro_Label13 = new Selsaro_Controles.Selsaro_Label();
            ex_rdb_P_Diario_Filtro_PorImporte_O = new Selsaro_Controles.Selsaro_RadioButton();
            ex_rdb_P_Diario_Filtro_PorImporte_Y = new Selsaro_Controles.Selsaro_RadioButton();
            ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo = new Selsaro_Controles.Selsaro_ComboBox();
            ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero = new Selsaro_Controles.Selsaro_TextBox();
            ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero = new Selsaro_Controles.Selsaro_ComboBox();
            ex_tbc_P_Diario_Filtro_NumeroAsiento = new Selsaro_Controles.Selsaro_TabControl();
            tbp_Filtro_PorNumeroAsiento = new TabPage();
            selsaro_Panel_Degradado1.SuspendLayout();
            ex_tbc_Principal.SuspendLayout();
            tbp_Lineas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Lineas).BeginInit();
            tbc_P_Diario_Cabeceras.SuspendLayout();
            tbp_Asientos_Todos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Cabeceras).BeginInit();
            tbp_Asientos_DelDia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Cabeceras_DelDia).BeginInit();
            tbp_Asientos_DeLaSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Cabeceras_DeLaSemana).BeginInit();
            tbp_Asientos_DelMes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Cabeceras_DelMes).BeginInit();
            tbp_Asientos_Descuadre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ex_dgv_P_Diario_Cabeceras_Descuadre).BeginInit();
            selsaro_Panel_Degradado3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ex_tbc_P_Diario_FiltrosGenerales.SuspendLayout();
            tbp_Filtro_General.SuspendLayout();
            tbp_Filtro_PorCuentas.SuspendLayout();
            tbp_Filtro_PorImporte.SuspendLayout();
            ex_tbc_P_Diario_Filtro_NumeroAsiento.SuspendLayout();
            tbp_Filtro_PorNumeroAsiento.SuspendLayout();
            SuspendLayout();
            // 
            // ex_btn_P_Diario_Cabecera_Grabar
            // 
            ex_btn_P_Diario_Cabecera_Grabar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ex_btn_P_Diario_Cabecera_Grabar.BackColor = Color.Maroon;
            ex_btn_P_Diario_Cabecera_Grabar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Grabar;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            ex_btn_P_Diario_Cabecera_Grabar.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Cabecera_Grabar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Cabecera_Grabar.Location = new Point(792, 44);
            ex_btn_P_Diario_Cabecera_Grabar.Name = "ex_btn_P_Diario_Cabecera_Grabar";
            ex_btn_P_Diario_Cabecera_Grabar.Size = new Size(31, 36);
            ex_btn_P_Diario_Cabecera_Grabar.TabIndex = 60;
            ex_btn_P_Diario_Cabecera_Grabar.TabStop = false;
            ex_btn_P_Diario_Cabecera_Grabar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Cabecera_Grabar.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Cabecera_Grabar.Click += ex_btn_P_Diario_Cabecera_Grabar_Click;
            // 
            // ex_usc_P_Diario_Fecha
            // 
            ex_usc_P_Diario_Fecha.BackColor = Color.Transparent;
            ex_usc_P_Diario_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            ex_usc_P_Diario_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            ex_usc_P_Diario_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            ex_usc_P_Diario_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            ex_usc_P_Diario_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            ex_usc_P_Diario_Fecha.Location = new Point(18, 64);
            ex_usc_P_Diario_Fecha.Name = "ex_usc_P_Diario_Fecha";
            ex_usc_P_Diario_Fecha.Size = new Size(158, 22);
            ex_usc_P_Diario_Fecha.TabIndex = 1;
            // 
            // selsaro_Panel_Degradado1
            // 
            selsaro_Panel_Degradado1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            selsaro_Panel_Degradado1.BorderStyle = BorderStyle.FixedSingle;
            selsaro_Panel_Degradado1.Controls.Add(ex_lbl_P_Diario_TiposAsientos_Volcado);
            selsaro_Panel_Degradado1.Controls.Add(selsaro_Label14);
            selsaro_Panel_Degradado1.Controls.Add(ex_rdb_P_Diario_TiposAsientos_Normal);
            selsaro_Panel_Degradado1.Controls.Add(ex_lbl_P_Diario_TiposAsientos_Cierre);
            selsaro_Panel_Degradado1.Controls.Add(ex_lbl_P_Diario_TiposAsientos_Apertura);
            selsaro_Panel_Degradado1.Controls.Add(ex_lbl_P_Diario_TiposAsientos_Regularizacion);
            selsaro_Panel_Degradado1.Controls.Add(ex_rdb_P_Diario_TiposAsientos_Cierre);
            selsaro_Panel_Degradado1.Controls.Add(ex_rdb_P_Diario_TiposAsientos_Volcado);
            selsaro_Panel_Degradado1.Controls.Add(ex_rdb_P_Diario_TiposAsientos_Apertura);
            selsaro_Panel_Degradado1.Controls.Add(ex_rdb_P_Diario_TiposAsientos_Regularizacion);
            selsaro_Panel_Degradado1.Selsaro_Panel_Degradado_Color_Borde = Color.Gainsboro;
            selsaro_Panel_Degradado1.Selsaro_Panel_Degradado_Color_Desde = Color.Transparent;
            selsaro_Panel_Degradado1.Selsaro_Panel_Degradado_Color_Hasta = Color.Transparent;
            selsaro_Panel_Degradado1.Selsaro_Panel_Degradado_TipoDegradado = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            selsaro_Panel_Degradado1.Location = new Point(3, 91);
            selsaro_Panel_Degradado1.Name = "selsaro_Panel_Degradado1";
            selsaro_Panel_Degradado1.Size = new Size(241, 126);
            selsaro_Panel_Degradado1.TabIndex = 92;
            // 
            // ex_lbl_P_Diario_TiposAsientos_Volcado
            // 
            ex_lbl_P_Diario_TiposAsientos_Volcado.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ex_lbl_P_Diario_TiposAsientos_Volcado.BackColor = Color.White;
            ex_lbl_P_Diario_TiposAsientos_Volcado.Location = new Point(78, 42);
            ex_lbl_P_Diario_TiposAsientos_Volcado.Name = "ex_lbl_P_Diario_TiposAsientos_Volcado";
            ex_lbl_P_Diario_TiposAsientos_Volcado.Size = new Size(158, 15);
            ex_lbl_P_Diario_TiposAsientos_Volcado.TabIndex = 94;
            ex_lbl_P_Diario_TiposAsientos_Volcado.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // selsaro_Label14
            // 
            selsaro_Label14.AutoSize = true;
            selsaro_Label14.BackColor = Color.Transparent;
            selsaro_Label14.Location = new Point(4, 2);
            selsaro_Label14.Name = "selsaro_Label14";
            selsaro_Label14.Size = new Size(114, 13);
            selsaro_Label14.TabIndex = 93;
            selsaro_Label14.Text = "TIPOS DE ASIENTOS";
            // 
            // ex_rdb_P_Diario_TiposAsientos_Normal
            // 
            ex_rdb_P_Diario_TiposAsientos_Normal.AutoSize = true;
            ex_rdb_P_Diario_TiposAsientos_Normal.BackColor = Color.Transparent;
            ex_rdb_P_Diario_TiposAsientos_Normal.Checked = true;
            ex_rdb_P_Diario_TiposAsientos_Normal.Selsaro_RadioButton_Bloqueable = true;
            ex_rdb_P_Diario_TiposAsientos_Normal.Selsaro_RadioButton_Obligatorio = false;
            ex_rdb_P_Diario_TiposAsientos_Normal.Selsaro_RadioButton_ReadOnly = false;
            ex_rdb_P_Diario_TiposAsientos_Normal.Location = new Point(8, 19);
            ex_rdb_P_Diario_TiposAsientos_Normal.Margin = new Padding(3, 4, 3, 4);
            ex_rdb_P_Diario_TiposAsientos_Normal.Name = "ex_rdb_P_Diario_TiposAsientos_Normal";
            ex_rdb_P_Diario_TiposAsientos_Normal.Size = new Size(58, 17);
            ex_rdb_P_Diario_TiposAsientos_Normal.TabIndex = 10;
            ex_rdb_P_Diario_TiposAsientos_Normal.TabStop = true;
            ex_rdb_P_Diario_TiposAsientos_Normal.Text = "Normal";
            ex_rdb_P_Diario_TiposAsientos_Normal.UseVisualStyleBackColor = true;
            // 
            // ex_lbl_P_Diario_TiposAsientos_Cierre
            // 
            ex_lbl_P_Diario_TiposAsientos_Cierre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ex_lbl_P_Diario_TiposAsientos_Cierre.BackColor = Color.White;
            ex_lbl_P_Diario_TiposAsientos_Cierre.Location = new Point(109, 105);
            ex_lbl_P_Diario_TiposAsientos_Cierre.Name = "ex_lbl_P_Diario_TiposAsientos_Cierre";
            ex_lbl_P_Diario_TiposAsientos_Cierre.Size = new Size(127, 15);
            ex_lbl_P_Diario_TiposAsientos_Cierre.TabIndex = 89;
            ex_lbl_P_Diario_TiposAsientos_Cierre.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_Diario_TiposAsientos_Apertura
            // 
            ex_lbl_P_Diario_TiposAsientos_Apertura.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ex_lbl_P_Diario_TiposAsientos_Apertura.BackColor = Color.White;
            ex_lbl_P_Diario_TiposAsientos_Apertura.Location = new Point(109, 63);
            ex_lbl_P_Diario_TiposAsientos_Apertura.Name = "ex_lbl_P_Diario_TiposAsientos_Apertura";
            ex_lbl_P_Diario_TiposAsientos_Apertura.Size = new Size(126, 15);
            ex_lbl_P_Diario_TiposAsientos_Apertura.TabIndex = 90;
            ex_lbl_P_Diario_TiposAsientos_Apertura.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ex_lbl_P_Diario_TiposAsientos_Regularizacion
            // 
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.BackColor = Color.White;
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.Location = new Point(109, 84);
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.Name = "ex_lbl_P_Diario_TiposAsientos_Regularizacion";
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.Size = new Size(126, 15);
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.TabIndex = 85;
            ex_lbl_P_Diario_TiposAsientos_Regularizacion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ex_rdb_P_Diario_TiposAsientos_Cierre
            // 
            ex_rdb_P_Diario_TiposAsientos_Cierre.AutoSize = true;
            ex_rdb_P_Diario_TiposAsientos_Cierre.BackColor = Color.Transparent;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Enabled = false;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Selsaro_RadioButton_Bloqueable = true;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Selsaro_RadioButton_Obligatorio = false;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Selsaro_RadioButton_ReadOnly = false;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Location = new Point(8, 103);
            ex_rdb_P_Diario_TiposAsientos_Cierre.Margin = new Padding(3, 4, 3, 4);
            ex_rdb_P_Diario_TiposAsientos_Cierre.Name = "ex_rdb_P_Diario_TiposAsientos_Cierre";
            ex_rdb_P_Diario_TiposAsientos_Cierre.Size = new Size(52, 17);
            ex_rdb_P_Diario_TiposAsientos_Cierre.TabIndex = 14;
            ex_rdb_P_Diario_TiposAsientos_Cierre.TabStop = true;
            ex_rdb_P_Diario_TiposAsientos_Cierre.Text = "Cierre";
            ex_rdb_P_Diario_TiposAsientos_Cierre.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_Diario_TiposAsientos_Volcado
            // 
            ex_rdb_P_Diario_TiposAsientos_Volcado.AutoSize = true;
            ex_rdb_P_Diario_TiposAsientos_Volcado.BackColor = Color.Transparent;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Enabled = false;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Selsaro_RadioButton_Bloqueable = true;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Selsaro_RadioButton_Obligatorio = false;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Selsaro_RadioButton_ReadOnly = false;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Location = new Point(8, 40);
            ex_rdb_P_Diario_TiposAsientos_Volcado.Margin = new Padding(3, 4, 3, 4);
            ex_rdb_P_Diario_TiposAsientos_Volcado.Name = "ex_rdb_P_Diario_TiposAsientos_Volcado";
            ex_rdb_P_Diario_TiposAsientos_Volcado.Size = new Size(64, 17);
            ex_rdb_P_Diario_TiposAsientos_Volcado.TabIndex = 86;
            ex_rdb_P_Diario_TiposAsientos_Volcado.TabStop = true;
            ex_rdb_P_Diario_TiposAsientos_Volcado.Text = "Volcado";
            ex_rdb_P_Diario_TiposAsientos_Volcado.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_Diario_TiposAsientos_Apertura
            // 
            ex_rdb_P_Diario_TiposAsientos_Apertura.AutoSize = true;
            ex_rdb_P_Diario_TiposAsientos_Apertura.BackColor = Color.Transparent;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Enabled = false;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Selsaro_RadioButton_Bloqueable = true;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Selsaro_RadioButton_Obligatorio = false;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Selsaro_RadioButton_ReadOnly = false;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Location = new Point(8, 61);
            ex_rdb_P_Diario_TiposAsientos_Apertura.Margin = new Padding(3, 4, 3, 4);
            ex_rdb_P_Diario_TiposAsientos_Apertura.Name = "ex_rdb_P_Diario_TiposAsientos_Apertura";
            ex_rdb_P_Diario_TiposAsientos_Apertura.Size = new Size(65, 17);
            ex_rdb_P_Diario_TiposAsientos_Apertura.TabIndex = 11;
            ex_rdb_P_Diario_TiposAsientos_Apertura.TabStop = true;
            ex_rdb_P_Diario_TiposAsientos_Apertura.Text = "Apertura";
            ex_rdb_P_Diario_TiposAsientos_Apertura.UseVisualStyleBackColor = true;
            // 
            // ex_rdb_P_Diario_TiposAsientos_Regularizacion
            // 
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.AutoSize = true;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.BackColor = Color.Transparent;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Enabled = false;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Selsaro_RadioButton_Bloqueable = true;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Selsaro_RadioButton_Obligatorio = false;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Selsaro_RadioButton_ReadOnly = false;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Location = new Point(8, 82);
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Margin = new Padding(3, 4, 3, 4);
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Name = "ex_rdb_P_Diario_TiposAsientos_Regularizacion";
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Size = new Size(95, 17);
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.TabIndex = 13;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.TabStop = true;
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.Text = "Regularizacion";
            ex_rdb_P_Diario_TiposAsientos_Regularizacion.UseVisualStyleBackColor = true;
            // 
            // ex_tbc_Principal
            // 
            ex_tbc_Principal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_tbc_Principal.Controls.Add(tbp_Lineas);
            ex_tbc_Principal.DrawMode = TabDrawMode.OwnerDrawFixed;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Cambiado = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Normal = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Fondo_TabPage_Seleccionado = Color.WhiteSmoke;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Cambiado = Color.Black;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Normal = Color.Black;
            ex_tbc_Principal.Selsaro_TabControl_Letra_TabPage_Seleccionado = Color.Black;
            ex_tbc_Principal.Location = new Point(3, 3);
            ex_tbc_Principal.Name = "ex_tbc_Principal";
            ex_tbc_Principal.SelectedIndex = 0;
            ex_tbc_Principal.Size = new Size(773, 202);
            ex_tbc_Principal.TabIndex = 1005;
            // 
            // tbp_Lineas
            // 
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_Actualizar);
            tbp_Lineas.Controls.Add(ex_pgb_P_Diario_Lineas);
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_OrdenListado);
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_Filtros);
            tbp_Lineas.Controls.Add(ex_cbo_P_Diario_Lineas_OrdenListado);
            tbp_Lineas.Controls.Add(selsaro_Label4);
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_Delete);
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_Ver);
            tbp_Lineas.Controls.Add(ex_btn_P_Diario_Lineas_Add);
            tbp_Lineas.Controls.Add(ex_dgv_P_Diario_Lineas);
            tbp_Lineas.Location = new Point(4, 22);
            tbp_Lineas.Name = "tbp_Lineas";
            tbp_Lineas.Size = new Size(765, 176);
            tbp_Lineas.TabIndex = 2;
            tbp_Lineas.Text = "Apuntes";
            tbp_Lineas.UseVisualStyleBackColor = true;
            // 
            // ex_btn_P_Diario_Lineas_Actualizar
            // 
            ex_btn_P_Diario_Lineas_Actualizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ex_btn_P_Diario_Lineas_Actualizar.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_Actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Actualizar_listados;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de apuntes";
            ex_btn_P_Diario_Lineas_Actualizar.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_Actualizar.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_Actualizar.Location = new Point(735, 35);
            ex_btn_P_Diario_Lineas_Actualizar.Name = "ex_btn_P_Diario_Lineas_Actualizar";
            ex_btn_P_Diario_Lineas_Actualizar.Size = new Size(25, 25);
            ex_btn_P_Diario_Lineas_Actualizar.TabIndex = 1013;
            ex_btn_P_Diario_Lineas_Actualizar.TabStop = false;
            ex_btn_P_Diario_Lineas_Actualizar.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Lineas_Actualizar.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_Actualizar.Click += ex_btn_P_Diario_Lineas_Actualizar_Click;
            // 
            // ex_pgb_P_Diario_Lineas
            // 
            ex_pgb_P_Diario_Lineas.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_pgb_P_Diario_Lineas.BackColor = Color.Transparent;
            ex_pgb_P_Diario_Lineas.Selsaro_BarraProgreso_Total = 0;
            ex_pgb_P_Diario_Lineas.Location = new Point(5, 151);
            ex_pgb_P_Diario_Lineas.Name = "ex_pgb_P_Diario_Lineas";
            ex_pgb_P_Diario_Lineas.Size = new Size(755, 21);
            ex_pgb_P_Diario_Lineas.TabIndex = 1011;
            ex_pgb_P_Diario_Lineas.TabStop = false;
            // 
            // ex_btn_P_Diario_Lineas_OrdenListado
            // 
            ex_btn_P_Diario_Lineas_OrdenListado.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_OrdenListado.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Listado_ordenacion;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            ex_btn_P_Diario_Lineas_OrdenListado.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_OrdenListado.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_OrdenListado.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ex_btn_P_Diario_Lineas_OrdenListado.Location = new Point(302, 7);
            ex_btn_P_Diario_Lineas_OrdenListado.Name = "ex_btn_P_Diario_Lineas_OrdenListado";
            ex_btn_P_Diario_Lineas_OrdenListado.Size = new Size(21, 21);
            ex_btn_P_Diario_Lineas_OrdenListado.TabIndex = 1008;
            ex_btn_P_Diario_Lineas_OrdenListado.TabStop = false;
            ex_btn_P_Diario_Lineas_OrdenListado.Tag = "1";
            ex_btn_P_Diario_Lineas_OrdenListado.TextAlign = ContentAlignment.MiddleLeft;
            ex_btn_P_Diario_Lineas_OrdenListado.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_OrdenListado.Click += ex_btn_P_Diario_Lineas_OrdenListado_Click;
            // 
            // ex_btn_P_Diario_Lineas_Filtros
            // 
            ex_btn_P_Diario_Lineas_Filtros.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_Filtros.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Listado_filtro;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_ToolTip = "Mostrar/Filtrar campos ";
            ex_btn_P_Diario_Lineas_Filtros.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_Filtros.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_Filtros.Location = new Point(67, 35);
            ex_btn_P_Diario_Lineas_Filtros.Name = "ex_btn_P_Diario_Lineas_Filtros";
            ex_btn_P_Diario_Lineas_Filtros.Size = new Size(25, 25);
            ex_btn_P_Diario_Lineas_Filtros.TabIndex = 1005;
            ex_btn_P_Diario_Lineas_Filtros.TabStop = false;
            ex_btn_P_Diario_Lineas_Filtros.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Lineas_Filtros.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_Filtros.Click += ex_btn_P_Diario_Lineas_Filtros_Click;
            // 
            // ex_cbo_P_Diario_Lineas_OrdenListado
            // 
            ex_cbo_P_Diario_Lineas_OrdenListado.BackColor = Color.FromArgb(255, 255, 255);
            ex_cbo_P_Diario_Lineas_OrdenListado.DrawMode = DrawMode.OwnerDrawFixed;
            ex_cbo_P_Diario_Lineas_OrdenListado.DropDownStyle = ComboBoxStyle.DropDownList;
            ex_cbo_P_Diario_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            ex_cbo_P_Diario_Lineas_OrdenListado.Selsaro_ComboBox_BorderColor = Color.Black;
            ex_cbo_P_Diario_Lineas_OrdenListado.Selsaro_ComboBox_BorderStyle = ButtonBorderStyle.Solid;
            ex_cbo_P_Diario_Lineas_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            ex_cbo_P_Diario_Lineas_OrdenListado.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ex_cbo_P_Diario_Lineas_OrdenListado.FormattingEnabled = true;
            ex_cbo_P_Diario_Lineas_OrdenListado.Location = new Point(50, 7);
            ex_cbo_P_Diario_Lineas_OrdenListado.Name = "ex_cbo_P_Diario_Lineas_OrdenListado";
            ex_cbo_P_Diario_Lineas_OrdenListado.Size = new Size(246, 21);
            ex_cbo_P_Diario_Lineas_OrdenListado.TabIndex = 1007;
            ex_cbo_P_Diario_Lineas_OrdenListado.SelectedIndexChanged += ex_cbo_P_Diario_Lineas_OrdenListado_SelectedIndexChanged;
            // 
            // selsaro_Label4
            // 
            selsaro_Label4.AutoSize = true;
            selsaro_Label4.Font = new Font("Corbel", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            selsaro_Label4.Location = new Point(8, 12);
            selsaro_Label4.Name = "selsaro_Label4";
            selsaro_Label4.Size = new Size(36, 13);
            selsaro_Label4.TabIndex = 1006;
            selsaro_Label4.Text = "Orden";
            // 
            // ex_btn_P_Diario_Lineas_Delete
            // 
            ex_btn_P_Diario_Lineas_Delete.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_Delete.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Cancelar;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_ToolTip = "Borrar apunte";
            ex_btn_P_Diario_Lineas_Delete.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_Delete.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_Delete.Location = new Point(98, 35);
            ex_btn_P_Diario_Lineas_Delete.Name = "ex_btn_P_Diario_Lineas_Delete";
            ex_btn_P_Diario_Lineas_Delete.Size = new Size(25, 25);
            ex_btn_P_Diario_Lineas_Delete.TabIndex = 1001;
            ex_btn_P_Diario_Lineas_Delete.TabStop = false;
            ex_btn_P_Diario_Lineas_Delete.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Lineas_Delete.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_Delete.Click += ex_btn_P_Diario_Lineas_Delete_Click;
            // 
            // ex_btn_P_Diario_Lineas_Ver
            // 
            ex_btn_P_Diario_Lineas_Ver.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_Ver.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Ver_anotacion;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_ToolTip = "Ver apunte";
            ex_btn_P_Diario_Lineas_Ver.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_Ver.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_Ver.Location = new Point(36, 35);
            ex_btn_P_Diario_Lineas_Ver.Name = "ex_btn_P_Diario_Lineas_Ver";
            ex_btn_P_Diario_Lineas_Ver.Size = new Size(25, 25);
            ex_btn_P_Diario_Lineas_Ver.TabIndex = 1003;
            ex_btn_P_Diario_Lineas_Ver.TabStop = false;
            ex_btn_P_Diario_Lineas_Ver.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Lineas_Ver.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_Ver.Click += ex_btn_P_Diario_Lineas_Ver_Click;
            // 
            // ex_btn_P_Diario_Lineas_Add
            // 
            ex_btn_P_Diario_Lineas_Add.BackColor = Color.Maroon;
            ex_btn_P_Diario_Lineas_Add.BackgroundImageLayout = ImageLayout.Stretch;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_Bloqueable = true;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Agregar;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_ReadOnly = false;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_TabStop = false;
            ex_btn_P_Diario_Lineas_Add.Selsaro_Button_ToolTip = "Nuevo apunte";
            ex_btn_P_Diario_Lineas_Add.FlatAppearance.BorderSize = 0;
            ex_btn_P_Diario_Lineas_Add.FlatStyle = FlatStyle.Flat;
            ex_btn_P_Diario_Lineas_Add.Location = new Point(5, 35);
            ex_btn_P_Diario_Lineas_Add.Name = "ex_btn_P_Diario_Lineas_Add";
            ex_btn_P_Diario_Lineas_Add.Size = new Size(25, 25);
            ex_btn_P_Diario_Lineas_Add.TabIndex = 1002;
            ex_btn_P_Diario_Lineas_Add.TabStop = false;
            ex_btn_P_Diario_Lineas_Add.TextAlign = ContentAlignment.BottomCenter;
            ex_btn_P_Diario_Lineas_Add.UseVisualStyleBackColor = false;
            ex_btn_P_Diario_Lineas_Add.Click += ex_btn_P_Diario_Lineas_Add_Click;
            // 
            // ex_dgv_P_Diario_Lineas
            // 
            ex_dgv_P_Diario_Lineas.AllowUserToAddRows = false;
            ex_dgv_P_Diario_Lineas.AllowUserToDeleteRows = false;
            ex_dgv_P_Diario_Lineas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ex_dgv_P_Diario_Lineas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ex_dgv_P_Diario_Lineas.ColumnHeadersHeight = 17;
            ex_dgv_P_Diario_Lineas.EnableHeadersVisualStyles = false;
            ex_dgv_P_Diario_Lineas.Location = new Point(5, 66);
            ex_dgv_P_Diario_Lineas.Name = "ex_dgv_P_Diario_Lineas";
            ex_dgv_P_Diario_Lineas.ReadOnly = true;
            ex_dgv_P_Diario_Lineas.RowHeadersVisible = false;
            ex_dgv_P_Diario_Lineas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ex_dgv_P_Diario_Lineas.Size = new Size(756, 80);
            ex_dgv_P_Diario_Lineas.TabIndex = 1004;
            ex_dgv_P_Diario_Lineas.CellClick += ex_dgv_P_Diario_Lineas_CellClick;
            ex_dgv_P_Diario_Lineas.CellDoubleClick += ex_dgv_P_Diario_Lineas_CellDoubleClick;
            ex_dgv_P_Diario_Lineas.ColumnHeaderMouseClick += ex_dgv_P_Diario_Lineas_ColumnHeaderMouseClick;
            // 
            // ex_lbl_Advertencia_Ejercicio
            // 
            ex_lbl_Advertencia_Ejercicio.AutoSize = true;
            ex_lbl_Advertencia_Ejercicio.BackColor = Color.Transparent;
            ex_lbl_Advertencia_Ejercicio.ForeColor = Color.Red;
            ex_lbl_Advertencia_Ejercicio.Location = new Point(6, 78);
            ex_lbl_Advertencia_Ejercicio.Name = "ex_lbl_Advertencia_Ejercicio";
            ex_lbl_Advertencia_Ejercicio.Size = new Size(0, 13);
            ex_lbl_Advertencia_Ejercicio.TabIndex = 1006;
            ex_lbl_Advertencia_Ejercicio.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbc_P_Diario_Cabeceras
            // 
            tbc_P_Diario_Cabeceras.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbc_P_Diario_Cabeceras.Controls.Add(tbp_Asientos_Todos);
            tbc_P_Diario_Cabeceras.Controls.Add(tbp_Asientos_DelDia);
            tbc_P_Diario_Cabeceras.Controls.Add(tbp_Asientos_DeLaSemana);
            tbc_P_Diario_Cabeceras.Controls.Add(tbp_Asientos_DelMes);
            tbc_P_Diario_Cabeceras.Controls.Add(tbp_Asientos_Descuadre);
            tbc_P_Diario_Cabeceras.DrawMode = TabDrawMode.OwnerDrawFixed;
            tbc_P_Diario_Cabeceras.Selsaro_TabControl_Fondo_TabPage_Cambiado = Color.WhiteSmoke;
            tbc_P_Diario_Cabeceras.Selsaro_TabControl_Fondo_TabPage_Normal = Color.WhiteSmoke;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
