namespace CalraVo._3_Vistas
{
    partial class P_PedidoCompraCabecera_Procesos
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.selsaro_GroupBox1 = new Selsaro_Controles.Selsaro_GroupBox();
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa = new Selsaro_Controles.Selsaro_RadioButton();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL = new Selsaro_Controles.Selsaro_TabControl();
            this.tbp_Cerrar = new System.Windows.Forms.TabPage();
            this.selsaro_GroupBox2 = new Selsaro_Controles.Selsaro_GroupBox();
            this.selsaro_Label_SinColor5 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor2 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso = new Selsaro_Controles.Selsaro_Button();
            this.selsaro_Label_SinColor3 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado = new Selsaro_Controles.Selsaro_TextBox();
            this.tbp_Abrir = new System.Windows.Forms.TabPage();
            this.selsaro_GroupBox3 = new Selsaro_Controles.Selsaro_GroupBox();
            this.selsaro_Label_SinColor7 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label_SinColor10 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso = new Selsaro_Controles.Selsaro_Button();
            this.selsaro_Label_SinColor8 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado = new Selsaro_Controles.Selsaro_TextBox();
            this.tbp_Copiar = new System.Windows.Forms.TabPage();
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso = new Selsaro_Controles.Selsaro_Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.selsaro_Label_SinColor6 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen = new Selsaro_Controles.Selsaro_TextBox();
            this.pnl_ProveedoresASeleccionar_Filtros = new System.Windows.Forms.Panel();
            this.selsaro_Label2 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label3 = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label_SinColor1 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label7 = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.panel2 = new System.Windows.Forms.Panel();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.selsaro_Label4 = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta = new Selsaro_Controles.Selsaro_CheckBox();
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas = new Selsaro_Controles.Selsaro_CheckBox();
            this.selsaro_Label_SinColor4 = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.selsaro_Label9 = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar = new Selsaro_Controles.Selsaro_Button();
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir = new Selsaro_Controles.Selsaro_Button();
            this.selsaro_Button1 = new Selsaro_Controles.Selsaro_Button();
            this.selsaro_GroupBox1.SuspendLayout();
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.SuspendLayout();
            this.tbp_Cerrar.SuspendLayout();
            this.selsaro_GroupBox2.SuspendLayout();
            this.tbp_Abrir.SuspendLayout();
            this.selsaro_GroupBox3.SuspendLayout();
            this.tbp_Copiar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.pnl_ProveedoresASeleccionar_Filtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado)).BeginInit();
            this.SuspendLayout();
            // 
            // selsaro_GroupBox1
            // 
            this.selsaro_GroupBox1.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total);
            this.selsaro_GroupBox1.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo);
            this.selsaro_GroupBox1.Controls.Add(this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa);
            this.selsaro_GroupBox1.Controls.Add(this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados);
            this.selsaro_GroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.selsaro_GroupBox1.Location = new System.Drawing.Point(12, 8);
            this.selsaro_GroupBox1.Name = "selsaro_GroupBox1";
            this.selsaro_GroupBox1.Size = new System.Drawing.Size(736, 66);
            this.selsaro_GroupBox1.TabIndex = 70;
            this.selsaro_GroupBox1.TabStop = false;
            this.selsaro_GroupBox1.Text = "REGISTROS";
            // 
            // ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados
            // 
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.AutoSize = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Location = new System.Drawing.Point(15, 18);
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Name = "ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados";
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Size = new System.Drawing.Size(150, 17);
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.TabIndex = 2;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.TabStop = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.Text = "Registros seleccionados";
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.UseVisualStyleBackColor = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados.CheckedChanged += new System.EventHandler(this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Seleccionados_CheckedChanged);
            // 
            // ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa
            // 
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.AutoSize = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Selsaro_RadioButton_Bloqueable = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Selsaro_RadioButton_Obligatorio = false;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Location = new System.Drawing.Point(15, 41);
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Name = "ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa";
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Size = new System.Drawing.Size(150, 17);
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.TabIndex = 3;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.TabStop = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.Text = "Registros de la bolsa";
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.UseVisualStyleBackColor = true;
            this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa.CheckedChanged += new System.EventHandler(this.ex_rdb_P_PedidoCompraCabecera_Procesos_Registros_Bolsa_CheckedChanged);
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Location = new System.Drawing.Point(220, 18);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Size = new System.Drawing.Size(100, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.TabIndex = 4;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total_Titulo.Text = "Total registros:";
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Location = new System.Drawing.Point(330, 18);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.TabIndex = 5;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Registros_Total.Text = "0";
            // 
            // ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL
            // 
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Controls.Add(this.tbp_Copiar);
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Controls.Add(this.tbp_Abrir);
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Controls.Add(this.tbp_Cerrar);
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Location = new System.Drawing.Point(12, 80);
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Name = "ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL";
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.Size = new System.Drawing.Size(736, 578);
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.SelectedIndex = 0;
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.TabIndex = 6;
            // 
            // tbp_Cerrar
            // 
            this.tbp_Cerrar.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado);
            this.tbp_Cerrar.Controls.Add(this.selsaro_Label_SinColor3);
            this.tbp_Cerrar.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso);
            this.tbp_Cerrar.Controls.Add(this.selsaro_GroupBox2);
            this.tbp_Cerrar.Location = new System.Drawing.Point(4, 22);
            this.tbp_Cerrar.Name = "tbp_Cerrar";
            this.tbp_Cerrar.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Cerrar.Size = new System.Drawing.Size(728, 552);
            this.tbp_Cerrar.TabIndex = 7;
            this.tbp_Cerrar.Text = "Cerrar";
            this.tbp_Cerrar.UseVisualStyleBackColor = true;
            // 
            // selsaro_GroupBox2
            // 
            this.selsaro_GroupBox2.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados);
            this.selsaro_GroupBox2.Controls.Add(this.selsaro_Label_SinColor2);
            this.selsaro_GroupBox2.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos);
            this.selsaro_GroupBox2.Controls.Add(this.selsaro_Label_SinColor5);
            this.selsaro_GroupBox2.Location = new System.Drawing.Point(10, 6);
            this.selsaro_GroupBox2.Name = "selsaro_GroupBox2";
            this.selsaro_GroupBox2.Size = new System.Drawing.Size(203, 75);
            this.selsaro_GroupBox2.TabIndex = 8;
            this.selsaro_GroupBox2.TabStop = false;
            this.selsaro_GroupBox2.Text = "RESUMEN DE REGISTROS";
            // 
            // selsaro_Label_SinColor5
            // 
            this.selsaro_Label_SinColor5.AutoSize = true;
            this.selsaro_Label_SinColor5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor5.Location = new System.Drawing.Point(35, 21);
            this.selsaro_Label_SinColor5.Name = "selsaro_Label_SinColor5";
            this.selsaro_Label_SinColor5.Size = new System.Drawing.Size(60, 16);
            this.selsaro_Label_SinColor5.TabIndex = 9;
            this.selsaro_Label_SinColor5.Text = "Abiertos";
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.ForeColor = System.Drawing.Color.ForestGreen;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.Location = new System.Drawing.Point(133, 21);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.TabIndex = 10;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Abiertos.Text = "0";
            // 
            // selsaro_Label_SinColor2
            // 
            this.selsaro_Label_SinColor2.AutoSize = true;
            this.selsaro_Label_SinColor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor2.Location = new System.Drawing.Point(35, 46);
            this.selsaro_Label_SinColor2.Name = "selsaro_Label_SinColor2";
            this.selsaro_Label_SinColor2.Size = new System.Drawing.Size(64, 16);
            this.selsaro_Label_SinColor2.TabIndex = 11;
            this.selsaro_Label_SinColor2.Text = "Cerrados";
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.Location = new System.Drawing.Point(133, 46);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.TabIndex = 12;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Cerrar_Total_Cerrados.Text = "0";
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ESTADO_EN_CURSO_;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Selsaro_Button_ToolTip = "Cerrar pedidos de compra";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Location = new System.Drawing.Point(606, 6);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Size = new System.Drawing.Size(116, 30);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.TabIndex = 13;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Text = "Iniciar proceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_IniciarProceso_Click);
            // 
            // selsaro_Label_SinColor3
            // 
            this.selsaro_Label_SinColor3.AutoSize = true;
            this.selsaro_Label_SinColor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor3.Location = new System.Drawing.Point(6, 88);
            this.selsaro_Label_SinColor3.Name = "selsaro_Label_SinColor3";
            this.selsaro_Label_SinColor3.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor3.TabIndex = 14;
            this.selsaro_Label_SinColor3.Text = "RESULTADO";
            // 
            // ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado
            // 
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Location = new System.Drawing.Point(10, 117);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Name = "ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.Size = new System.Drawing.Size(712, 429);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Cerrar_Resultado.TabIndex = 15;
            // 
            // tbp_Abrir
            // 
            this.tbp_Abrir.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado);
            this.tbp_Abrir.Controls.Add(this.selsaro_Label_SinColor8);
            this.tbp_Abrir.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso);
            this.tbp_Abrir.Controls.Add(this.selsaro_GroupBox3);
            this.tbp_Abrir.Location = new System.Drawing.Point(4, 22);
            this.tbp_Abrir.Name = "tbp_Abrir";
            this.tbp_Abrir.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Abrir.Size = new System.Drawing.Size(728, 552);
            this.tbp_Abrir.TabIndex = 16;
            this.tbp_Abrir.Text = "Abrir";
            this.tbp_Abrir.UseVisualStyleBackColor = true;
            // 
            // selsaro_GroupBox3
            // 
            this.selsaro_GroupBox3.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados);
            this.selsaro_GroupBox3.Controls.Add(this.selsaro_Label_SinColor10);
            this.selsaro_GroupBox3.Controls.Add(this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos);
            this.selsaro_GroupBox3.Controls.Add(this.selsaro_Label_SinColor7);
            this.selsaro_GroupBox3.Location = new System.Drawing.Point(10, 6);
            this.selsaro_GroupBox3.Name = "selsaro_GroupBox3";
            this.selsaro_GroupBox3.Size = new System.Drawing.Size(203, 75);
            this.selsaro_GroupBox3.TabIndex = 17;
            this.selsaro_GroupBox3.TabStop = false;
            this.selsaro_GroupBox3.Text = "RESUMEN DE REGISTROS";
            // 
            // selsaro_Label_SinColor7
            // 
            this.selsaro_Label_SinColor7.AutoSize = true;
            this.selsaro_Label_SinColor7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor7.Location = new System.Drawing.Point(35, 21);
            this.selsaro_Label_SinColor7.Name = "selsaro_Label_SinColor7";
            this.selsaro_Label_SinColor7.Size = new System.Drawing.Size(60, 16);
            this.selsaro_Label_SinColor7.TabIndex = 18;
            this.selsaro_Label_SinColor7.Text = "Abiertos";
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.ForeColor = System.Drawing.Color.ForestGreen;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.Location = new System.Drawing.Point(133, 21);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.TabIndex = 19;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Abiertos.Text = "0";
            // 
            // selsaro_Label_SinColor10
            // 
            this.selsaro_Label_SinColor10.AutoSize = true;
            this.selsaro_Label_SinColor10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor10.Location = new System.Drawing.Point(35, 46);
            this.selsaro_Label_SinColor10.Name = "selsaro_Label_SinColor10";
            this.selsaro_Label_SinColor10.Size = new System.Drawing.Size(64, 16);
            this.selsaro_Label_SinColor10.TabIndex = 20;
            this.selsaro_Label_SinColor10.Text = "Cerrados";
            // 
            // ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados
            // 
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.AutoSize = true;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.ForeColor = System.Drawing.Color.Maroon;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.Location = new System.Drawing.Point(133, 46);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.Name = "ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados";
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.Size = new System.Drawing.Size(15, 16);
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.TabIndex = 21;
            this.ex_lbl_P_PedidoCompraCabecera_Procesos_Abrir_Total_Cerrados.Text = "0";
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ESTADO_EN_CURSO_;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Selsaro_Button_ToolTip = "Abrir pedidos de compra";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Location = new System.Drawing.Point(606, 6);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Size = new System.Drawing.Size(116, 30);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.TabIndex = 22;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Text = "Iniciar proceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_IniciarProceso_Click);
            // 
            // selsaro_Label_SinColor8
            // 
            this.selsaro_Label_SinColor8.AutoSize = true;
            this.selsaro_Label_SinColor8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor8.Location = new System.Drawing.Point(6, 88);
            this.selsaro_Label_SinColor8.Name = "selsaro_Label_SinColor8";
            this.selsaro_Label_SinColor8.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor8.TabIndex = 23;
            this.selsaro_Label_SinColor8.Text = "RESULTADO";
            // 
            // ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado
            // 
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Location = new System.Drawing.Point(10, 117);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Name = "ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.Size = new System.Drawing.Size(712, 429);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Abrir_Resultado.TabIndex = 24;
            // 
            // tbp_Copiar
            // 
            this.tbp_Copiar.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen);
            this.tbp_Copiar.Controls.Add(this.selsaro_Label_SinColor6);
            this.tbp_Copiar.Controls.Add(this.panel1);
            this.tbp_Copiar.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso);
            this.tbp_Copiar.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado);
            this.tbp_Copiar.Controls.Add(this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa);
            this.tbp_Copiar.Controls.Add(this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha);
            this.tbp_Copiar.Location = new System.Drawing.Point(4, 22);
            this.tbp_Copiar.Name = "tbp_Copiar";
            this.tbp_Copiar.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Copiar.Size = new System.Drawing.Size(728, 552);
            this.tbp_Copiar.TabIndex = 25;
            this.tbp_Copiar.Text = "Copiar";
            this.tbp_Copiar.UseVisualStyleBackColor = true;
            // 
            // ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha
            // 
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Bloqueable = true;
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion = "Fecha";
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha = "  /  /";
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_Obligatorio = true;
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Location = new System.Drawing.Point(4, 6);
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Name = "ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha";
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.Size = new System.Drawing.Size(219, 22);
            this.ex_usc_P_PedidoCompraCabecera_Procesos_Copiar_Fecha.TabIndex = 26;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion._NINGUNO;
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Titulo = "Empresa";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Location = new System.Drawing.Point(4, 31);
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Name = "ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.Size = new System.Drawing.Size(596, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empresa.TabIndex = 27;
            // 
            // ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado
            // 
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = "";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_RELACIONAL_TipoRelacion = Selsaro_Controles.Selsaro_F3_SoloSeleccion.Selsaro_F3_SoloSeleccion_TipoRelacion._NINGUNO;
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Titulo = "Empleado";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Location = new System.Drawing.Point(4, 56);
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Name = "ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado";
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.Size = new System.Drawing.Size(596, 22);
            this.ex_usc_F3_P_PedidoCompraCabecera_Procesos_Copiar_Empleado.TabIndex = 28;
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ESTADO_EN_CURSO_;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Selsaro_Button_ToolTip = "Copiar pedidos de compra a los proveedores seleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Location = new System.Drawing.Point(606, 6);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Size = new System.Drawing.Size(116, 30);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.TabIndex = 29;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Text = "Iniciar proceso";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_IniciarProceso_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.Location = new System.Drawing.Point(4, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(720, 330);
            this.panel1.TabIndex = 30;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(351, 0);
            this.splitContainer1.Panel1.Controls.Add(this.selsaro_Label_SinColor1);
            this.splitContainer1.Panel1.Controls.Add(this.pnl_ProveedoresASeleccionar_Filtros);
            this.splitContainer1.Panel1.Controls.Add(this.selsaro_Label7);
            this.splitContainer1.Panel1.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos);
            this.splitContainer1.Panel1.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados);
            this.splitContainer1.Panel1.Controls.Add(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado);
            this.splitContainer1.Panel1.Controls.Add(this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMinSize = new System.Drawing.Size(351, 0);
            this.splitContainer1.Panel2.Controls.Add(this.selsaro_Label_SinColor4);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.selsaro_Label9);
            this.splitContainer1.Panel2.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos);
            this.splitContainer1.Panel2.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar);
            this.splitContainer1.Panel2.Controls.Add(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado);
            this.splitContainer1.Panel2.Controls.Add(this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso);
            this.splitContainer1.Size = new System.Drawing.Size(720, 330);
            this.splitContainer1.SplitterDistance = 358;
            this.splitContainer1.TabIndex = 66;
            // 
            // selsaro_Label_SinColor6
            // 
            this.selsaro_Label_SinColor6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.selsaro_Label_SinColor6.AutoSize = true;
            this.selsaro_Label_SinColor6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor6.Location = new System.Drawing.Point(3, 420);
            this.selsaro_Label_SinColor6.Name = "selsaro_Label_SinColor6";
            this.selsaro_Label_SinColor6.Size = new System.Drawing.Size(133, 24);
            this.selsaro_Label_SinColor6.TabIndex = 31;
            this.selsaro_Label_SinColor6.Text = "RESULTADO";
            // 
            // ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen
            // 
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Multiline = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_ReadOnly = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Location = new System.Drawing.Point(4, 448);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Name = "ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.Size = new System.Drawing.Size(720, 100);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_Resumen.TabIndex = 32;
            // 
            // pnl_ProveedoresASeleccionar_Filtros
            // 
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.selsaro_Label3);
            this.pnl_ProveedoresASeleccionar_Filtros.Controls.Add(this.selsaro_Label2);
            this.pnl_ProveedoresASeleccionar_Filtros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.pnl_ProveedoresASeleccionar_Filtros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.pnl_ProveedoresASeleccionar_Filtros.Location = new System.Drawing.Point(7, 32);
            this.pnl_ProveedoresASeleccionar_Filtros.Name = "pnl_ProveedoresASeleccionar_Filtros";
            this.pnl_ProveedoresASeleccionar_Filtros.Size = new System.Drawing.Size(340, 70);
            this.pnl_ProveedoresASeleccionar_Filtros.TabIndex = 33;
            // 
            // selsaro_Label2
            // 
            this.selsaro_Label2.AutoSize = true;
            this.selsaro_Label2.Location = new System.Drawing.Point(10, 6);
            this.selsaro_Label2.Name = "selsaro_Label2";
            this.selsaro_Label2.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label2.TabIndex = 34;
            this.selsaro_Label2.Text = "Filtros";
            // 
            // selsaro_Label3
            // 
            this.selsaro_Label3.AutoSize = true;
            this.selsaro_Label3.Location = new System.Drawing.Point(240, 6);
            this.selsaro_Label3.Name = "selsaro_Label3";
            this.selsaro_Label3.Size = new System.Drawing.Size(92, 13);
            this.selsaro_Label3.TabIndex = 35;
            this.selsaro_Label3.Text = "Escribir búsqueda";
            // 
            // ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Location = new System.Drawing.Point(8, 22);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Name = "ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros";
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.Size = new System.Drawing.Size(228, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.TabIndex = 36;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros_SelectedIndexChanged);
            // 
            // ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda
            // 
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Location = new System.Drawing.Point(240, 22);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Name = "ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Size = new System.Drawing.Size(94, 20);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.TabIndex = 37;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta
            // 
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.AutoSize = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Location = new System.Drawing.Point(8, 47);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Name = "ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Size = new System.Drawing.Size(105, 17);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.TabIndex = 38;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.Text = "Palabra completa";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.UseVisualStyleBackColor = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta.CheckedChanged += new System.EventHandler(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_PalabraCompleta_CheckedChanged);
            // 
            // ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas
            // 
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.AutoSize = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Location = new System.Drawing.Point(130, 47);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Name = "ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Size = new System.Drawing.Size(185, 17);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.TabIndex = 39;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.Text = "Sensible a mayúsculas y minúsculas";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.UseVisualStyleBackColor = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas.CheckedChanged += new System.EventHandler(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MayusculasMinusculas_CheckedChanged);
            // 
            // selsaro_Label_SinColor1
            // 
            this.selsaro_Label_SinColor1.AutoSize = true;
            this.selsaro_Label_SinColor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor1.Location = new System.Drawing.Point(3, 6);
            this.selsaro_Label_SinColor1.Name = "selsaro_Label_SinColor1";
            this.selsaro_Label_SinColor1.Size = new System.Drawing.Size(260, 18);
            this.selsaro_Label_SinColor1.TabIndex = 40;
            this.selsaro_Label_SinColor1.Text = "PROVEEDORES A SELECCIONAR";
            // 
            // selsaro_Label7
            // 
            this.selsaro_Label7.AutoSize = true;
            this.selsaro_Label7.Location = new System.Drawing.Point(6, 112);
            this.selsaro_Label7.Name = "selsaro_Label7";
            this.selsaro_Label7.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label7.TabIndex = 41;
            this.selsaro_Label7.Text = "Orden";
            // 
            // ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Location = new System.Drawing.Point(48, 107);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Name = "ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado";
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Size = new System.Drawing.Size(227, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabIndex = 42;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ninguno;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Selsaro_Button_ToolTip = "Cambiar orden del listado";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Location = new System.Drawing.Point(279, 106);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabIndex = 43;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Text = "▲";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cog;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Selsaro_Button_ToolTip = "Mostrar/Filtrar columnas";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Location = new System.Drawing.Point(9, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.TabIndex = 44;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Text = "Columnas";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_VerFiltrosCampos_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_marcartododesmarcartodo_24x24;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Selsaro_Button_ToolTip = "Seleccionar todo";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Location = new System.Drawing.Point(77, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.TabIndex = 45;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Text = "Marcar todo";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarTodo.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_MarcarTodo_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_marcardesmarcardesmarcarsiguiente_24x24;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Selsaro_Button_ToolTip = "Marcar seleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Location = new System.Drawing.Point(145, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.TabIndex = 46;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Text = "Marcar sel.";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_MarcarSeleccionados.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_MarcarSeleccionados_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES._PSFuncionalidadAdministrador_Vista_DesSeleccionarTodoDepartamentos_24x24;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Selsaro_Button_ToolTip = "Desmarcar todo";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Location = new System.Drawing.Point(213, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.TabIndex = 47;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Text = "Desm. todo";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarTodos.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_DesmarcarTodos_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.icono_marcardesmarcardesmarcarsiguiente_24x24;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Selsaro_Button_ToolTip = "Desmarcar seleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Location = new System.Drawing.Point(281, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.TabIndex = 48;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Text = "Desm. sel.";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Copiar_ProveedoresASeleccionar_DesmarcarSeleccionados_Click);
            // 
            // ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado
            // 
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Location = new System.Drawing.Point(9, 165);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Name = "ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado";
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Size = new System.Drawing.Size(338, 130);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.TabIndex = 49;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellMouseUp);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_CellValueChanged);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_ColumnHeaderMouseClick);
            // 
            // ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso
            // 
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Location = new System.Drawing.Point(9, 301);
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Name = "ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso";
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.Size = new System.Drawing.Size(338, 21);
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_BarraProgreso.TabIndex = 50;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas);
            this.panel2.Controls.Add(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta);
            this.panel2.Controls.Add(this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda);
            this.panel2.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros);
            this.panel2.Controls.Add(this.selsaro_Label4);
            this.panel2.Controls.Add(this.selsaro_Label1);
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel2.Location = new System.Drawing.Point(7, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 70);
            this.panel2.TabIndex = 51;
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Location = new System.Drawing.Point(10, 6);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(37, 13);
            this.selsaro_Label1.TabIndex = 52;
            this.selsaro_Label1.Text = "Filtros";
            // 
            // selsaro_Label4
            // 
            this.selsaro_Label4.AutoSize = true;
            this.selsaro_Label4.Location = new System.Drawing.Point(240, 6);
            this.selsaro_Label4.Name = "selsaro_Label4";
            this.selsaro_Label4.Size = new System.Drawing.Size(92, 13);
            this.selsaro_Label4.TabIndex = 53;
            this.selsaro_Label4.Text = "Escribir búsqueda";
            // 
            // ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Location = new System.Drawing.Point(8, 22);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Name = "ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros";
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.Size = new System.Drawing.Size(228, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.TabIndex = 54;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros_SelectedIndexChanged);
            // 
            // ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda
            // 
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Bloqueable = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_MaxLength = 32767;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Multiline = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_NoBloquear = true;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Obligatorio = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_ReadOnly = false;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Texto_Inicial = "";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Location = new System.Drawing.Point(240, 22);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Name = "ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda";
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Size = new System.Drawing.Size(94, 20);
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.TabIndex = 55;
            this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.ex_txt_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda_Selsaro_TextBox_Evento_TextChanged);
            // 
            // ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta
            // 
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.AutoSize = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Location = new System.Drawing.Point(8, 47);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Name = "ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Size = new System.Drawing.Size(105, 17);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.TabIndex = 56;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.Text = "Palabra completa";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.UseVisualStyleBackColor = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta.CheckedChanged += new System.EventHandler(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_PalabraCompleta_CheckedChanged);
            // 
            // ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas
            // 
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.AutoSize = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Selsaro_CheckBox_Obligatorio = false;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Location = new System.Drawing.Point(130, 47);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Name = "ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Size = new System.Drawing.Size(185, 17);
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.TabIndex = 57;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.Text = "Sensible a mayúsculas y minúsculas";
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.UseVisualStyleBackColor = true;
            this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas.CheckedChanged += new System.EventHandler(this.ex_chk_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_MayusculasMinusculas_CheckedChanged);
            // 
            // selsaro_Label_SinColor4
            // 
            this.selsaro_Label_SinColor4.AutoSize = true;
            this.selsaro_Label_SinColor4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label_SinColor4.Location = new System.Drawing.Point(3, 6);
            this.selsaro_Label_SinColor4.Name = "selsaro_Label_SinColor4";
            this.selsaro_Label_SinColor4.Size = new System.Drawing.Size(260, 18);
            this.selsaro_Label_SinColor4.TabIndex = 58;
            this.selsaro_Label_SinColor4.Text = "PROVEEDORES SELECCIONADOS";
            // 
            // selsaro_Label9
            // 
            this.selsaro_Label9.AutoSize = true;
            this.selsaro_Label9.Location = new System.Drawing.Point(6, 112);
            this.selsaro_Label9.Name = "selsaro_Label9";
            this.selsaro_Label9.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label9.TabIndex = 59;
            this.selsaro_Label9.Text = "Orden";
            // 
            // ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Location = new System.Drawing.Point(48, 107);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Name = "ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado";
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Size = new System.Drawing.Size(227, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabIndex = 60;
            this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_SelectedIndexChanged);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Ninguno;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Selsaro_Button_ToolTip = "Cambiar orden del listado";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Location = new System.Drawing.Point(279, 106);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabIndex = 61;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Text = "▲";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Cog;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Selsaro_Button_ToolTip = "Mostrar/Filtrar columnas";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Location = new System.Drawing.Point(9, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.TabIndex = 62;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Text = "Columnas";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_VerFiltrosCampos_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Borrar;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Selsaro_Button_ToolTip = "Quitar los proveedores seleccionados";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Location = new System.Drawing.Point(77, 134);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Size = new System.Drawing.Size(66, 25);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.TabIndex = 63;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Text = "Quitar sel.";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Vaciar_Click);
            // 
            // ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado
            // 
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Location = new System.Drawing.Point(9, 165);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Name = "ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado";
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.Size = new System.Drawing.Size(338, 130);
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.TabIndex = 64;
            this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado_ColumnHeaderMouseClick);
            // 
            // ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso
            // 
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Location = new System.Drawing.Point(9, 301);
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Name = "ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso";
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.Size = new System.Drawing.Size(338, 21);
            this.ex_pgb_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_BarraProgreso.TabIndex = 65;
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ESTADO_ANULADO_;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Selsaro_Button_ToolTip = "Cerrar pedidos de compra";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Location = new System.Drawing.Point(756, 88);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Size = new System.Drawing.Size(92, 30);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.TabIndex = 67;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Text = "Cerrar";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Procesos_Abrir
            // 
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GUARDAR;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Selsaro_Button_ToolTip = "Abrir pedidos de compra";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Location = new System.Drawing.Point(756, 124);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Name = "ex_btn_P_PedidoCompraCabecera_Procesos_Abrir";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Size = new System.Drawing.Size(92, 30);
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.TabIndex = 68;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Text = "Abrir";
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.UseVisualStyleBackColor = true;
            this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir_Click);
            // 
            // selsaro_Button1
            // 
            this.selsaro_Button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.selsaro_Button1.Selsaro_Button_Bloqueable = true;
            this.selsaro_Button1.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.G_IMAGENES_INTERFAZ_COPIAR;
            this.selsaro_Button1.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.selsaro_Button1.Selsaro_Button_ReadOnly = false;
            this.selsaro_Button1.Selsaro_Button_TabStop = false;
            this.selsaro_Button1.Selsaro_Button_ToolTip = "Copiar pedidos de compra a otros proveedores";
            this.selsaro_Button1.Location = new System.Drawing.Point(756, 160);
            this.selsaro_Button1.Name = "selsaro_Button1";
            this.selsaro_Button1.Size = new System.Drawing.Size(92, 30);
            this.selsaro_Button1.TabIndex = 69;
            this.selsaro_Button1.TabStop = false;
            this.selsaro_Button1.Text = "Copiar";
            this.selsaro_Button1.UseVisualStyleBackColor = true;
            this.selsaro_Button1.Click += new System.EventHandler(this.selsaro_Button1_Click);
            // 
            // P_PedidoCompraCabecera_Procesos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 670);
            this.Controls.Add(this.selsaro_Button1);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Abrir);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Procesos_Cerrar);
            this.Controls.Add(this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL);
            this.Controls.Add(this.selsaro_GroupBox1);
            this.MinimumSize = new System.Drawing.Size(876, 560);
            this.Name = "P_PedidoCompraCabecera_Procesos";
            this.Text = "Procesos de pedidos de compra";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.P_PedidoCompraCabecera_Procesos_FormClosed);
            this.Load += new System.EventHandler(this.P_PedidoCompraCabecera_Procesos_Load);
            this.Shown += new System.EventHandler(this.P_PedidoCompraCabecera_Procesos_Shown);
            this.selsaro_GroupBox1.ResumeLayout(false);
            this.selsaro_GroupBox1.PerformLayout();
            this.ex_tab_P_PedidoCompraCabecera_Procesos_TABCONTROL.ResumeLayout(false);
            this.tbp_Cerrar.ResumeLayout(false);
            this.tbp_Cerrar.PerformLayout();
            this.selsaro_GroupBox2.ResumeLayout(false);
            this.selsaro_GroupBox2.PerformLayout();
            this.tbp_Abrir.ResumeLayout(false);
            this.tbp_Abrir.PerformLayout();
            this.selsaro_GroupBox3.ResumeLayout(false);
            this.selsaro_GroupBox3.PerformLayout();
            this.tbp_Copiar.ResumeLayout(false);
            this.tbp_Copiar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnl_ProveedoresASeleccionar_Filtros.ResumeLayout(false);
            this.pnl_ProveedoresASeleccionar_Filtros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Procesos_Copiar_ProveedoresSeleccionados_Listado)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
