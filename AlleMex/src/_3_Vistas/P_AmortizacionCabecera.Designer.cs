namespace AlleMex._3_Vistas
{
    partial class P_AmortizacionCabecera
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
            this.ex_btn_P_AmortizacionCabecera_Grabar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Capturar = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_Label();
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento = new Selsaro_Controles.Selsaro_TextBox();
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente = new Selsaro_Controles.Selsaro_Button();
            this.ex_lbl_P_AmortizacionCabecera_Fecha = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_AmortizacionCabecera_Fecha = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion = new Selsaro_Controles.Selsaro_Label();
            this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion = new Selsaro_Controles.Selsaro_FechaSeleccion();
            this.ex_lbl_P_AmortizacionCabecera_Naturaleza = new Selsaro_Controles.Selsaro_Label();
            this.ex_cbo_P_AmortizacionCabecera_Naturaleza = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio = new Selsaro_Controles.Selsaro_Label_SinColor();
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada = new Selsaro_Controles.Selsaro_F3();
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida = new Selsaro_Controles.Selsaro_F3_SoloSeleccion();
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.ex_pgb_P_AmortizacionCabecera_Lineas = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_dgv_P_AmortizacionCabecera_Lineas = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_Paginador = new Selsaro_Controles.Selsaro_Paginador();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_AmortizacionCabecera_Lineas)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_AmortizacionCabecera_Grabar
            // 
            this.ex_btn_P_AmortizacionCabecera_Grabar.Name = "ex_btn_P_AmortizacionCabecera_Grabar";
            this.ex_btn_P_AmortizacionCabecera_Grabar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.GRABAR;
            this.ex_btn_P_AmortizacionCabecera_Grabar.Selsaro_Button_ToolTip = "Grabar (F2)";
            this.ex_btn_P_AmortizacionCabecera_Grabar.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Grabar.Location = new System.Drawing.Point(922, 44);
            this.ex_btn_P_AmortizacionCabecera_Grabar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_AmortizacionCabecera_Grabar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Grabar_Click);
            this.ex_btn_P_AmortizacionCabecera_Grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_btn_P_AmortizacionCabecera_Borrar
            // 
            this.ex_btn_P_AmortizacionCabecera_Borrar.Name = "ex_btn_P_AmortizacionCabecera_Borrar";
            this.ex_btn_P_AmortizacionCabecera_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_AmortizacionCabecera_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_AmortizacionCabecera_Borrar.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Borrar.Location = new System.Drawing.Point(885, 44);
            this.ex_btn_P_AmortizacionCabecera_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_AmortizacionCabecera_Borrar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Borrar_Click);
            this.ex_btn_P_AmortizacionCabecera_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_btn_P_AmortizacionCabecera_CerrarAbrir
            // 
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Name = "ex_btn_P_AmortizacionCabecera_CerrarAbrir";
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Contabilidad_Cerrado;
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Selsaro_Button_ToolTip = "Cerrar / abrir";
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Location = new System.Drawing.Point(848, 44);
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_CerrarAbrir_Click);
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_AmortizacionCabecera_CerrarAbrir.Tag = "0";
            // 
            // ex_btn_P_AmortizacionCabecera_Capturar
            // 
            this.ex_btn_P_AmortizacionCabecera_Capturar.Name = "ex_btn_P_AmortizacionCabecera_Capturar";
            this.ex_btn_P_AmortizacionCabecera_Capturar.Selsaro_Button_ToolTip = "Capturar las líneas";
            this.ex_btn_P_AmortizacionCabecera_Capturar.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Capturar.Location = new System.Drawing.Point(740, 44);
            this.ex_btn_P_AmortizacionCabecera_Capturar.Size = new System.Drawing.Size(100, 36);
            this.ex_btn_P_AmortizacionCabecera_Capturar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Capturar_Click);
            this.ex_btn_P_AmortizacionCabecera_Capturar.Text = "Capturar";
            this.ex_btn_P_AmortizacionCabecera_Capturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ex_lbl_P_AmortizacionCabecera_NumeroDocumento
            // 
            this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento.Name = "ex_lbl_P_AmortizacionCabecera_NumeroDocumento";
            this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento.AutoSize = true;
            this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento.Text = "Nº documento";
            this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento.Location = new System.Drawing.Point(24, 98);
            // 
            // ex_txt_P_AmortizacionCabecera_NumeroDocumento
            // 
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Name = "ex_txt_P_AmortizacionCabecera_NumeroDocumento";
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Selsaro_TextBox_MaxLength = 20;
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Selsaro_TextBox_Tipos = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TEXTBOX_TIPODATO.Texto;
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Location = new System.Drawing.Point(150, 95);
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Size = new System.Drawing.Size(100, 20);
            this.ex_txt_P_AmortizacionCabecera_NumeroDocumento.Selsaro_TextBox_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente
            // 
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Name = "ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente";
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Selsaro_Button_ToolTip = "Buscar el código siguiente";
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Location = new System.Drawing.Point(256, 93);
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Size = new System.Drawing.Size(30, 24);
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente_Click);
            this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente.Text = "+1";
            // 
            // ex_lbl_P_AmortizacionCabecera_Fecha
            // 
            this.ex_lbl_P_AmortizacionCabecera_Fecha.Name = "ex_lbl_P_AmortizacionCabecera_Fecha";
            this.ex_lbl_P_AmortizacionCabecera_Fecha.AutoSize = true;
            this.ex_lbl_P_AmortizacionCabecera_Fecha.Text = "Fecha";
            this.ex_lbl_P_AmortizacionCabecera_Fecha.Location = new System.Drawing.Point(300, 98);
            // 
            // ex_usc_P_AmortizacionCabecera_Fecha
            // 
            this.ex_usc_P_AmortizacionCabecera_Fecha.Name = "ex_usc_P_AmortizacionCabecera_Fecha";
            this.ex_usc_P_AmortizacionCabecera_Fecha.Location = new System.Drawing.Point(350, 95);
            this.ex_usc_P_AmortizacionCabecera_Fecha.Size = new System.Drawing.Size(110, 22);
            this.ex_usc_P_AmortizacionCabecera_Fecha.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_AmortizacionCabecera_FechaAmortizacion
            // 
            this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion.Name = "ex_lbl_P_AmortizacionCabecera_FechaAmortizacion";
            this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion.AutoSize = true;
            this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion.Text = "Fecha amortización";
            this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion.Location = new System.Drawing.Point(480, 98);
            // 
            // ex_usc_P_AmortizacionCabecera_FechaAmortizacion
            // 
            this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion.Name = "ex_usc_P_AmortizacionCabecera_FechaAmortizacion";
            this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion.Location = new System.Drawing.Point(600, 95);
            this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion.Size = new System.Drawing.Size(110, 22);
            this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion.Selsaro_FechaSeleccion_TextBox_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_AmortizacionCabecera_Naturaleza
            // 
            this.ex_lbl_P_AmortizacionCabecera_Naturaleza.Name = "ex_lbl_P_AmortizacionCabecera_Naturaleza";
            this.ex_lbl_P_AmortizacionCabecera_Naturaleza.AutoSize = true;
            this.ex_lbl_P_AmortizacionCabecera_Naturaleza.Text = "Naturaleza";
            this.ex_lbl_P_AmortizacionCabecera_Naturaleza.Location = new System.Drawing.Point(24, 124);
            // 
            // ex_cbo_P_AmortizacionCabecera_Naturaleza
            // 
            this.ex_cbo_P_AmortizacionCabecera_Naturaleza.Name = "ex_cbo_P_AmortizacionCabecera_Naturaleza";
            this.ex_cbo_P_AmortizacionCabecera_Naturaleza.Location = new System.Drawing.Point(150, 121);
            this.ex_cbo_P_AmortizacionCabecera_Naturaleza.Size = new System.Drawing.Size(200, 21);
            this.ex_cbo_P_AmortizacionCabecera_Naturaleza.SelectedIndexChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio
            // 
            this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio.Name = "ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio";
            this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio.AutoSize = true;
            this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio.Text = "";
            this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio.Location = new System.Drawing.Point(370, 124);
            // 
            // ex_usc_F3_P_AmortizacionCabecera_Delegacion
            // 
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Name = "ex_usc_F3_P_AmortizacionCabecera_Delegacion";
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_Titulo = "Delegación";
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Location = new System.Drawing.Point(24, 147);
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada
            // 
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Name = "ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada";
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_Id = ((long)(-1));
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_Codigo = "";
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_Descripcion = "";
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_Titulo = "Cuenta amort. acumulada";
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Location = new System.Drawing.Point(24, 173);
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_Evento_TextChanged += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida
            // 
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Name = "ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida";
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_Id = ((long)(-1));
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_Codigo = "";
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_Descripcion = "";
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_Titulo = "Predefinido";
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_PRINCIPAL_Obligatorio = false;
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Location = new System.Drawing.Point(24, 199);
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Size = new System.Drawing.Size(606, 22);
            this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda += new System.EventHandler(this.Controlar_Modificaciones_TextBox_TextChanged);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_Add
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Name = "ex_btn_P_AmortizacionCabecera_Lineas_Add";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_AÑADIR;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Selsaro_Button_ToolTip = "Añadir línea";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Location = new System.Drawing.Point(24, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Add.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_Add_Click);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_Ver
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Name = "ex_btn_P_AmortizacionCabecera_Lineas_Ver";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ENUM_IMAGEN_VER;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Selsaro_Button_ToolTip = "Ver línea";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Location = new System.Drawing.Point(61, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Ver.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_Ver_Click);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_Borrar
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Name = "ex_btn_P_AmortizacionCabecera_Lineas_Borrar";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Selsaro_Button_ToolTip = "Borrar líneas";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Location = new System.Drawing.Point(98, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar_Click);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_Actualizar
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Name = "ex_btn_P_AmortizacionCabecera_Lineas_Actualizar";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado de líneas";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Location = new System.Drawing.Point(135, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar_Click);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_Filtros
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Name = "ex_btn_P_AmortizacionCabecera_Lineas_Filtros";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.filtro1;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Selsaro_Button_ToolTip = "Columnas y filtros";
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Location = new System.Drawing.Point(172, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros_Click);
            // 
            // ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado
            // 
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Name = "ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado";
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDENASCENDENTE;
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Selsaro_Button_ToolTip = "Orden del listado";
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.TabStop = false;
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(209, 229);
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(31, 30);
            this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado_Click);
            // 
            // ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado
            // 
            this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Name = "ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado";
            this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Location = new System.Drawing.Point(246, 233);
            this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Size = new System.Drawing.Size(200, 21);
            this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado_SelectedIndexChanged);
            // 
            // ex_pgb_P_AmortizacionCabecera_Lineas
            // 
            this.ex_pgb_P_AmortizacionCabecera_Lineas.Name = "ex_pgb_P_AmortizacionCabecera_Lineas";
            this.ex_pgb_P_AmortizacionCabecera_Lineas.Location = new System.Drawing.Point(460, 233);
            this.ex_pgb_P_AmortizacionCabecera_Lineas.Size = new System.Drawing.Size(300, 21);
            // 
            // ex_dgv_P_AmortizacionCabecera_Lineas
            // 
            this.ex_dgv_P_AmortizacionCabecera_Lineas.Name = "ex_dgv_P_AmortizacionCabecera_Lineas";
            this.ex_dgv_P_AmortizacionCabecera_Lineas.AllowUserToAddRows = false;
            this.ex_dgv_P_AmortizacionCabecera_Lineas.AllowUserToDeleteRows = false;
            this.ex_dgv_P_AmortizacionCabecera_Lineas.ReadOnly = true;
            this.ex_dgv_P_AmortizacionCabecera_Lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_AmortizacionCabecera_Lineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_AmortizacionCabecera_Lineas.Location = new System.Drawing.Point(24, 263);
            this.ex_dgv_P_AmortizacionCabecera_Lineas.Size = new System.Drawing.Size(915, 353);
            this.ex_dgv_P_AmortizacionCabecera_Lineas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ex_dgv_P_AmortizacionCabecera_Lineas_CellDoubleClick);
            this.ex_dgv_P_AmortizacionCabecera_Lineas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ex_dgv_P_AmortizacionCabecera_Lineas_ColumnHeaderMouseClick);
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
            // P_AmortizacionCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(963, 670);
            this.Controls.Add(this.ex_Paginador);
            this.Controls.Add(this.ex_dgv_P_AmortizacionCabecera_Lineas);
            this.Controls.Add(this.ex_pgb_P_AmortizacionCabecera_Lineas);
            this.Controls.Add(this.ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_Filtros);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_Actualizar);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_Borrar);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_Ver);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Lineas_Add);
            this.Controls.Add(this.ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida);
            this.Controls.Add(this.ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada);
            this.Controls.Add(this.ex_usc_F3_P_AmortizacionCabecera_Delegacion);
            this.Controls.Add(this.ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio);
            this.Controls.Add(this.ex_cbo_P_AmortizacionCabecera_Naturaleza);
            this.Controls.Add(this.ex_lbl_P_AmortizacionCabecera_Naturaleza);
            this.Controls.Add(this.ex_usc_P_AmortizacionCabecera_FechaAmortizacion);
            this.Controls.Add(this.ex_lbl_P_AmortizacionCabecera_FechaAmortizacion);
            this.Controls.Add(this.ex_usc_P_AmortizacionCabecera_Fecha);
            this.Controls.Add(this.ex_lbl_P_AmortizacionCabecera_Fecha);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente);
            this.Controls.Add(this.ex_txt_P_AmortizacionCabecera_NumeroDocumento);
            this.Controls.Add(this.ex_lbl_P_AmortizacionCabecera_NumeroDocumento);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Capturar);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_CerrarAbrir);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Borrar);
            this.Controls.Add(this.ex_btn_P_AmortizacionCabecera_Grabar);
            this.Name = "P_AmortizacionCabecera";
            this.P_Base_TituloPantalla = "Amortizaciones";
            this.Load += new System.EventHandler(this.P_AmortizacionCabecera_Load);
            this.Shown += new System.EventHandler(this.P_AmortizacionCabecera_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_AmortizacionCabecera_Lineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Grabar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_CerrarAbrir;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Capturar;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionCabecera_NumeroDocumento;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_AmortizacionCabecera_NumeroDocumento;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionCabecera_Fecha;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_AmortizacionCabecera_Fecha;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionCabecera_FechaAmortizacion;
        private Selsaro_Controles.Selsaro_FechaSeleccion ex_usc_P_AmortizacionCabecera_FechaAmortizacion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_AmortizacionCabecera_Naturaleza;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_AmortizacionCabecera_Naturaleza;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_AmortizacionCabecera_Delegacion;
        private Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada;
        private Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_AmortizacionCabecera_Lineas;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_AmortizacionCabecera_Lineas;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
    }
}
