namespace AlleMex._3_Vistas
{
    using System;
    using ClosedXML.Excel;
    using Selsaro_Aplicacion.General;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using BrireRio;
    using AlleMex._3_Vistas.Controladoras;
    using System.ComponentModel;
    using Selsaro_Formularios;
    using Selsaro_Controles;

    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region · Componentes ·
        /// <summary>
        /// Every control field below stays null until InitializeComponent assigns it, so nothing
        /// may read these fields before that call in either constructor.
        /// </summary>
        private P_Diario_Controladora g_obj_Controladora;
        private Selsaro_Button ex_btn_P_Diario_Cabecera_Grabar;
        private Selsaro_FechaSeleccion ex_usc_P_Diario_Fecha;
        private Selsaro_Panel_Degradado selsaro_Panel_Degradado1;
        private Selsaro_Label selsaro_Label14;
        private Selsaro_RadioButton ex_rdb_P_Diario_TiposAsientos_Normal;
        private Selsaro_Label ex_lbl_P_Diario_TiposAsientos_Regularizacion;
        private Selsaro_Label ex_lbl_P_Diario_TiposAsientos_Cierre;
        private Selsaro_Label ex_lbl_P_Diario_TiposAsientos_Apertura;
        private Selsaro_RadioButton ex_rdb_P_Diario_TiposAsientos_Cierre;
        private Selsaro_RadioButton ex_rdb_P_Diario_TiposAsientos_Volcado;
        private Selsaro_RadioButton ex_rdb_P_Diario_TiposAsientos_Apertura;
        private Selsaro_RadioButton ex_rdb_P_Diario_TiposAsientos_Regularizacion;
        private Selsaro_TabControl ex_tbc_Principal;
        private TabPage tbp_Lineas;
        private Selsaro_Button ex_btn_P_Diario_Lineas_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Lineas_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Lineas_OrdenListado;
        private Selsaro_Label selsaro_Label4;
        private Selsaro_Button ex_btn_P_Diario_Lineas_Delete;
        private Selsaro_Button ex_btn_P_Diario_Lineas_Ver;
        private Selsaro_Button ex_btn_P_Diario_Lineas_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Lineas;
        private Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        private Selsaro_TabControl tbc_P_Diario_Cabeceras;
        private TabPage tbp_Asientos_Todos;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Cabeceras_OrdenListado;
        private Selsaro_Label selsaro_Label1;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Delete;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Cabeceras;
        private Selsaro_Panel_Degradado selsaro_Panel_Degradado3;
        private SplitContainer splitContainer1;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Cabeceras;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Lineas;
        private Selsaro_Label ex_lbl_P_Diario_TiposAsientos_Volcado;
        private Selsaro_Label selsaro_Label6;
        private Selsaro_Label selsaro_Label7;
        private Selsaro_ComboBox ex_cbo_P_Diario_Filtros;
        private Selsaro_CheckBox ex_chk_P_Diario_MayusculasMinusculas;
        private Selsaro_TextBox ex_txt_P_Diario_Busqueda;
        private Selsaro_CheckBox ex_chk_P_Diario_PalabraCompleta;
        private Selsaro_Label selsaro_Label9;
        private Selsaro_TextBox ex_txt_P_Diario_Busqueda_NumeroAsiento;
        private Selsaro_TextBox ex_txt_P_Diario_NumeroAsiento;
        private Selsaro_Label ex_lbl_P_Diario_NumeroAsiento;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Actualizar;
        private TabPage tbp_Asientos_DelDia;
        private TabPage tbp_Asientos_DeLaSemana;
        private TabPage tbp_Asientos_DelMes;
        private TabPage tbp_Asientos_Descuadre;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelDia_Actualizar;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Cabeceras_DelDia;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelDia_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado;
        private Selsaro_Label selsaro_Label8;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelDia_Delete;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelDia_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Cabeceras_DelDia;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DeLaSemana_Actualizar;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Cabeceras_DeLaSemana;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado;
        private Selsaro_Label selsaro_Label10;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DeLaSemana_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Cabeceras_DeLaSemana;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelMes_Actualizar;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Cabeceras_DelMes;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelMes_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado;
        private Selsaro_Label selsaro_Label11;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelMes_Delete;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_DelMes_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Cabeceras_DelMes;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar;
        private Selsaro_BarraProgreso ex_pgb_P_Diario_Cabeceras_Descuadre;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Descuadre_Filtros;
        private Selsaro_ComboBox ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado;
        private Selsaro_Label selsaro_Label12;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Descuadre_Delete;
        private Selsaro_Button ex_btn_P_Diario_Cabeceras_Descuadre_Add;
        private Selsaro_DataGridView ex_dgv_P_Diario_Cabeceras_Descuadre;
        private Selsaro_Label ex_lbl_P_Diario_Cabeceras_DelDia_Dia;
        private Selsaro_Label ex_lbl_P_Diario_Cabeceras_DeLaSemana_Semana;
        private Selsaro_Label ex_lbl_P_Diario_Cabeceras_DelMes_Mes;
        private Selsaro_Button ex_btn_P_Diario_Lineas_Actualizar;
        private Selsaro_TabControl ex_tbc_P_Diario_FiltrosGenerales;
        private TabPage tbp_Filtro_General;
        private TabPage tbp_Filtro_PorImporte;
        private Selsaro_TabControl ex_tbc_P_Diario_Filtro_NumeroAsiento;
        private TabPage tbp_Filtro_PorNumeroAsiento;
        private Selsaro_TextBox ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero;
        private Selsaro_ComboBox ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero;
        private Selsaro_TextBox ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo;
        private Selsaro_ComboBox ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo;
        private Selsaro_RadioButton ex_rdb_P_Diario_Filtro_PorImporte_O;
        private Selsaro_RadioButton ex_rdb_P_Diario_Filtro_PorImporte_Y;
        private TabPage tbp_Filtro_PorCuentas;
        private Selsaro_Label selsaro_Label17;
        private Selsaro_Label selsaro_Label16;
        private Selsaro_Label selsaro_Label15;
        private Selsaro_Label selsaro_Label13;
        private Selsaro_Label selsaro_Label18;
        private Selsaro_Label selsaro_Label19;
        private Selsaro_Label selsaro_Label20;
        private Selsaro_Label selsaro_Label21;
        private Selsaro_RadioButton ex_rdb_P_Diario_Filtro_PorCuenta_O;
        private Selsaro_RadioButton ex_rdb_P_Diario_Filtro_PorCuenta_Y;
        private Selsaro_TextBox ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo;
        private Selsaro_ComboBox ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo;
        private Selsaro_TextBox ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero;
        private Selsaro_ComboBox ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero;
        private Selsaro_Button_ConBorde ex_btn_P_Diario_Cabecera_Puntear;
        private Selsaro_Button ex_btn_P_Diario_VaciarFiltros;
        /// <summary>
        /// Container for designer-created components. It starts as null, so any code that disposes
        /// it has to allow for the null case.
        /// </summary>
        private IContainer components = null;
        #endregion
        #region · Controles ·
        /// <summary>
        /// These internal getters let other classes in the same assembly, such as the
        /// P_Diario_Controladora instance held above, reach the private controls without making the
        /// fields themselves visible. Each getter returns the same instance as its field, so a
        /// change made through the property shows on the form.
        /// </summary>
        internal Selsaro_Button Selsaro_Button_Cabeceras_OrdenListado { get { return this.ex_btn_P_Diario_Cabeceras_OrdenListado; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_Filtros { get { return this.ex_btn_P_Diario_Cabeceras_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DelDia_OrdenListado { get { return this.ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DelDia_Filtros { get { return this.ex_btn_P_Diario_Cabeceras_DelDia_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DeLaSemana_OrdenListado { get { return this.ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DeLaSemana_Filtros { get { return this.ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DelMes_OrdenListado { get { return this.ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_DelMes_Filtros { get { return this.ex_btn_P_Diario_Cabeceras_DelMes_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_Descuadre_OrdenListado { get { return this.ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado; } }
        internal Selsaro_Button Selsaro_Button_Cabeceras_Descuadre_Filtros { get { return this.ex_btn_P_Diario_Cabeceras_Descuadre_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Lineas_Add { get { return this.ex_btn_P_Diario_Lineas_Add; } }
        internal Selsaro_Button Selsaro_Button_Lineas_Ver { get { return this.ex_btn_P_Diario_Lineas_Ver; } }
        internal Selsaro_Button Selsaro_Button_Lineas_Filtros { get { return this.ex_btn_P_Diario_Lineas_Filtros; } }
        internal Selsaro_Button Selsaro_Button_Lineas_Delete { get { return this.ex_btn_P_Diario_Lineas_Delete; } }
        internal Selsaro_Button Selsaro_Button_Lineas_OrdenListado { get { return this.ex_btn_P_Diario_Lineas_OrdenListado; } }
        /// <summary>
        /// This is typed as Selsaro_Button_ConBorde, not Selsaro_Button, because it returns the
        /// field's own declared type. Changing the field's type means changing this property too.
        /// </summary>
        internal Selsaro_Button_ConBorde Selsaro_Button_ConBorde_Cabecera_Puntear { get { return this.ex_btn_P_Diario_Cabecera_Puntear; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_MayusculasMinusculas { get { return this.ex_chk_P_Diario_MayusculasMinusculas; } }
        internal Selsaro_CheckBox Selsaro_CheckBox_PalabraCompleta { get { return this.ex_chk_P_Diario_PalabraCompleta; } }
        /// <summary>
        /// There are six order combos: one for each of the five header tabs and one for the lines
        /// grid. The names pair each combo with its grid and progress bar, so a new header tab
        /// needs a matching set of members in each group.
        /// </summary>
        internal Selsaro_ComboBox Selsaro_ComboBox_Cabeceras_OrdenListado { get { return this.ex_cbo_P_Diario_Cabeceras_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Cabeceras_DelDia_OrdenListado { get { return this.ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Cabeceras_DeLaSemana_OrdenListado { get { return this.ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Cabeceras_DelMes_OrdenListado { get { return this.ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Cabeceras_Descuadre_OrdenListado { get { return this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado { get { return this.ex_cbo_P_Diario_Lineas_OrdenListado; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Filtros { get { return this.ex_cbo_P_Diario_Filtros; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Primero { get { return this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Filtro_PorImporte_TipoBusqueda_Segundo { get { return this.ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Primero { get { return this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero; } }
        internal Selsaro_ComboBox Selsaro_ComboBox_Filtro_PorCuenta_TipoBusqueda_Segundo { get { return this.ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo; } }
        /// <summary>
        /// There is one progress bar per grid, matching the six grids exposed below. Keep the
        /// suffixes aligned, or the wrong bar would be driven for a grid.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Cabeceras { get { return this.ex_pgb_P_Diario_Cabeceras; } }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Cabeceras_DelDia { get { return this.ex_pgb_P_Diario_Cabeceras_DelDia; } }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Cabeceras_DeLaSemana { get { return this.ex_pgb_P_Diario_Cabeceras_DeLaSemana; } }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Cabeceras_DelMes { get { return this.ex_pgb_P_Diario_Cabeceras_DelMes; } }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Cabeceras_Descuadre { get { return this.ex_pgb_P_Diario_Cabeceras_Descuadre; } }
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas { get { return this.ex_pgb_P_Diario_Lineas; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas { get { return this.ex_dgv_P_Diario_Lineas; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Cabeceras { get { return this.ex_dgv_P_Diario_Cabeceras; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Cabeceras_DelDia { get { return this.ex_dgv_P_Diario_Cabeceras_DelDia; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Cabeceras_DeLaSemana { get { return this.ex_dgv_P_Diario_Cabeceras_DeLaSemana; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Cabeceras_DelMes { get { return this.ex_dgv_P_Diario_Cabeceras_DelMes; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Cabeceras_Descuadre { get { return this.ex_dgv_P_Diario_Cabeceras_Descuadre; } }
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha { get { return this.ex_usc_P_Diario_Fecha; } }
        /// <summary>
        /// These labels sit beside the entry-type radio buttons exposed further down. Only four
        /// labels are exposed because the Normal radio button has no matching label field.
        /// </summary>
        internal Selsaro_Label Selsaro_Label_TiposAsientos_Apertura { get { return this.ex_lbl_P_Diario_TiposAsientos_Apertura; } }
        internal Selsaro_Label Selsaro_Label_TiposAsientos_Regularizacion { get { return this.ex_lbl_P_Diario_TiposAsientos_Regularizacion; } }
        internal Selsaro_Label Selsaro_Label_TiposAsientos_Cierre { get { return this.ex_lbl_P_Diario_TiposAsientos_Cierre; } }
        internal Selsaro_Label Selsaro_Label_TiposAsientos_Volcado { get { return this.ex_lbl_P_Diario_TiposAsientos_Volcado; } }
        internal Selsaro_Label Selsaro_Label_NumeroAsiento { get { return this.ex_lbl_P_Diario_NumeroAsiento; } }
        internal Selsaro_Label Selsaro_Label_Cabeceras_DelDia_Dia { get { return this.ex_lbl_P_Diario_Cabeceras_DelDia_Dia; } }
        internal Selsaro_Label Selsaro_Label_Cabeceras_DeLaSemana_Semana { get { return this.ex_lbl_P_Diario_Cabeceras_DeLaSemana_Semana; } }
        internal Selsaro_Label Selsaro_Label_Cabeceras_DelMes_Mes { get { return this.ex_lbl_P_Diario_Cabeceras_DelMes_Mes; } }
        /// <summary>
        /// Five radio buttons choose the entry type. Besides Normal, they match the opening,
        /// regularization, closing and carried-over types, one per label above.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_TiposAsientos_Normal { get { return this.ex_rdb_P_Diario_TiposAsientos_Normal; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_TiposAsientos_Volcado { get { return this.ex_rdb_P_Diario_TiposAsientos_Volcado; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_TiposAsientos_Apertura { get { return this.ex_rdb_P_Diario_TiposAsientos_Apertura; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_TiposAsientos_Regularizacion { get { return this.ex_rdb_P_Diario_TiposAsientos_Regularizacion; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_TiposAsientos_Cierre { get { return this.ex_rdb_P_Diario_TiposAsientos_Cierre; } }
        /// <summary>
        /// Y and O choose how the first and second amount conditions combine. The two text boxes
        /// and two search-type combos below supply the two conditions.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_Filtro_PorImporte_Y { get { return this.ex_rdb_P_Diario_Filtro_PorImporte_Y; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_Filtro_PorImporte_O { get { return this.ex_rdb_P_Diario_Filtro_PorImporte_O; } }
        /// <summary>
        /// Y and O choose how the first and second account conditions combine, in the same way as
        /// the amount pair.
        /// </summary>
        internal Selsaro_RadioButton Selsaro_RadioButton_Filtro_PorCuenta_Y { get { return this.ex_rdb_P_Diario_Filtro_PorCuenta_Y; } }
        internal Selsaro_RadioButton Selsaro_RadioButton_Filtro_PorCuenta_O { get { return this.ex_rdb_P_Diario_Filtro_PorCuenta_O; } }
        internal Selsaro_TextBox Selsaro_TextBox_NumeroAsiento { get { return this.ex_txt_P_Diario_NumeroAsiento; } }
        internal Selsaro_TextBox Selsaro_TextBox_Busqueda_NumeroAsiento { get { return this.ex_txt_P_Diario_Busqueda_NumeroAsiento; } }
        internal Selsaro_TextBox Selsaro_TextBox_Busqueda { get { return this.ex_txt_P_Diario_Busqueda; } }
        internal Selsaro_TextBox Selsaro_TextBox_Filtro_PorImporte_Numero_Primero { get { return this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero; } }
        internal Selsaro_TextBox Selsaro_TextBox_Filtro_PorImporte_Numero_Segundo { get { return this.ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo; } }
        internal Selsaro_TextBox Selsaro_TextBox_Filtro_PorCuenta_Texto_Primero { get { return this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero; } }
        internal Selsaro_TextBox Selsaro_TextBox_Filtro_PorCuenta_Texto_Segundo { get { return this.ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo; } }
        /// <summary>
        /// This is exposed as the base TabControl even though the field is a Selsaro_TabControl.
        /// Callers therefore see only the standard TabControl members unless they cast.
        /// </summary>
        internal TabControl TabControl_Cabeceras { get { return this.tbc_P_Diario_Cabeceras; } }
        /// <summary>
        /// The five header tab pages are exposed so callers can tell which header tab is active and
        /// load the matching grid.
        /// </summary>
        internal TabPage TabPage_Todos { get { return this.tbp_Asientos_Todos; } }
        internal TabPage TabPage_DelDia { get { return this.tbp_Asientos_DelDia; } }
        internal TabPage TabPage_DeLaSemana { get { return this.tbp_Asientos_DeLaSemana; } }
        internal TabPage TabPage_DelMes { get { return this.tbp_Asientos_DelMes; } }
        internal TabPage TabPage_Descuadre { get { return this.tbp_Asientos_Descuadre; } }
        #endregion
        #region · Datos ·
        /// <summary>
        /// This is public and starts as null. It is set only through the constructor argument of
        /// the same type, so it is null until the constructor helper stores it.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// The permissions list starts as null. Code reading it before it is loaded has to handle
        /// the null case.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Se establece cuando ha ocurrido un error en el constructor de la pantalla. Para devolver el evento al padre.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Timer para retrasar la Búsqueda o la actualización del DataGridView por NumeroAsiento mientras se está tecleando.
        /// </summary>
        private System.Windows.Forms.Timer g_timer_Filtrar_NumeroAsiento = new System.Windows.Forms.Timer();
        /// <summary>
        /// Timer para retrasar la Búsqueda o la actualización del DataGridView
        /// </summary>
        private System.Windows.Forms.Timer g_timer_Filtrar_General = new System.Windows.Forms.Timer();
        /// <summary>
        /// Indica que se están vaciando los filtros y que no haga nada al producirse el evento.
        /// </summary>
        private bool g_bol_VaciarFiltros_Modificando = false;

        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Cabeceras = false;
        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Seleccion_Cabeceras = false;
        /// <summary>
        /// Carga la fila en primer plano mientras se actualiza el DataGridView.
        /// <para>Para actualizar las funciones después al terminar el proceso.</para>
        /// </summary>
        public bool g_bol_BloquearSeleccion_Cabeceras_Todas = false;


        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Cabeceras_DelDia = false;
        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Seleccion_Cabeceras_DelDia = false;
        /// <summary>
        /// Carga la fila en primer plano mientras se actualiza el DataGridView.
        /// <para>Para actualizar las funciones después al terminar el proceso.</para>
        /// </summary>
        public bool g_bol_BloquearSeleccion_Cabeceras_DelDia = false;


        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Cabeceras_DeLaSemana = false;
        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Seleccion_Cabeceras_DeLaSemana = false;
        /// <summary>
        /// Carga la fila en primer plano mientras se actualiza el DataGridView.
        /// <para>Para actualizar las funciones después al terminar el proceso.</para>
        /// </summary>
        public bool g_bol_BloquearSeleccion_Cabeceras_DeLaSemana = false;


        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Cabeceras_DelMes = false;
        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Seleccion_Cabeceras_DelMes = false;
        /// <summary>
        /// Carga la fila en primer plano mientras se actualiza el DataGridView.
        /// <para>Para actualizar las funciones después al terminar el proceso.</para>
        /// </summary>
        public bool g_bol_BloquearSeleccion_Cabeceras_DelMes = false;


        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Cabeceras_Descuadre = false;
        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Seleccion_Cabeceras_Descuadre = false;
        /// <summary>
        /// Carga la fila en primer plano mientras se actualiza el DataGridView.
        /// <para>Para actualizar las funciones después al terminar el proceso.</para>
        /// </summary>
        public bool g_bol_BloquearSeleccion_Cabeceras_Descuadre = false;

        /// <summary>
        /// Para que se desplace el punto azul donde toca en el timeline.
        /// </summary>
        private bool g_bol_Modificando_Orden_Lineas = false;

        /// <summary>
        /// Si está true, es porque está escribiendo en el txt de filtro por numero de asiento.
        /// <para>Así el programa no ejecutará la generación de totales de líneas de asiento después de haber seleccionado una cabecera.</para>
        /// <para>Porque todo el rato está escribiendo en el txt de filtro por numero de asiento.</para>
        /// </summary>
        public bool g_bol_Modificando_Busqueda_NumeroAsiento = false;

        /// <summary>
        /// Si está true, es porque está escribiendo en el txt de filtro General.
        /// <para>Así el programa no ejecutará la generación de totales de líneas de asiento después de haber seleccionado una cabecera.</para>
        /// <para>Porque todo el rato está escribiendo en el txt de filtro General.</para>
        /// </summary>
        public bool g_bol_Modificando_Busqueda_General = false;

        /// <summary>
        /// Si está true, es porque está seleccionando cuentas en los filtros.
        /// <para>Así el programa no ejecutará la generación de totales de líneas de asiento después de haber seleccionado una cabecera.</para>
        /// <para>Porque todo el rato está escribiendo en el txt de filtro por cuentas.</para>
        /// </summary>
        public bool g_bol_Modificando_Busqueda_Cuenta = false;

        /// <summary>
        /// Si está true, es porque está seleccionando importes en los filtros.
        /// <para>Así el programa no ejecutará la generación de totales de líneas de asiento después de haber seleccionado una cabecera.</para>
        /// <para>Porque todo el rato está escribiendo en el txt de filtro por importes.</para>
        /// </summary>
        public bool g_bol_Modificando_Busqueda_Importe = false;

        /// <summary>
        /// Each of the six grids has its own screen configuration, one per header tab plus one for
        /// lines. All six start as null, so each must be loaded before its grid uses it.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = null;
        #endregion
        #region · Constructores ·
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Parámetro con los datos empresa, caja, usuario y temporada.</param>
        /// <param name="_dtt_FechaTrabajo">Fecha de Trabajo configurada en la aplicación.</param>
        /// <param name="_mdl_PRV_OpcionesDetalle">Opción de programa relacionado con la pantalla.</param>
        public P_Diario(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            // InitializeComponent has to run before the shared helper, because the helper receives
            // a form whose control fields are only set by this call.
            InitializeComponent();

            // Without a link to a specific entry, the helper gets an empty string as the entry
            // number and -1 as the exercise id. These are the values the second constructor would
            // receive for "no specific entry", and both paths end in the same helper, so setup
            // stays in one place.
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_PRV_OpcionesDetalle, "", -1);
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Parámetro con los datos empresa, caja, usuario y temporada.</param>
        /// <param name="_dtt_FechaTrabajo">Fecha de Trabajo configurada en la aplicación.</param>
        /// <param name="_mdl_PRV_OpcionesDetalle">Opción de programa relacionado con la pantalla.</param>
        /// <param name="_str_NumeroAsiento_paraFiltro">String con el número del asiento en el que se ha pulsado sobre el link.</param>
        /// <param name="_lng_idEjercicio">Id del asiento en el que se ha pulsado sobre el link.</param>
        public P_Diario(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, string _str_NumeroAsiento_paraFiltro, long _lng_idEjercicio)
        {
            // The order is the same as in the first constructor: controls are created first, then
            // the shared setup runs with them.
            InitializeComponent();

            // The entry number and exercise id from the link are passed on unchanged. Any check on
            // an empty string or a negative id happens inside the helper, not here.
            Constructor(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaTrabajo, _mdl_PRV_OpcionesDetalle, _str_NumeroAsiento_paraFiltro, _lng_idEjercicio);

        }
        #endregion
    }
}
