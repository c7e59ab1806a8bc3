// The controls of P_EntradaMercanciaLinea: the designer (P_EntradaMercanciaLinea.Crear_Controles.Designer.cs and its parts) creates
// them and the form's code reads them, but no piece of the form declared them; the controller reads them through
// the accessors below under the names it uses (type name + the control's name after "P_EntradaMercanciaLinea_").
namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea
    {
        /// <summary>
        /// Declares the form's controls as internal fields and exposes a subset through get-only
        /// properties, each of which returns its field unchanged. None of the fields has an
        /// initializer, so every field, and every accessor that reads it, yields null until the
        /// designer-generated code assigns the control. Most accessor names follow the suffix
        /// scheme, but several rename or reorder their field's name, as noted at each one. Many
        /// fields have no property below: the tab pages, the numbered captions and most buttons.
        /// Code in the same assembly reaches these through the field itself, which `internal`
        /// allows.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Of this pair, only Borrar has a property (Selsaro_Button_Borrar); any use of Grabar goes
        /// through this field.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Borrar;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Grabar;
        /// <summary>
        /// The article picker is a Selsaro_F3, the same type as the Almacen, Ubicacion and
        /// DocumentoPrincipal_Cabecera pickers. Ejercicio, Delegacion and TipoCompra are
        /// Selsaro_F3_SoloSeleccion, and the CodigoArticuloProveedor and DocumentoPrincipal_Linea
        /// pickers are Selsaro_F3_SoloSeleccion_Simple. Changing a field's type means changing its
        /// accessor's return type too, or the getter no longer compiles.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_Articulo;
        /// <summary>
        /// Both captions have accessors (Selsaro_Label_Cantidad and Selsaro_Label_TipoEmbalaje),
        /// unlike the numbered selsaro_LabelN captions further down, which have none.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Cantidad;
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje;
        /// <summary>
        /// One of five Selsaro_TextBox fields in the main block, with Precio, Descuento,
        /// SegundaUnidad and NumeroLinea. All five are exposed as Selsaro_TextBox_&lt;suffix&gt;,
        /// so the controller reads the typed text through those names.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Cantidad;
        /// <summary>
        /// The packaging type is a combo box here, while the ArticuloEnPromocion block holds its
        /// packaging type in a Selsaro_Label_SinColor. Code shared between the two blocks cannot
        /// treat both fields alike.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje;
        /// <summary>
        /// The second-unit relation fields are declared right after this gradient panel: the
        /// calculation label, RelacionSegundaUnidad, PrecioPor, the related-packaging value and the
        /// SegundaUnidad text box. The panel is reachable as
        /// Selsaro_Panel_Degradado_EmbalajesRelacional.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo;
        /// <summary>
        /// The numbered selsaro_LabelN and selsaro_Label_SinColorN fields have no property below.
        /// Code outside the form that needs one of them must use the field name exactly as it
        /// stands.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label selsaro_Label9;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label6;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_PrecioPor;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor;
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad;
        /// <summary>
        /// The main block's second-unit text box; its accessor keeps the SegundaUnidad name, unlike
        /// the ArticuloEnPromocion text box further down.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_SegundaUnidad;
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado;
        /// <summary>
        /// A second gradient panel; the NomenclaturaPrecio, Descuento, Importe and Precio fields
        /// are declared after it, and the panel is exposed as Selsaro_Panel_Degradado_Precios.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_EntradaMercanciaLinea_Precios;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label31;
        /// <summary>
        /// Discount and price are editable text boxes, but the computed amount (Importe_Valor) is a
        /// Selsaro_Label_SinColor. Its Importe_Titulo caption has no property below.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Descuento;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Importe_Valor;
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_Importe_Titulo;
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_Precio;
        internal Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor3;
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion;
        /// <summary>
        /// panel1 and panel2 are plain WinForms panels without the ex_ prefix, and neither has an
        /// accessor.
        /// </summary>
        internal System.Windows.Forms.Panel panel1;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Resumen;
        /// <summary>
        /// Its accessor is Selsaro_Paginador_EntradaMercanciaLinea. This is one of the exceptions
        /// to the suffix rule, because the field name has no P_EntradaMercanciaLinea_ part to take
        /// the suffix from.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        /// <summary>
        /// The Principal tab control has no property, unlike the LineasTrazabilidad and
        /// TarifasPromociones tab controls, which are exposed as Selsaro_TabControl_&lt;suffix&gt;.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TabControl ex_tbc_P_EntradaMercanciaLinea_Principal;
        /// <summary>
        /// The TabPage fields are plain WinForms types, and none has an accessor. The names
        /// tbp_LineasTraszabilidad_Principal and tbp_LineasTraszabilidad_ArticuloEnPromocion are
        /// spelled this way, so a search for either page must use that spelling.
        /// </summary>
        internal System.Windows.Forms.TabPage tbp_LineasTrazabilidad;
        internal Selsaro_Controles.Selsaro_TabControl ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad;
        internal System.Windows.Forms.TabPage tbp_LineasTraszabilidad_Principal;
        /// <summary>
        /// Of this traceability page, only the grid, the progress bar, the two totals panels and
        /// their eight totals have properties. The Filtros, Add, Ver, Borrar and OrdenListado
        /// buttons and the OrdenListado combo are used through their fields.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Filtros;
        internal Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado;
        /// <summary>
        /// Exposed as Selsaro_DataGridView_LineasTrazabilidad. Each of the four
        /// Selsaro_DataGridView fields in this class has an accessor.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Add;
        /// <summary>
        /// Its accessor is Selsaro_BarraProgreso_LineasTrazabilidad, which drops the trailing
        /// BarraProgreso from the field name.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_BarraProgreso;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Ver;
        /// <summary>
        /// Four Selsaro_Label_Total fields follow this panel (Diferencia, Trazado, Movimiento,
        /// TipoEmbalaje), then four numbered captions. Both the panel and the totals are exposed,
        /// so the controller can reach the panel and each total through a property.
        /// </summary>
        internal System.Windows.Forms.Panel pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal;
        /// <summary>
        /// Each total here is read as Selsaro_Label_Total_ResumenTotales_&lt;part&gt;_Principal.
        /// With the four Relacionado totals below, this gives eight totals mapped one to one onto
        /// eight accessors.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Principal;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label7;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label10;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label11;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label12;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Borrar;
        /// <summary>
        /// The panel's accessor ends in _Relacional, while the totals after it end in _Relacionado.
        /// Code that builds or searches these names must use each suffix as it stands.
        /// </summary>
        internal System.Windows.Forms.Panel pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional;
        /// <summary>
        /// These four totals pair with the four _Principal ones above by the same part names.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label13;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label14;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label15;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label16;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label17;
        /// <summary>
        /// This OrdenListado button, like its combo on the same page, has no property; only the
        /// Lineas tab's OrdenListado button and combo are exposed.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado;
        internal System.Windows.Forms.TabPage tbp_LineasTraszabilidad_ArticuloEnPromocion;
        /// <summary>
        /// This page repeats the main traceability page control for control: Filtros, the
        /// OrdenListado combo and button, the progress bar, Add, Ver, Borrar, the grid and two
        /// totals panels. Each name adds ArticuloEnPromocion after LineasTrazabilidad.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros;
        internal Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado;
        internal Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add;
        /// <summary>
        /// As on the main page, the panel's accessor ends in _Relacional while the totals after it
        /// end in _Relacionado.
        /// </summary>
        internal System.Windows.Forms.Panel pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional;
        /// <summary>
        /// These totals put ArticuloEnPromocion before ResumenTotales, but their accessors move it
        /// to the end. For example,
        /// ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado
        /// is read as
        /// Selsaro_Label_Total_ResumenTotales_Diferencia_Relacionado_ArticuloEnPromocion.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label23;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label24;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label25;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label26;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver;
        /// <summary>
        /// The promotion-article traceability grid, exposed as
        /// Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion. Its Ver and Borrar buttons
        /// have no property.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar;
        /// <summary>
        /// This page's Principal totals panel, declared after its Relacional one, which is the
        /// opposite of the main page's order. Accessors go by name, so declaration order does not
        /// affect them.
        /// </summary>
        internal System.Windows.Forms.Panel pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal;
        /// <summary>
        /// Read as Selsaro_Label_Total_ResumenTotales_&lt;part&gt;_Principal_ArticuloEnPromocion,
        /// using the same reordering as the Relacionado totals above.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal;
        internal Selsaro_Controles.Selsaro_Label_Total ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label18;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label19;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label20;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label21;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label22;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado;
        internal System.Windows.Forms.TabPage tbp_TarifasPromociones;
        /// <summary>
        /// Exposed as Selsaro_TabControl_TarifasPromociones.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TabControl ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones;
        internal System.Windows.Forms.TabPage tbp_TarifasPromociones_Principal;
        /// <summary>
        /// The four DocumentoPrincipal pickers (Ejercicio, Delegacion, Cabecera, Linea) use three
        /// types: Selsaro_F3_SoloSeleccion, Selsaro_F3 and Selsaro_F3_SoloSeleccion_Simple. Each
        /// accessor repeats its field's type in its name, so a type change renames the accessor
        /// too.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio;
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion;
        /// <summary>
        /// This search button has no property, so it is used through the field.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas;
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea;
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera;
        /// <summary>
        /// This field name lacks the P_EntradaMercanciaLinea_ part and begins with BarraProgreso.
        /// Its accessor, Selsaro_BarraProgreso_TarifasPromociones, therefore does not follow the
        /// suffix rule.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_BarraProgreso_TarifasPromociones;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver;
        /// <summary>
        /// Exposed as Selsaro_DataGridView_TarifasPromociones; the Ver, Borrar and Add buttons
        /// declared around it have no property.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add;
        internal System.Windows.Forms.TabPage tbp_TarifasPromociones_ArticuloEnPromocion;
        /// <summary>
        /// Exposed as SplitContainer_CantidadPrecios_ArticuloEnPromocion. It is a plain WinForms
        /// SplitContainer, like the main block's spc_ field.
        /// </summary>
        internal System.Windows.Forms.SplitContainer spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion;
        /// <summary>
        /// In the ArticuloEnPromocion block, Cantidad, Precio, Descuento, Importe, TipoEmbalaje,
        /// Articulo, ImpuestoTipo and TipoTrazabilidad are all Selsaro_Label_SinColor fields. The
        /// main block declares Cantidad, Precio and Descuento as text boxes, TipoEmbalaje as a
        /// combo box and Articulo as a Selsaro_F3. The accessors carry those differences in their
        /// return types and names.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label34;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion;
        /// <summary>
        /// Follows the suffix rule and is exposed as
        /// Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label3;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label30;
        internal Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor6;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio;
        /// <summary>
        /// This panel is named PromocionPorUnidad_EmbalajeRelacional (singular Embalaje), not a
        /// mirror of the main block's EmbalajesRelacional. Its accessor keeps that exact wording.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label32;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label33;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label8;
        /// <summary>
        /// This caption has an accessor and pairs by name with the text box that follows.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional;
        /// <summary>
        /// The only text box in the ArticuloEnPromocion block. Its accessor calls it
        /// Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional, matching the caption above
        /// rather than the field's own SegundaUnidad suffix.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label4;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label2;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje;
        internal Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor7;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo;
        /// <summary>
        /// The ImpuestoTipo value label has an accessor, but this title label beside it has none.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo_Titulo;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label28;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label29;
        /// <summary>
        /// The promotion block's warehouse picker. Its location picker is declared at the end of
        /// the field list, and both have Selsaro_F3 accessors.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen;
        /// <summary>
        /// This Borrar button has no property, unlike the main block's Borrar.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_ArticuloEnPromocion_Borrar;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo;
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor;
        internal System.Windows.Forms.TabPage tbp_Lineas;
        /// <summary>
        /// On the Lineas tab, the OrdenListado combo and button, the progress bar and the grid have
        /// properties; Actualizar and Filtros do not.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar;
        internal Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros;
        internal Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso;
        internal Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaLinea_Lineas;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label35;
        /// <summary>
        /// This field lacks the P_EntradaMercanciaLinea_ part and has no accessor.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_Advertencia_Ejercicio;
        /// <summary>
        /// The line-number caption and its text box both have accessors: Selsaro_Label_NumeroLinea
        /// and Selsaro_TextBox_NumeroLinea.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label ex_lbl_P_EntradaMercanciaLinea_NumeroLinea;
        internal Selsaro_Controles.Selsaro_TextBox ex_txt_P_EntradaMercanciaLinea_NumeroLinea;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label1;
        internal Selsaro_Controles.Selsaro_Label_SinColor selsaro_Label_SinColor5;
        /// <summary>
        /// The purchase-type picker is a Selsaro_F3_SoloSeleccion, exposed as
        /// Selsaro_F3_SoloSeleccion_TipoCompra.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra;
        internal System.Windows.Forms.SplitContainer spc_P_EntradaMercanciaLinea_CantidadPrecios;
        /// <summary>
        /// The relation value and its _Calculo companion are separate labels with separate
        /// accessors; the controller sets each one through its own name.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label5;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_Relacion;
        internal Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad;
        internal Selsaro_Controles.Selsaro_Label selsaro_Label27;
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_Almacen;
        internal System.Windows.Forms.Panel panel2;
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor;
        /// <summary>
        /// This split container uses the spl prefix and has no accessor. The two exposed split
        /// containers use spc.
        /// </summary>
        internal System.Windows.Forms.SplitContainer spl_P_EntradaMercanciaLinea_Principal;
        /// <summary>
        /// The selection tree's accessor, Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea,
        /// moves the form part of the name to the end. The MostrarOcultar button after it has no
        /// property.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion;
        internal Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar;
        internal Selsaro_Controles.Selsaro_F3 ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion;

        /// <summary>
        /// Each property below has a getter only and no storage of its own. It returns whatever its
        /// field holds at the time of the call, so it yields null before the designer code runs and
        /// always reflects the control currently assigned.
        /// </summary>
        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal { get { return pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Principal; } }
        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional { get { return pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ResumenTotales_Relacional; } }
        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ResumenTotales_Principal { get { return pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Principal; } }
        internal System.Windows.Forms.Panel Panel_LineasTrazabilidad_ResumenTotales_Relacional { get { return pnl_P_EntradaMercanciaLinea_LineasTrazabilidad_ResumenTotales_Relacional; } }
        /// <summary>
        /// Returns the main block's Borrar button.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar { get { return ex_btn_P_EntradaMercanciaLinea_Borrar; } }
        /// <summary>
        /// These two are the only OrdenListado controls exposed; the traceability pages' combos and
        /// buttons are reached through their fields.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Lineas_OrdenListado { get { return ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado; } }
        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado { get { return ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado; } }
        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_TipoEmbalaje { get { return ex_cbo_P_EntradaMercanciaLinea_TipoEmbalaje; } }
        /// <summary>
        /// All four grids are exposed, one per tab or sub-page: Lineas, LineasTrazabilidad, its
        /// ArticuloEnPromocion twin, and TarifasPromociones.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Lineas { get { return ex_dgv_P_EntradaMercanciaLinea_Lineas; } }
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_LineasTrazabilidad { get { return ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad; } }
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_LineasTrazabilidad_ArticuloEnPromocion { get { return ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion; } }
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_TarifasPromociones { get { return ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones; } }
        /// <summary>
        /// The Selsaro_F3 accessors cover the main and promotion-article warehouse and location
        /// pickers, the main article picker and the DocumentoPrincipal_Cabecera picker.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Almacen { get { return ex_usc_F3_P_EntradaMercanciaLinea_Almacen; } }
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Articulo { get { return ex_usc_F3_P_EntradaMercanciaLinea_Articulo; } }
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Almacen { get { return ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen; } }
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_ArticuloEnPromocion_Ubicacion { get { return ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion; } }
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_DocumentoPrincipal_Cabecera { get { return ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera; } }
        /// <summary>
        /// The SoloSeleccion and SoloSeleccion_Simple accessors name their exact picker type, so a
        /// caller gets the specific type without a cast.
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Delegacion { get { return ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_DocumentoPrincipal_Ejercicio { get { return ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor { get { return ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor { get { return ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_DocumentoPrincipal_Linea { get { return ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_TipoCompra { get { return ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra; } }
        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Ubicacion { get { return ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion; } }
        /// <summary>
        /// The caption accessors; only four Selsaro_Label fields are exposed this way, and none of
        /// the numbered selsaro_LabelN captions is.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_ArticuloEnPromocion_CantidadRelacional { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_CantidadRelacional; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Cantidad { get { return ex_lbl_P_EntradaMercanciaLinea_Cantidad; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_NumeroLinea { get { return ex_lbl_P_EntradaMercanciaLinea_NumeroLinea; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_SegundaUnidad { get { return ex_lbl_P_EntradaMercanciaLinea_SegundaUnidad; } }
        /// <summary>
        /// The ArticuloEnPromocion value labels, each exposed under its own suffix. Together with
        /// the text box at the end of the list, these are what the controller reads and writes for
        /// the promotion article.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Articulo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Cantidad; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Descuento; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Importe { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Importe; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ImpuestoTipo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_NomenclaturaPrecio; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Precio { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Precio; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_PrecioPor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_Relacion_Calculo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalaje; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ArticuloEnPromocion_TipoTrazabilidad { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_TipoTrazabilidad; } }
        /// <summary>
        /// The main block's value labels; Importe_Valor keeps its _Valor suffix, while its
        /// Importe_Titulo caption has no accessor.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Importe_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Importe_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_ImpuestoTipo { get { return ex_lbl_P_EntradaMercanciaLinea_ImpuestoTipo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_NomenclaturaPrecio { get { return ex_lbl_P_EntradaMercanciaLinea_NomenclaturaPrecio; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_PrecioPor { get { return ex_lbl_P_EntradaMercanciaLinea_PrecioPor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion { get { return ex_lbl_P_EntradaMercanciaLinea_Relacion; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad { get { return ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo { get { return ex_lbl_P_EntradaMercanciaLinea_RelacionSegundaUnidad_Calculo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Relacion_Calculo { get { return ex_lbl_P_EntradaMercanciaLinea_Relacion_Calculo; } }
        /// <summary>
        /// Returns the summary label declared after panel1.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Resumen { get { return ex_lbl_P_EntradaMercanciaLinea_Resumen; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_TipoEmbalajeRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoTrazabilidad { get { return ex_lbl_P_EntradaMercanciaLinea_TipoTrazabilidad; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_TipoEmbalaje { get { return ex_lbl_P_EntradaMercanciaLinea_TipoEmbalaje; } }
        /// <summary>
        /// The eight main-block totals, named
        /// Selsaro_Label_Total_ResumenTotales_&lt;part&gt;_&lt;Principal|Relacionado&gt;.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Diferencia_Principal { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Diferencia_Relacionado { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Diferencia_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Movimiento_Principal { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Movimiento_Relacionado { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Movimiento_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Principal { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Relacionado { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_TipoEmbalaje_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Trazado_Principal { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Trazado_Relacionado { get { return ex_lbl_P_EntradaMercanciaLinea_ResumenTotales_Trazado_Relacionado; } }
        /// <summary>
        /// The four gradient panels, two per block, all exposed under their field suffixes.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_EmbalajesRelacional { get { return ex_pnl_P_EntradaMercanciaLinea_EmbalajesRelacional; } }
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios { get { return ex_pnl_P_EntradaMercanciaLinea_Precios; } }
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion { get { return ex_pnl_P_EntradaMercanciaLinea_Precios_ArticuloEnPromocion; } }
        internal Selsaro_Controles.Selsaro_Panel_Degradado Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional { get { return ex_pnl_P_EntradaMercanciaLinea_PromocionPorUnidad_EmbalajeRelacional; } }
        /// <summary>
        /// Only the two inner tab controls are exposed; the Principal tab control is not.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_LineasTrazabilidad { get { return ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad; } }
        internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_TarifasPromociones { get { return ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones; } }
        /// <summary>
        /// Returns the five main-block text boxes, which are the block's editable inputs.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Cantidad { get { return ex_txt_P_EntradaMercanciaLinea_Cantidad; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descuento { get { return ex_txt_P_EntradaMercanciaLinea_Descuento; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroLinea { get { return ex_txt_P_EntradaMercanciaLinea_NumeroLinea; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Precio { get { return ex_txt_P_EntradaMercanciaLinea_Precio; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_SegundaUnidad { get { return ex_txt_P_EntradaMercanciaLinea_SegundaUnidad; } }
        /// <summary>
        /// Both exposed split containers use the spc prefix; spl_P_EntradaMercanciaLinea_Principal
        /// has no accessor.
        /// </summary>
        internal System.Windows.Forms.SplitContainer SplitContainer_CantidadPrecios { get { return spc_P_EntradaMercanciaLinea_CantidadPrecios; } }
        internal System.Windows.Forms.SplitContainer SplitContainer_CantidadPrecios_ArticuloEnPromocion { get { return spc_P_EntradaMercanciaLinea_CantidadPrecios_ArticuloEnPromocion; } }
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea { get { return ex_trv_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion; } }
        /// <summary>
        /// Progress bar accessors drop the BarraProgreso word from their field names. The
        /// TarifasPromociones one maps from a field that lacks the form prefix.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas { get { return ex_pgb_P_EntradaMercanciaLinea_Lineas_BarraProgreso; } }
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_LineasTrazabilidad { get { return ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_BarraProgreso; } }
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_LineasTrazabilidad_ArticuloEnPromocion { get { return ex_pgb_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_BarraProgreso; } }
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_TarifasPromociones { get { return ex_pgb_BarraProgreso_TarifasPromociones; } }
        /// <summary>
        /// Maps the prefix-less paginator field to a name that ends with EntradaMercanciaLinea.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_EntradaMercanciaLinea { get { return ex_Paginador; } }
        /// <summary>
        /// Returns the field whose name ends in SegundaUnidad; the accessor's name follows the
        /// CantidadRelacional caption instead.
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional { get { return ex_txt_P_EntradaMercanciaLinea_ArticuloEnPromocion_SegundaUnidad; } }
        /// <summary>
        /// The eight promotion-article totals, each with ArticuloEnPromocion moved from the middle
        /// of the field name to the end of the accessor name.
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Diferencia_Principal_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Diferencia_Relacionado_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Diferencia_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Movimiento_Principal_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Movimiento_Relacionado_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Movimiento_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Principal_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_TipoEmbalaje_Relacionado_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_TipoEmbalaje_Relacionado; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Trazado_Principal_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Principal; } }
        internal Selsaro_Controles.Selsaro_Label_Total Selsaro_Label_Total_ResumenTotales_Trazado_Relacionado_ArticuloEnPromocion { get { return ex_lbl_P_EntradaMercanciaLinea_ArticuloEnPromocion_ResumenTotales_Trazado_Relacionado; } }
    }
}
