/*
 * Drives one tax line of an invoice summary: a tax type chosen in the lookup control, and the
 * gross, discounts, taxable base, tax, surcharge, withholding and totals derived from it. The
 * parent screen builds one instance per line, passing a line number, an optional saved row, the
 * supplier's tax lines, its withholding setup and its discount percentages. Later header changes
 * reach the line through the Actualizar_* methods, and the parent reads results through the
 * getters or Obtener_Datos_A_Grabar. Every recalculation goes through Calculos, which takes a
 * level naming the field that changed, recomputes only the values after it and repaints them
 * through Rellenar_Datos. Focus handlers record a field's value on entry and compare it on exit,
 * so a recalculation runs only when the user actually changed something.
 */
namespace CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    using Selsaro_Aplicacion.General;
    using Selsaro_Aplicacion.Visualizacion;
    using CalraVo.General;
    using Selsaro_Controles;
    using BrireRio;
    using Selsaro_Formularios;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen : UserControl
    {
        #region Propiedades

        /// <summary>
        /// Raised by the delete button with this line's number, so the subscriber can tell which
        /// summary line asked to be removed. Nothing happens if no handler is attached.
        /// </summary>
        public event EventHandler<INTERNO_EventArgs> Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click;
        /// <summary>
        /// Parent screen. Apart from its base members, several methods cast it to
        /// P_FacturaCabecera_Auxiliar_2 to read its date field and header tax lookup and to call
        /// Calcular_Totales, so any other parent type makes those casts throw.
        /// </summary>
        private P_Base g_frm_Pantalla_DeDondeereda = null;
        /// <summary>
        /// Line position given by the parent. It offsets the tab order and identifies this line in
        /// the delete event.
        /// </summary>
        private int g_int_NumeroObjeto;
        /// <summary>
        /// Tax lines, each with a tax type, rates and a validity range. They are searched by tax
        /// type and date to pick the percentages; a null or empty list leaves both percentages at
        /// zero.
        /// </summary>
        private List<GEN_ImpuestosLineas> g_lst_GEN_ImpuestosLineas = null;
        /// <summary>
        /// Withholding setup. When it is null, Calculos forces the withholding base, percentage and
        /// value to zero.
        /// </summary>
        private GEN_Retenciones g_mdl_GEN_Retenciones = null;
        /// <summary>
        /// Saved row passed at construction. Null marks a new line; a non-null row makes
        /// Cargar_Datos_Inicial load its stored figures.
        /// </summary>
        private COM_FacturasCabecera_Resumen g_mdl_COM_FacturasCabecera_Resumen = null;
        private GEN_ImpuestosLineas g_mdl_GEN_ImpuestosLineas_Seleccionado = null;
        /// <summary>
        /// Decides whether the surcharge percentage is read from the tax line. It is also switched
        /// on when the user types a surcharge amount by hand.
        /// </summary>
        private bool g_bol_RecargoEquivalencia = false;
        /// <summary>
        /// The two discount percentages feed the gross-to-base calculation in Calculos. The
        /// matching _Valor fields hold the amounts that calculation returns.
        /// </summary>
        private decimal g_dcm_DescuentoFinalFactura_Porcentaje = 0;
        private decimal g_dcm_DescuentoFinalFactura_Valor = 0;
        private decimal g_dcm_DescuentoProntoPago_Porcentaje = 0;
        private decimal g_dcm_DescuentoProntoPago_Valor = 0;
        /// <summary>
        /// Working values shown in the boxes. Calculos derives each one from those before it, and
        /// each GotFocus handler overwrites the edited one with the box's text on entry.
        /// </summary>
        private decimal g_dcm_Bruto = 0;
        private decimal g_dcm_Base = 0;
        private decimal g_dcm_Impuesto_Porcentaje = 0;
        private decimal g_dcm_Impuesto_Valor = 0;
        private decimal g_dcm_Recargo_Porcentaje = 0;
        private decimal g_dcm_Recargo_Valor = 0;
        private decimal g_dcm_Retencion_Base = 0;
        private decimal g_dcm_Retencion_Porcentaje = 0;
        private decimal g_dcm_Retencion_Valor = 0;
        private decimal g_dcm_TotalSinRetenciones = 0;
        private decimal g_dcm_TotalFinal = 0;
        /// <summary>
        /// The value -1 means no tax type or no tax line is chosen. ValidarDatos rejects the line
        /// while the tax line id is still -1.
        /// </summary>
        private long g_lng_idImpuestoTipo = -1;
        private long g_lng_idImpuestoLinea = -1;

        /// <summary>
        /// The getters expose the last computed values to the parent for its totals; none of them
        /// recalculate.
        /// </summary>
        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto
        {
            get
            {
                return g_dcm_Bruto;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible
        {
            get
            {
                return g_dcm_Base;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Impuesto_Valor
        {
            get
            {
                return g_dcm_Impuesto_Valor;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Recargo_Valor
        {
            get
            {
                return g_dcm_Recargo_Valor;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Retencion_Base
        {
            get
            {
                return g_dcm_Retencion_Base;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Retencion_Valor
        {
            get
            {
                return g_dcm_Retencion_Valor;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalSinRetenciones
        {
            get
            {
                return g_dcm_TotalSinRetenciones;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal
        {
            get
            {
                return g_dcm_TotalFinal;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_DescuentoFinalFactura_Valor
        {
            get
            {
                // Derived as what separates gross from base once the early-payment amount is taken
                // out. For example, gross 100, base 90 and early payment 5 give 5. This is not the
                // stored g_dcm_DescuentoFinalFactura_Valor field.
                return g_dcm_Bruto - g_dcm_Base - g_dcm_DescuentoProntoPago_Valor;
            }
        }

        public decimal CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_DescuentoProntoPago_Valor
        {
            get
            {
                return g_dcm_DescuentoProntoPago_Valor;
            }
        }

        public long CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_IdImpuestoTipo
        {
            get
            {
                return g_lng_idImpuestoTipo;
            }
        }

        public string CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo_Codigo
        {
            get
            {
                string sImpuestoPorcentajeCodigo = "";

                // The code is returned only once a tax type id above zero is set. Otherwise the
                // result is an empty string, even if the lookup shows typed text.
                if (g_lng_idImpuestoTipo > 0)
                {
                    sImpuestoPorcentajeCodigo = ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo;
                }

                return sImpuestoPorcentajeCodigo;
            }
        }

        #endregion Propiedades

        #region Constructor
        /// <summary>
        /// Leaves the parent screen, tax lines and withholding unset; only the other constructor
        /// fills them.
        /// </summary>
        public CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen()
        {
            InitializeComponent();
            Repintar.Empezar(this);
        }        
        #endregion

        #region Funciones publicas
        /// <summary>
        /// Order matters here. Inputs are stored first because every later step reads them, and the
        /// withholding boxes are set up before any calculation. A new line with a default tax type
        /// is computed through ImpuestoTipo_Cambio, while a saved line is loaded by
        /// Cargar_Datos_Inicial. The lookup filter and the read-only state are applied last.
        /// </summary>
        public CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen(P_Base _frm_Pantalla_DeDondeereda, int _int_NumerObjeto, COM_FacturasCabecera_Resumen _mdl_COM_FacturasCabecera_Resumen, List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, GEN_Retenciones _mdl_GEN_Retenciones, decimal _dcm_DescuentoProntoPago_Porcentaje, decimal _dcm_DescuentoFinalFactura_Porcentaje, GEN_ImpuestosTipos _mdl_GEN_ImpuestosTipos, string _str_Estado, bool _bol_RecargoEquivalencia)
        {
            InitializeComponent();
            Repintar.Empezar(this);

            //Datos en variables de objeto
            g_int_NumeroObjeto = _int_NumerObjeto;
            g_mdl_COM_FacturasCabecera_Resumen = _mdl_COM_FacturasCabecera_Resumen;
            g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;
            g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;
            g_frm_Pantalla_DeDondeereda = _frm_Pantalla_DeDondeereda;
            g_bol_RecargoEquivalencia = _bol_RecargoEquivalencia;
            g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
            g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;

            //F3
            ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOTIPO;
            ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PantallaContenedora = _frm_Pantalla_DeDondeereda;
            
            //Bloqueo de campos Retencion
            BloquearDesbloquear_Retencion(false);
            
            //TabIndex multiplicando por numero de objeto
            ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.TabIndex += (_int_NumerObjeto * 100);
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.TabIndex += (_int_NumerObjeto * 100);
            ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.TabIndex += (_int_NumerObjeto * 100);
            
            //Si es nuevo objeto, buscamos la información del IVA
            if (g_mdl_COM_FacturasCabecera_Resumen == null && _mdl_GEN_ImpuestosTipos != null)
            {
                // Runs only for a new line with a default tax type. The lookup is filled by hand,
                // then ImpuestoTipo_Cambio picks the rates and runs a full calculation that also
                // refreshes the parent's totals.
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id = _mdl_GEN_ImpuestosTipos.id;
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo = _mdl_GEN_ImpuestosTipos.codigo;
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_GEN_ImpuestosTipos.descripcion;
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_GEN_ImpuestosTipos.fechaBorrado;

                ImpuestoTipo_Cambio(_mdl_GEN_ImpuestosTipos.id);
            }
            
            //Cargamos los datos del objeto
            Cargar_Datos_Inicial();

            //Actualizamos F3 de impuestos
            Actualizar_F3();

            //Cerrado/Abierto
            this.CerrarAbrir(_str_Estado);
        }

        public void PonerFoco()
        {
            // Moves the cursor to the gross amount, the first editable value of the line.
            ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Selsaro_TextBox_Foco();
        }
        #endregion

        #region Datos del control
        private void Cargar_Datos_Inicial()
        {
            try
            {
                // Copies every stored amount straight from the saved row without recalculating, so
                // the figures appear exactly as recorded even if rates have since changed.
                // Nullable amounts fall back to 0. Any exception is logged, and the fields keep
                // whatever was set before it.
                if (g_mdl_COM_FacturasCabecera_Resumen != null)
                {
                    ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.id;
                    ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.codigo;
                    ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.descripcion;
                    ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.fechaBorrado;

                    g_lng_idImpuestoTipo = g_mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo;
                    g_lng_idImpuestoLinea = g_mdl_COM_FacturasCabecera_Resumen.idImpuestoLinea;
                    g_dcm_Bruto = g_mdl_COM_FacturasCabecera_Resumen.bruto;
                    g_dcm_DescuentoProntoPago_Valor = g_mdl_COM_FacturasCabecera_Resumen.descuentoProntoPago_Valor;
                    g_dcm_DescuentoFinalFactura_Valor = g_mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor == null ? 0 : g_mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.Value;
                    g_dcm_Base = g_mdl_COM_FacturasCabecera_Resumen.baseImponible;
                    g_dcm_Impuesto_Porcentaje = g_mdl_COM_FacturasCabecera_Resumen.impuesto_Porcentaje;
                    g_dcm_Impuesto_Valor = g_mdl_COM_FacturasCabecera_Resumen.impuesto_Valor;
                    g_dcm_Recargo_Porcentaje = g_mdl_COM_FacturasCabecera_Resumen.recargo_Porcentaje;
                    g_dcm_Recargo_Valor = g_mdl_COM_FacturasCabecera_Resumen.recargo_Valor;
                    g_dcm_TotalSinRetenciones = g_mdl_COM_FacturasCabecera_Resumen.total_sinRetencion;
                    g_dcm_Retencion_Base = g_mdl_COM_FacturasCabecera_Resumen.retencion_Base == null ? 0 : g_mdl_COM_FacturasCabecera_Resumen.retencion_Base.Value;
                    g_dcm_Retencion_Porcentaje = g_mdl_COM_FacturasCabecera_Resumen.retencion_Porcentaje;
                    g_dcm_Retencion_Valor = g_mdl_COM_FacturasCabecera_Resumen.retencion_Valor;
                    g_dcm_TotalFinal = g_mdl_COM_FacturasCabecera_Resumen.total == null ? 0 : g_mdl_COM_FacturasCabecera_Resumen.total.Value;

                    //Rellenamos datos en campos
                    Rellenar_Datos(0, false);
                    // Cleared after filling, so loading the saved row leaves the parent's modified
                    // flag clear.
                    g_frm_Pantalla_DeDondeereda.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Cargar_Datos_Inicial");
            }
        }

        private void Rellenar_Datos(int _int_Nivel, bool _bol_CalcularTotales)
        {
            try
            {
                // The level names the field that triggered the change, and each box is repainted
                // only when the level allows it, so the box the user just edited keeps its text.
                // Level 1 (gross) skips gross, level 2 (base) skips base, level 4 skips the tax
                // percentage and value, and so on up to level 9. Level 0 repaints everything.
                // Amounts are written with two decimals.
                if (_int_Nivel == 0 || _int_Nivel == 2)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text = String.Format("{0:0.00}", g_dcm_Bruto);
                }
                if (_int_Nivel == 0 || _int_Nivel == 1)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text = String.Format("{0:0.00}", g_dcm_Base);
                }
                if (_int_Nivel < 3)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoPorcentaje.Text = String.Format("{0:0.00}", g_dcm_Impuesto_Porcentaje);
                }
                if (_int_Nivel < 4)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text = String.Format("{0:0.00}", g_dcm_Impuesto_Valor);
                }
                if (_int_Nivel < 5)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoPorcentaje.Text = String.Format("{0:0.00}", g_dcm_Recargo_Porcentaje);
                }
                if (_int_Nivel < 6)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text = String.Format("{0:0.00}", g_dcm_Recargo_Valor);
                }
                if (_int_Nivel < 7)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = String.Format("{0:0.00}", g_dcm_Retencion_Base);
                }
                if (_int_Nivel < 8)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text = String.Format("{0:0.00}", g_dcm_Retencion_Porcentaje);
                }
                if (_int_Nivel < 9)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text = String.Format("{0:0.00}", g_dcm_Retencion_Valor);
                }
                if (_int_Nivel < 10)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Text = String.Format("{0:0.00}", g_dcm_TotalSinRetenciones);
                }
                if (_int_Nivel < 11)
                {
                    ex_lbl_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_TotalFinal.Text = String.Format("{0:0.00}", g_dcm_TotalFinal);
                }

                if (_bol_CalcularTotales)
                {
                    ((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Calcular_Totales();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Rellenar_Datos");
            }
        }
        #endregion Datos del control

        #region Eventos
        private void ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Borrar_Click(object sender, EventArgs e)
        {
            // The sender is the button; the line number travels in the event arguments.
            Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click?.Invoke(sender, new INTERNO_EventArgs(g_int_NumeroObjeto));
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            // Each GotFocus handler stores the box's current value, with blank text counting as 0,
            // so the paired LostFocus handler can tell whether the user changed it.
            g_dcm_Bruto = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text.Trim().Length > 0)
            {
                g_dcm_Bruto = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_Bruto = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text.Trim().Length > 0)
            {
                dcm_Bruto = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Bruto.Text);
            }

            // Recalculates only when the value differs from the one recorded on focus. Level 1
            // recomputes base and discounts from gross, and everything after them.
            if (g_dcm_Bruto != dcm_Bruto)
            {
                g_dcm_Bruto = dcm_Bruto;
                Calculos(1, true);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Base = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text.Trim().Length > 0)
            {
                g_dcm_Base = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_BaseImponible = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text.Trim().Length > 0)
            {
                dcm_BaseImponible = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text);
            }

            // Level 2 keeps the typed base. Gross is rebuilt from the base only while gross is
            // still 0; an existing gross is left as it was.
            if (g_dcm_Base != dcm_BaseImponible)
            {
                g_dcm_Base = dcm_BaseImponible;
                Calculos(2, true);
            }

        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Impuesto_Valor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text.Trim().Length > 0)
            {
                g_dcm_Impuesto_Valor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_ImpuestoValor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text.Trim().Length > 0)
            {
                dcm_ImpuestoValor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoValor.Text);
            }

            // Level 4 keeps a hand-typed tax amount and recomputes only the surcharge, the
            // subtotal, the withholding and the final total.
            if (g_dcm_Impuesto_Valor != dcm_ImpuestoValor)
            {
                g_dcm_Impuesto_Valor = dcm_ImpuestoValor;
                Calculos(4, true);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Recargo_Valor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text.Trim().Length > 0)
            {
                g_dcm_Recargo_Valor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_RecargoValor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text.Trim().Length > 0)
            {
                dcm_RecargoValor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RecargoValor.Text);
            }

            if (g_dcm_Recargo_Valor != dcm_RecargoValor)
            {
                // A hand-entered surcharge switches surcharge mode on, so later tax-type or header
                // changes load the surcharge percentage from the tax line. Level 6 keeps the typed
                // amount and skips the surcharge formula.
                g_bol_RecargoEquivalencia = true;
                g_dcm_Recargo_Valor = dcm_RecargoValor;
                Calculos(6, true);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Retencion_Base = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text.Trim().Length > 0)
            {
                g_dcm_Retencion_Base = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_BaseRetencion = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text.Trim().Length > 0)
            {
                dcm_BaseRetencion = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text);
            }

            // Level 7 keeps the typed withholding base and recomputes the withholding amount from
            // it and the percentage.
            if (g_dcm_Retencion_Base != dcm_BaseRetencion)
            {
                g_dcm_Retencion_Base = dcm_BaseRetencion;
                Calculos(7, true);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Retencion_Porcentaje = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text.Trim().Length > 0)
            {
                g_dcm_Retencion_Porcentaje = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_RetencionPorcentaje = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text.Trim().Length > 0)
            {
                dcm_RetencionPorcentaje = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text);
            }

            // Level 8 recomputes only the withholding amount and the final total. Like the other
            // withholding inputs, it has an effect only while a withholding setup exists, since
            // Calculos zeroes all three otherwise.
            if (g_dcm_Retencion_Porcentaje != dcm_RetencionPorcentaje)
            {
                g_dcm_Retencion_Porcentaje = dcm_RetencionPorcentaje;
                Calculos(8, true);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_Retencion_Valor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text.Trim().Length > 0)
            {
                g_dcm_Retencion_Valor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text);
            }
        }

        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_Retencion_Valor = 0;

            if (ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text.Trim().Length > 0)
            {
                dcm_Retencion_Valor = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text);
            }

            // Level 9 keeps the typed withholding amount, so only the final total follows. For
            // example, a subtotal of 126.20 with a withholding of 15.00 gives 111.20.
            if (g_dcm_Retencion_Valor != dcm_Retencion_Valor)
            {
                g_dcm_Retencion_Valor = dcm_Retencion_Valor;
                Calculos(9, true);
            }
        }

        private void ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            long? lng_id = null;
            // An id of -1 from the lookup means nothing valid was chosen. It is passed on as null,
            // which clears the rates.
            if (this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                lng_id = this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id;
            }

            ImpuestoTipo_Cambio(lng_id);
        }

        private void ImpuestoTipo_Cambio(long? _lng_idImpuestoTipo)
        {
            // Percentages and ids are reset before the search, so a failed match leaves both rates
            // at 0 and the line id at -1, which ValidarDatos later reports.
            g_dcm_Impuesto_Porcentaje = 0;
            g_dcm_Recargo_Porcentaje = 0;
            g_lng_idImpuestoTipo = -1;
            g_lng_idImpuestoLinea = -1;

            if (_lng_idImpuestoTipo != null)
            {
                g_lng_idImpuestoTipo = _lng_idImpuestoTipo.Value;
                if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    // An invoice date typed on the parent replaces the working date when present.
                    DateTime dtt_FechaActual = g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    // Trimming spaces and slashes means text made only of those characters counts
                    // as no date typed.
                    if (((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                    {
                        // A partly typed date is ignored and the working date is kept.
                        DateTime dtt_FechaTecleada;
                        if (DateTime.TryParseExact(((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtt_FechaTecleada))
                        {
                            dtt_FechaActual = dtt_FechaTecleada;
                        }
                    }

                    // A match needs the same tax type and a validity range around the date:
                    // starting on or before it, and either open-ended or ending on or after it.
                    // The first such line in list order wins.
                    g_mdl_GEN_ImpuestosLineas_Seleccionado = g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(_lng_idImpuestoTipo) && x.fechaDesde <= dtt_FechaActual && (x.fechaHasta == null || x.fechaHasta.Value >= dtt_FechaActual)).FirstOrDefault();
                    if (g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        g_lng_idImpuestoLinea = g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        // A null rate on the tax line counts as 0, and the surcharge is read only
                        // in surcharge mode.
                        g_dcm_Impuesto_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value;
                        if (g_bol_RecargoEquivalencia)
                        {
                            g_dcm_Recargo_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value;
                        }
                    }
                }
            }

            // Always ends with a full level 1 calculation, which also refreshes the parent's
            // totals.
            Calculos(1, true);
        }
        #endregion

        #region Calculos
        private void Calculos(int _int_Nivel, bool _bol_CalcularTotales)
        {
            // Levels run from the top down. Level 1 rebuilds base from gross, and level 2 rebuilds
            // gross from base only while gross is 0. Below 3 the tax amount, and below 5 the
            // surcharge amount, are recomputed from the base. Below 10 the subtotal is base plus
            // tax plus surcharge, for example 100 + 21 + 5.20 = 126.20. A higher level keeps more
            // values as typed.
            if (_int_Nivel == 1)
            {
                // The helper returns, in this order, the base, the final-invoice discount amount
                // and the early-payment discount amount, computed from gross and the two
                // percentages.
                decimal[] dcm_Valores = Funciones_Compras.FacturasCompraAUX_Calcular_Base(g_dcm_Bruto, g_dcm_DescuentoFinalFactura_Porcentaje, g_dcm_DescuentoProntoPago_Porcentaje);
                g_dcm_Base = dcm_Valores[0];
                g_dcm_DescuentoFinalFactura_Valor = dcm_Valores[1];
                g_dcm_DescuentoProntoPago_Valor = dcm_Valores[2];
            }
            if (_int_Nivel == 2)
            {
                if (g_dcm_Bruto == 0)
                {
                    decimal[] dcm_Valores = Funciones_Compras.FacturasCompraAUX_Calcular_Bruto(g_dcm_Base, g_dcm_DescuentoFinalFactura_Porcentaje, g_dcm_DescuentoProntoPago_Porcentaje);
                    g_dcm_Bruto = dcm_Valores[0];
                    g_dcm_DescuentoFinalFactura_Valor = dcm_Valores[1];
                    g_dcm_DescuentoProntoPago_Valor = dcm_Valores[2];
                }
            }
            if (_int_Nivel < 3)
            {
                g_dcm_Impuesto_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Impuesto(g_dcm_Base, g_dcm_Impuesto_Porcentaje);
            }
            if (_int_Nivel < 5)
            {
                g_dcm_Recargo_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Recargo(g_dcm_Base, g_dcm_Recargo_Porcentaje);
            }
            if (_int_Nivel < 10)
            {
                g_dcm_TotalSinRetenciones = g_dcm_Base + g_dcm_Impuesto_Valor + g_dcm_Recargo_Valor;
            }

            if (_int_Nivel < 10)
            {
                // The withholding base is refreshed below level 7, and its amount below level 9,
                // both only when a withholding setup exists.
                if (g_mdl_GEN_Retenciones != null)
                {
                    if (_int_Nivel < 7)
                    {
                        // In Total mode the withholding applies to the subtotal with tax and
                        // surcharge, for example 126.20. Otherwise it applies to the taxable base
                        // only, for example 100.
                        if (g_mdl_GEN_Retenciones.aplicar_BaseImponible_O_Total == (short)Enumerados.G_ENUM_RETENCIONES_Aplicar_BaseImponible_O_Total.Total)
                        {
                            g_dcm_Retencion_Base = g_dcm_Base + g_dcm_Impuesto_Valor + g_dcm_Recargo_Valor;
                        }
                        else
                        {
                            g_dcm_Retencion_Base = g_dcm_Base;
                        }
                    }
                    if (_int_Nivel < 9)
                    {
                        g_dcm_Retencion_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Retencion(g_dcm_Retencion_Base, g_dcm_Retencion_Porcentaje);
                    }
                }
                else
                {
                    // Without a withholding setup, all withholding figures are forced to zero,
                    // overriding anything typed.
                    g_dcm_Retencion_Base = 0;
                    g_dcm_Retencion_Porcentaje = 0;
                    g_dcm_Retencion_Valor = 0;
                }
            }

            if (_int_Nivel < 11)
            {
                // The final total is the subtotal less the withholding amount, refreshed at every
                // level this class passes in.
                g_dcm_TotalFinal = g_dcm_TotalSinRetenciones - g_dcm_Retencion_Valor;
            }

            // Repaints with the same level, so the edited box keeps the user's text.
            Rellenar_Datos(_int_Nivel, _bol_CalcularTotales);
        }
        #endregion

        #region Funciones Retenciones

        public void BloquearDesbloquear_Retencion(bool _bol_Calcular)
        {
            // The presence of a withholding setup decides whether the three withholding boxes are
            // editable or locked. With a setup, the method takes its percentage and copies the
            // current total or base text into the withholding base box. Without one, it writes
            // zero into all three boxes.
            if (g_mdl_GEN_Retenciones != null)
            {
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_NoBloquear = true;
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_NoBloquear = true;
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_NoBloquear = true;
                g_dcm_Retencion_Porcentaje = g_mdl_GEN_Retenciones.retencion;
                if (g_mdl_GEN_Retenciones.aplicar_BaseImponible_O_Total == (short)Enumerados.G_ENUM_RETENCIONES_Aplicar_BaseImponible_O_Total.Total)
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_Total.Text;
                }
                else
                {
                    ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseImponible.Text;
                }                
            }
            else
            {
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Selsaro_TextBox_NoBloquear = false;
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_NoBloquear = false;
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Selsaro_TextBox_NoBloquear = false;
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text = "0,00";
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionPorcentaje.Text = "0,00";
                ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_RetencionValor.Text = "0,00";                
            }

            // The base box text is parsed back into the field under the current culture. A level 7
            // calculation then runs only when requested.
            g_dcm_Retencion_Base = Decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_BaseRetencion.Text);
            if (_bol_Calcular)
            {
                Calculos(7, true);
            }
        }
        #endregion

        #region Cerrar / Abrir
        public void CerrarAbrir(string _str_Estado)
        {
            // Any state other than the closed-accounting constant makes the line editable again.
            if (_str_Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO)
            {
                SoloLectura.Empezar(this, true);
            }
            else
            {
                SoloLectura.Empezar(this, false);
            }
        }
        #endregion Cerrar / Abrir

        #region Obtener Datos A Grabar
        public COM_FacturasCabecera_Resumen Obtener_Datos_A_Grabar(long _lng_idFacuraCabecera)
        {
            // Builds a new row from the in-memory values, not from the box texts, with id -1 and
            // the given header id.
            COM_FacturasCabecera_Resumen mdl_DatosGrabar = new COM_FacturasCabecera_Resumen();

            //Identificadores
            mdl_DatosGrabar.id = -1;
            mdl_DatosGrabar.idFacturaCabecera = _lng_idFacuraCabecera;
            mdl_DatosGrabar.idImpuestoTipo = g_lng_idImpuestoTipo;
            mdl_DatosGrabar.idImpuestoLinea = g_lng_idImpuestoLinea;

            //Datos
            mdl_DatosGrabar.bruto = g_dcm_Bruto;
            mdl_DatosGrabar.descuentoProntoPago_Valor = g_dcm_DescuentoProntoPago_Valor;
            mdl_DatosGrabar.descuentoFinalFactura_Valor = g_dcm_DescuentoFinalFactura_Valor;
            mdl_DatosGrabar.baseImponible = g_dcm_Base;
            mdl_DatosGrabar.impuesto_Porcentaje = g_dcm_Impuesto_Porcentaje;
            mdl_DatosGrabar.impuesto_Valor = g_dcm_Impuesto_Valor;
            mdl_DatosGrabar.recargo_Porcentaje = g_dcm_Recargo_Porcentaje;
            mdl_DatosGrabar.recargo_Valor = g_dcm_Recargo_Valor;
            mdl_DatosGrabar.total_sinRetencion = g_dcm_TotalSinRetenciones;
            // The withholding base is stored only when a percentage is set; otherwise it is stored
            // as 0.
            if (g_dcm_Retencion_Porcentaje != 0)
            {
                mdl_DatosGrabar.retencion_Base = g_dcm_Retencion_Base;
            }
            else
            {
                mdl_DatosGrabar.retencion_Base = 0;
            }
            mdl_DatosGrabar.retencion_Porcentaje = g_dcm_Retencion_Porcentaje;
            mdl_DatosGrabar.retencion_Valor = g_dcm_Retencion_Valor;
            mdl_DatosGrabar.total = g_dcm_TotalFinal;

            return mdl_DatosGrabar;
        }
        #endregion

        #region Validar Datos
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The checks run in order, and each runs only while the previous ones passed, so
                // the message and focus target come from the first failure. First: nothing at all
                // is in the tax type lookup.
                if (mdl_ValorDevuelto.TodoCorrecto && ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Titulo);
                    // Objeto gives the caller the code box to focus.
                    mdl_ValorDevuelto.Objeto = ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Second: text is in the lookup, but no id was resolved for it.
                if (mdl_ValorDevuelto.TodoCorrecto && (ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl_ValorDevuelto.Objeto = ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                // Third: a tax type is set, but no tax line was found for it on the date.
                if (mdl_ValorDevuelto.TodoCorrecto && g_lng_idImpuestoLinea == -1)
                {
                    mdl_ValorDevuelto.TodoCorrecto = false;
                    mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOENCONTRO_IMPUESTOS_PROVEEDOR();
                    mdl_ValorDevuelto.Objeto = ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }


            }
            catch (Control_Errores)
            {
                // Errors of the project's own type become the generic message without logging; any
                // other exception is logged first.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/ValidarDatos");

                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_ValorDevuelto;
        }
        #endregion

        #region Funciones Descuentos
        public void Actualizar_Descuento_FinalFactura(decimal _dcm_DescuentoFinalFactura_Porcentaje)
        {
            // Changing either header discount reruns level 1, so the base and every later figure
            // follow the new percentage and the parent's totals are refreshed.
            g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;
            Calculos(1, true);
        }

        public void Actualizar_Descuento_ProntoPago(decimal _dcm_DescuentoProntoPago_Porcentaje)
        {
            g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
            Calculos(1, true);
        }
        #endregion

        #region Funciones Cabecera

        public void Actualizar_CambioProveedor(List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, GEN_Retenciones _mdl_GEN_Retenciones, decimal _dcm_DescuentoProntoPago_Porcentaje, decimal _dcm_DescuentoFinalFactura_Porcentaje, bool _bol_RecargoEquivalencia)
        {
            // Refreshes the supplier-dependent inputs and reselects the tax line for the type
            // already in the lookup. The recalculation at the end does not ask the parent for
            // totals. Any exception, including a typed date that does not parse as dd/MM/yyyy, is
            // only logged and skips the remaining steps.
            try
            {
                //Actualizamos datos impuestos
                g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;

                //Actualizaciones
                g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;
                g_bol_RecargoEquivalencia = _bol_RecargoEquivalencia;
                g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
                g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;

                //Recalculo de datos
                Actualizar_F3();

                // Zeroed before the search, so it stays 0 when surcharge mode is off or no line
                // matches. If nothing matches, the previous tax percentage and line id remain.
                g_dcm_Recargo_Porcentaje = 0;

                if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    DateTime dtt_FechaActual = g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    if (((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                    {
                        // Parsed strictly as dd/MM/yyyy in the invariant culture, so a partly
                        // typed date throws here.
                        dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }

                    g_mdl_GEN_ImpuestosLineas_Seleccionado = g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id) && x.fechaDesde <= dtt_FechaActual && (x.fechaHasta == null || x.fechaHasta.Value >= dtt_FechaActual)).FirstOrDefault();
                    if (g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        g_lng_idImpuestoLinea = g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        g_dcm_Impuesto_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value;
                        if (g_bol_RecargoEquivalencia)
                        {
                            g_dcm_Recargo_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value;
                        }
                    }
                }

                //Este lo hago de otra forma, a parte de esta pantalla
                g_dcm_Retencion_Porcentaje = 0;

                if (g_mdl_GEN_Retenciones != null)
                {
                    // The new supplier's withholding percentage replaces any hand-typed one.
                    // Without a setup, Calculos zeroes it again.
                    g_dcm_Retencion_Porcentaje = g_mdl_GEN_Retenciones.retencion;
                }

                //Calculos
                Calculos(1, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Actualizar_CambioProveedor");
            }
        }

        public void Actualizar_CambioImpuestoCabecera(List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, long _lng_idImpuestoLinea)
        {
            // Performs the same reselection as the supplier change, but keeps the current
            // withholding and leaves the surcharge percentage untouched unless a matching line in
            // surcharge mode overwrites it.
            try
            {
                //Actualizamos datos impuestos
                g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;

                //Recalculo de datos
                Actualizar_F3();

                if (g_lst_GEN_ImpuestosLineas != null && g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    DateTime dtt_FechaActual = g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    if (((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                    {
                        dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }

                    g_mdl_GEN_ImpuestosLineas_Seleccionado = g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id) && x.fechaDesde <= dtt_FechaActual && (x.fechaHasta == null || x.fechaHasta.Value >= dtt_FechaActual)).FirstOrDefault();
                    if (g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        g_lng_idImpuestoLinea = g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        g_dcm_Impuesto_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value;
                        if (g_bol_RecargoEquivalencia)
                        {
                            g_dcm_Recargo_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo == null ? 0 : g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value;
                        }
                    }
                }

                //Calculos
                Calculos(1, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Actualizar_CambioImpuestoCabecera");
            }
        }

        public void Actualizar_CambioRetencion(GEN_Retenciones _mdl_GEN_Retenciones)
        {
            // Only the percentage is taken here. The level 1 recalculation then rebuilds the
            // withholding base from the setup's mode and the amount from that base, or zeroes
            // everything when the setup is null.
            try
            {
                //Actualizamos datos
                g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;

                //Este lo hago de otra forma, a parte de esta pantalla
                g_dcm_Retencion_Porcentaje = 0;

                if (g_mdl_GEN_Retenciones != null)
                {
                    g_dcm_Retencion_Porcentaje = g_mdl_GEN_Retenciones.retencion;
                }               

                //Calculos
                Calculos(1, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Actualizar_CambioRetencion");
            }
        }
        
        #endregion

        #region Actualizar_F3
        private void Actualizar_F3()
        {
            // Gives the tax type lookup two parent filters: the header tax id, or -1 when the
            // header has none, and the typed invoice date, or the working date when none is typed.
            // A date that fails the strict dd/MM/yyyy parse is only logged, and the lookup keeps
            // its previous filters.
            try
            { 
                //Actualizamos los parametros auxiliares para que no limpie los datos
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Padres = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                long lng_idImpuestoCabecera = -1;
                if (((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    lng_idImpuestoCabecera = ((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                }
                lst_Padres.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idImpuestoCabecera", -1, lng_idImpuestoCabecera));

                DateTime dtt_FechaActual = g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                if (((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                {
                    dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar_2)g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }
                lst_Padres.Add(new INTERNO_Filtro_OpcionPadre_Modelo("Fecha", -1, dtt_FechaActual));

                //Enviamos los datos al F3
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_RELACIONADOS = lst_Padres;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "CTU_P_FacturaCabecera_Auxiliar_2_LineaResumen/Actualizar_F3");
            }
        }
        #endregion Actualizar_F3
    }
}
