/*
 * Handles one row of a purchase invoice's tax summary: gross amount, taxable base, tax, surcharge,
 * retention and totals for one tax type, kept consistent by a level-based recalculation. Each
 * editable amount box reads its value when it gets focus and, when it loses focus with a changed
 * value, calls Calculos with that box's level. Calculos recomputes only the amounts that come
 * after that level, and Rellenar_Datos then rewrites the matching boxes. The parent screen, cast
 * to P_FacturaCabecera_Auxiliar, supplies the invoice date and header tax selection, and pushes
 * supplier, discount, header-tax and retention changes in through the public Actualizar_ methods.
 * Saved data comes in through the constructor and goes out through Obtener_Datos_A_Grabar.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo.General;
using System.Data.Common;
using System.Data.Entity;
using System.Transactions;

namespace CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles
{
    public partial class CTU_P_FacturaCabecera_Auxiliar_LineaResumen : UserControl
    {
        #region Declaraciones

        #region Private

        /// <summary>
        /// Screen that hosts this row. It supplies the working date and the modified flag, and it
        /// is cast to P_FacturaCabecera_Auxiliar to read the invoice date, read the header tax
        /// selector and call Calcular_Totales, so any other host type would make those casts throw.
        /// </summary>
        private P_Base g_frm_Pantalla_DeDondeereda = null;

        /// <summary>
        /// Position of this row among its siblings. It offsets the tab indexes in the constructor
        /// and is sent back in the delete event so the parent knows which row to remove.
        /// </summary>
        private int g_int_NumeroObjeto;
        /// <summary>
        /// Candidate tax lines, searched by tax type and date range to find the applicable tax and
        /// surcharge rates. When it is null or empty, no line is picked and the rates stay at
        /// whatever was last set.
        /// </summary>
        private List<GEN_ImpuestosLineas> g_lst_GEN_ImpuestosLineas = null;
        /// <summary>
        /// Retention settings for the current supplier. When null, Calculos zeroes every retention
        /// amount. When set, its retencion gives the rate, and aplicar_BaseImponible_O_Total == 2
        /// makes the retention apply to base plus tax plus surcharge instead of the base alone.
        /// </summary>
        private GEN_Retenciones g_mdl_GEN_Retenciones = null;
        /// <summary>
        /// When false, the surcharge rate of a matched tax line is ignored and the surcharge
        /// percentage stays 0. Typing a new surcharge value in the box also turns it on.
        /// </summary>
        private Boolean g_bol_RecargoEquivalencia = false;
        /// <summary>
        /// Saved summary passed to the constructor. Null means a new row, so Cargar_Datos_Inicial
        /// loads nothing and the constructor may preselect a default tax type instead.
        /// </summary>
        private COM_FacturasCabecera_Resumen g_mdl_COM_FacturasCabecera_Resumen;

        /// <summary>
        /// Tax line last matched by ImpuestoTipo_Cambio or an Actualizar_ method; a search with no
        /// match sets it to null.
        /// </summary>
        private GEN_ImpuestosLineas g_mdl_GEN_ImpuestosLineas_Seleccionado = null;

        /// <summary>
        /// Discount percentages come from the invoice header and feed the base and gross
        /// calculations. The _Valor fields hold the amounts last returned for them, or the amounts
        /// loaded from the saved summary.
        /// </summary>
        private decimal g_dcm_DescuentoFinalFactura_Porcentaje = 0;
        private decimal g_dcm_DescuentoFinalFactura_Valor = 0;
        private decimal g_dcm_DescuentoProntoPago_Porcentaje = 0;
        private decimal g_dcm_DescuentoProntoPago_Valor = 0;

        /// <summary>
        /// Working amounts behind the boxes. They are the source for display and saving, and the
        /// text boxes are only their formatted view, so read values through the public getters, not
        /// the boxes.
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
        private decimal g_dcm_TotalSinRetencion = 0;
        private decimal g_dcm_TotalFinal = 0;

        /// <summary>
        /// Both ids are -1 while no tax type or no matching tax line is selected. ValidarDatos
        /// rejects a row whose tax line id is still -1.
        /// </summary>
        private Int64 g_lng_idImpuestoTipo = -1;
        private Int64 g_lng_idImpuestoLinea = -1;

        #endregion

        #region Public

        /// <summary>
        /// Raised by the delete button with this row's number in INTERNO_EventArgs. The row does
        /// not remove itself.
        /// </summary>
        public event EventHandler<INTERNO_EventArgs> Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click;

        #region Propiedades

        #region Bruto

        /// <summary>
        /// Read-only views of the computed amounts, used by the parent when it adds up invoice
        /// totals.
        /// </summary>
        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto
        {
            get
            {
                return g_dcm_Bruto;
            }
        }

        #endregion

        #region Base

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible
        {
            get
            {
                return g_dcm_Base;
            }
        }

        #endregion

        #region Impuesto

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Impuesto_Valor
        {
            get
            {
                return g_dcm_Impuesto_Valor;
            }
        }

        #endregion

        #region Recargo

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Recargo_Valor
        {
            get
            {
                return g_dcm_Recargo_Valor;
            }
        }

        #endregion

        #region Retencion

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Retencion_Base
        {
            get
            {
                return g_dcm_Retencion_Base;
            }
        }
        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Retencion_Valor
        {
            get
            {
                return g_dcm_Retencion_Valor;
            }
        }

        #endregion

        #region TotalSinRetencion

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalSinRetencion
        {
            get
            {
                return g_dcm_TotalSinRetencion;
            }
        }
        #endregion

        #region TotalFinal

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalFinal
        {
            get
            {
                return g_dcm_TotalFinal;
            }
        }

        #endregion

        #region IDescuentoFinalFactura

        /// <summary>
        /// Worked out again on each read instead of taken from the stored field. For example, gross
        /// 100, base 88.20 and prompt-payment discount 1.80 give 100 - 88.20 - 1.80 = 10.00.
        /// </summary>
        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_DescuentoFinalFactura_Valor
        {
            get
            {
                return g_dcm_Bruto - g_dcm_Base - g_dcm_DescuentoProntoPago_Valor;
            }
        }

        #endregion

        #region IDescuentoProntoPago

        public decimal CTU_P_FacturaCabecera_Auxiliar_LineaResumen_DescuentoProntoPago_Valor
        {
            get
            {
                return g_dcm_DescuentoProntoPago_Valor;
            }
        }

        #endregion

        #region IDImpuestoTipo

        public long CTU_P_FacturaCabecera_Auxiliar_LineaResumen_IdImpuestoTipo
        {
            get
            {
                return this.g_lng_idImpuestoTipo;
            }
        }

        #endregion

        #region SelsaroImpuestoTipoCodigo

        /// <summary>
        /// Returns an empty string unless a tax type id above 0 is held, so a code typed in the
        /// selector but not resolved to an id is not reported.
        /// </summary>
        public string CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo_Codigo
        {
            get
            {
                string _str_Texto = "";
                if (this.g_lng_idImpuestoTipo > 0)
                {
                    _str_Texto = ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo;
                }
                return _str_Texto;
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region Constructores

        /// <summary>
        /// Builds the row and applies the supplier, discount and retention settings before any
        /// amounts are loaded. _mdl_GEN_ImpuestosTipos is only a default for new rows, and
        /// _str_Estado chooses read-only mode at the end.
        /// </summary>
        public CTU_P_FacturaCabecera_Auxiliar_LineaResumen(P_Base _frm_Pantalla_DeDondeereda, int _int_NumerObjeto, COM_FacturasCabecera_Resumen _mdl_COM_FacturasCabecera_Resumen, List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, GEN_Retenciones _mdl_GEN_Retenciones, Decimal _dcm_DescuentoProntoPago_Porcentaje, Decimal _dcm_DescuentoFinalFactura_Porcentaje, GEN_ImpuestosTipos _mdl_GEN_ImpuestosTipos, String _str_Estado, Boolean _bol_RecargoEquivalencia)
        {
            this.InitializeComponent();

            // Called on this control right after InitializeComponent, before any values are set.
            Repintar.Empezar(this);

            this.g_int_NumeroObjeto = _int_NumerObjeto;

            this.g_mdl_COM_FacturasCabecera_Resumen = _mdl_COM_FacturasCabecera_Resumen;
            this.g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;
            this.g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;

            this.g_frm_Pantalla_DeDondeereda = _frm_Pantalla_DeDondeereda;

            this.g_bol_RecargoEquivalencia = _bol_RecargoEquivalencia;

            this.g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
            this.g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;

            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOTIPO;
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PantallaContenedora = _frm_Pantalla_DeDondeereda;

            // Sets the lock state of the retention boxes and the retention rate first. At this
            // point the boxes still hold their designer text "0,00", so the retention base starts
            // at 0 and Calculos is not run.
            this.BloquearDesbloquear_Retencion(false);

            // Spaces the tab order of stacked rows by 100 per row. For example, row 2 moves the
            // selector from 500 to 700 and the gross box from 505 to 705, so tabbing stays within
            // one row before moving to the next.
            this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.TabIndex += _int_NumerObjeto * 100;

            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoPorcentaje.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoPorcentaje.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.TabIndex += _int_NumerObjeto * 100;
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Total.TabIndex += _int_NumerObjeto * 100;
            this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalFinal.TabIndex += _int_NumerObjeto * 100;
            // A default tax type is applied only to a new row; a loaded row takes its tax type
            // from the saved summary. ImpuestoTipo_Cambio also runs Calculos and asks the parent
            // to recompute totals.
            if(g_mdl_COM_FacturasCabecera_Resumen == null && _mdl_GEN_ImpuestosTipos != null)
            {
                this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id = _mdl_GEN_ImpuestosTipos.id;
                this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo = _mdl_GEN_ImpuestosTipos.codigo;
                this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_GEN_ImpuestosTipos.descripcion;
                this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_GEN_ImpuestosTipos.fechaBorrado;
                this.ImpuestoTipo_Cambio(_mdl_GEN_ImpuestosTipos.id);
            }

            // Loading runs after the default tax type so that saved values win. Actualizar_F3 then
            // sets the selector's search filters, and CerrarAbrir runs last so the read-only state
            // covers the final contents.
            this.Cargar_Datos_Inicial();
            this.Actualizar_F3();

            this.CerrarAbrir(_str_Estado);
        }

        #endregion

        #region Metodos

        #region Publicos

        #region PonerFoco
        /// <summary>
        /// Puts the cursor in the gross amount box, the first amount field of the row.
        /// </summary>
        public void PonerFoco()
        {
            this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Selsaro_TextBox_Foco();
        }
        #endregion

        #endregion

        #region Privados

        #region Renderizado

        #region Cargar_Datos_Inicial
        /// <summary>
        /// Copies every stored amount, id and tax-type field from the saved summary without
        /// recalculating, so the row shows exactly what was saved. Null nullable columns (final
        /// discount, retention base, total) become 0. Any exception is logged and swallowed, which
        /// can leave the row partly filled.
        /// </summary>
        private void Cargar_Datos_Inicial()
        {
            try
            {
                if (this.g_mdl_COM_FacturasCabecera_Resumen != null)
                {
                    // Reads the related GEN_ImpuestosTipos navigation object, so a saved summary
                    // without it loaded throws here and ends the load in the catch below.
                    this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.id;
                    this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.codigo;
                    this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.descripcion;
                    this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos.fechaBorrado;

                    this.g_lng_idImpuestoTipo = this.g_mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo;
                    this.g_lng_idImpuestoLinea = g_mdl_COM_FacturasCabecera_Resumen.idImpuestoLinea;

                    this.g_dcm_Bruto = this.g_mdl_COM_FacturasCabecera_Resumen.bruto;

                    this.g_dcm_DescuentoProntoPago_Valor = g_mdl_COM_FacturasCabecera_Resumen.descuentoProntoPago_Valor;
                    this.g_dcm_DescuentoFinalFactura_Valor = g_mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.HasValue ? g_mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.Value : 0;

                    this.g_dcm_Base = this.g_mdl_COM_FacturasCabecera_Resumen.baseImponible;
                    this.g_dcm_Impuesto_Porcentaje = this.g_mdl_COM_FacturasCabecera_Resumen.impuesto_Porcentaje;
                    this.g_dcm_Impuesto_Valor = this.g_mdl_COM_FacturasCabecera_Resumen.impuesto_Valor;
                    this.g_dcm_Recargo_Porcentaje = this.g_mdl_COM_FacturasCabecera_Resumen.recargo_Porcentaje;
                    this.g_dcm_Recargo_Valor = this.g_mdl_COM_FacturasCabecera_Resumen.recargo_Valor;
                    this.g_dcm_TotalSinRetencion = this.g_mdl_COM_FacturasCabecera_Resumen.total_sinRetencion;
                    this.g_dcm_Retencion_Base = this.g_mdl_COM_FacturasCabecera_Resumen.retencion_Base.HasValue ? this.g_mdl_COM_FacturasCabecera_Resumen.retencion_Base.Value : 0;
                    this.g_dcm_Retencion_Porcentaje = g_mdl_COM_FacturasCabecera_Resumen.retencion_Porcentaje;
                    this.g_dcm_Retencion_Valor = g_mdl_COM_FacturasCabecera_Resumen.retencion_Valor;

                    this.g_dcm_TotalFinal = this.g_mdl_COM_FacturasCabecera_Resumen.total.HasValue ? this.g_mdl_COM_FacturasCabecera_Resumen.total.Value : 0;

                    // Level 0 writes every box. Passing false keeps the parent's totals from being
                    // recalculated during load.
                    this.Rellenar_Datos(0, false);
                    // Clears the parent screen's modified flag after the boxes are filled, so the
                    // screen starts out unmodified after a saved row is loaded.
                    this.g_frm_Pantalla_DeDondeereda.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Cargar_Datos_Inicial");
            }
        }
        #endregion

        #region Rellenar_Datos
        /// <summary>
        /// Writes the working amounts into the boxes as text in "0.00" format. It skips the box
        /// whose own edit started this pass and every box before it in the chain: level 1 skips
        /// gross, level 2 skips base, level 4 skips tax value, level 6 skips the percentages and
        /// tax value before the surcharge value, and level 9 writes only the two totals. Level 0
        /// writes everything.
        /// </summary>
        private void Rellenar_Datos(int _int_Nivel, bool _bol_CalcularTotales)
        {
            try
            {
                // Gross and base are the two starting points. Level 1 (gross edited or
                // recalculated) rewrites base but not gross, and level 2 (base edited) rewrites
                // gross but not base.
                if (_int_Nivel == 0 || _int_Nivel == 2)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Text = string.Format("{0:0.00}", this.g_dcm_Bruto);
                }
                if (_int_Nivel == 0 || _int_Nivel == 1)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text = String.Format("{0:0.00}", this.g_dcm_Base);
                }
                if (_int_Nivel < 3)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoPorcentaje.Text = String.Format("{0:0.00}", this.g_dcm_Impuesto_Porcentaje);
                }
                if (_int_Nivel < 4)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.Text = String.Format("{0:0.00}", this.g_dcm_Impuesto_Valor);
                }
                if (_int_Nivel < 5)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoPorcentaje.Text = String.Format("{0:0.00}", this.g_dcm_Recargo_Porcentaje);
                }
                if (_int_Nivel < 6)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.Text = String.Format("{0:0.00}", this.g_dcm_Recargo_Valor);
                }
                if (_int_Nivel < 7)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text = String.Format("{0:0.00}", this.g_dcm_Retencion_Base);
                }
                if (_int_Nivel < 8)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text = String.Format("{0:0.00}", this.g_dcm_Retencion_Porcentaje);
                }
                if (_int_Nivel < 9)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text = String.Format("{0:0.00}", this.g_dcm_Retencion_Valor);
                }
                if (_int_Nivel < 10)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Total.Text = string.Format("{0:0.00}", this.g_dcm_TotalSinRetencion);
                }
                if(_int_Nivel < 11)
                {
                    this.ex_lbl_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalFinal.Text = string.Format("{0:0.00}", this.g_dcm_TotalFinal);
                }
                // Only when asked does it call the parent's Calcular_Totales, which adds up all
                // rows. The Actualizar_ methods pass false.
                if(_bol_CalcularTotales)
                {
                    ((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Calcular_Totales();
                }
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Rellenar_Datos");
            }
        }
        #endregion

        #region ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Borrar_Click

        /// <summary>
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void ex_btn_P_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Borrar_Click(object sender, EventArgs e)
        {
            if (this.Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click != null)
                this.Boton_P_CTU_P_FacturaCabecera_LineaResumenDelete_Click(sender, new INTERNO_EventArgs(this.g_int_NumeroObjeto));
        }

        #endregion

        #endregion

        #region Eventos

        #region Bruto

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto_Selsaro_TextBox_Evento_GotFocus
        /// <summary>
        /// Reads the current text into the field on entry, with empty text as 0, so the comparison
        /// on leave is made against the displayed two-decimal value. Simply tabbing through the box
        /// then starts no recalculation. The other amount boxes use the same GotFocus/LostFocus
        /// pair.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Bruto = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Text.Trim().Length > 0)
            {
                this.g_dcm_Bruto = decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Recalculates only when the value actually changed. Level 1 works out the base and
        /// discounts from the new gross, then the tax, surcharge, retention and totals.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto.Text);
            }
            
            if (this.g_dcm_Bruto != _dcm_Valor)
            {
                this.g_dcm_Bruto = _dcm_Valor;

                this.Calculos(1, true);
            }
        }
        #endregion

        #endregion

        #region Base

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Base = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text.Trim().Length > 0)
            {
                this.g_dcm_Base = decimal.Parse(ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Level 2 keeps the typed base. It works out the gross back from the base only while gross
        /// is 0, so a base typed over an existing gross leaves gross and the discount values as
        /// they were.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text);
            }
            
            if (this.g_dcm_Base != _dcm_Valor)
            {
                this.g_dcm_Base = _dcm_Valor;

                this.Calculos(2, true);
            }
        }
        #endregion

        #endregion

        #region Impuesto

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Impuesto_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.Text.Trim().Length > 0)
            {
                this.g_dcm_Impuesto_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Level 4 keeps the typed tax value instead of working it out from the rate. The
        /// surcharge, retention base and totals are then recomputed around it.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoValor.Text);
            }
            if (this.g_dcm_Impuesto_Valor != _dcm_Valor)
            {
                this.g_dcm_Impuesto_Valor = _dcm_Valor;
                this.Calculos(4, true);
            }
        }
        #endregion

        #endregion

        #region Recargo

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Recargo_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.Text.Trim().Length > 0)
            {
                this.g_dcm_Recargo_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Typing a surcharge value turns on surcharge equivalence for this row, so a later
        /// tax-type change will load the line's surcharge rate. Level 6 keeps the typed surcharge
        /// value and recomputes the retention base and totals.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RecargoValor.Text);
            }
            if (this.g_dcm_Recargo_Valor != _dcm_Valor)
            {
                this.g_bol_RecargoEquivalencia = true;
                this.g_dcm_Recargo_Valor = _dcm_Valor;
                this.Calculos(6, true);
            }
        }
        #endregion

        #endregion

        #region Retencion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Retencion_Base = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text.Trim().Length > 0)
            {
                this.g_dcm_Retencion_Base = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Level 7 keeps the typed retention base. Only the retention value and the totals are
        /// recomputed, and only when retention settings exist; otherwise Calculos zeroes them.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text);
            }
            
            if (this.g_dcm_Retencion_Base != _dcm_Valor)
            {
                this.g_dcm_Retencion_Base = _dcm_Valor;

                this.Calculos(7, true);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Retencion_Porcentaje = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text.Trim().Length > 0)
            {
                this.g_dcm_Retencion_Porcentaje = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Level 8 keeps the typed retention rate and recomputes the retention value from the
        /// current retention base, then the totals.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text);
            }
            
            if (this.g_dcm_Retencion_Porcentaje != _dcm_Valor)
            {
                this.g_dcm_Retencion_Porcentaje = _dcm_Valor;

                this.Calculos(8, true);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_GotFocus
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            this.g_dcm_Retencion_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text.Trim().Length > 0)
            {
                this.g_dcm_Retencion_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text);
            }
        }
        #endregion

        #region ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_LostFocus
        /// <summary>
        /// Level 9 keeps the typed retention value. Only the total without retention and the final
        /// total are recomputed, so final = (base + tax + surcharge) - typed value.
        /// </summary>
        private void ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal _dcm_Valor = 0;
            if (this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text.Trim().Length > 0)
            {
                _dcm_Valor = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text);
            }
            if (this.g_dcm_Retencion_Valor != _dcm_Valor)
            {
                this.g_dcm_Retencion_Valor = _dcm_Valor;
                this.Calculos(9, true);
            }
        }
        #endregion

        #endregion

        #region ImpuestoTipo

        #region ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo_Selsaro_F3_Evento_TerminoBusqueda
        /// <summary>
        /// The selector reports -1 when no tax type was resolved, and this becomes null.
        /// ImpuestoTipo_Cambio then clears the ids and rates.
        /// </summary>
        private void ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Int64? _int_IdImpuestoTipo = null;
            if (this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                _int_IdImpuestoTipo = this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id;
            }
            this.ImpuestoTipo_Cambio(_int_IdImpuestoTipo);
        }
        #endregion

        #region ImpuestoTipo_Cambio
        /// <summary>
        /// Resets both rates and ids, then picks the first tax line of the given type whose
        /// fechaDesde is on or before the reference date and whose fechaHasta is empty or on or
        /// after it. With no match, or no list, the rates stay 0 and the line id stays -1, which
        /// ValidarDatos later rejects. It always ends with a level 1 recalculation that updates the
        /// parent's totals.
        /// </summary>
        private void ImpuestoTipo_Cambio(Int64? _lng_idImpuestoTipo)
        {
            this.g_dcm_Impuesto_Porcentaje = 0;
            this.g_dcm_Recargo_Porcentaje = 0;

            this.g_lng_idImpuestoTipo = -1;
            this.g_lng_idImpuestoLinea = -1;
            if(_lng_idImpuestoTipo != null)
            {
                this.g_lng_idImpuestoTipo = _lng_idImpuestoTipo.Value;
                if (this.g_lst_GEN_ImpuestosLineas != null && this.g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    // The reference date is the invoice date when the parent's date box holds more
                    // than spaces and slashes and parses as dd/MM/yyyy. Otherwise it is the
                    // screen's working date, so a half-typed date falls back without throwing.
                    DateTime _dtt_FechaActual = this.g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    if (((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                    {
                        DateTime _dtt_FechaFactura;
                        if (DateTime.TryParseExact(((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _dtt_FechaFactura))
                        {
                            _dtt_FechaActual = _dtt_FechaFactura;
                        }
                    }
                    // FirstOrDefault takes list order as the tiebreak when date ranges of the same
                    // type overlap.
                    g_mdl_GEN_ImpuestosLineas_Seleccionado = this.g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(_lng_idImpuestoTipo) && x.fechaDesde <= _dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= _dtt_FechaActual)).FirstOrDefault();
                    if (g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        this.g_lng_idImpuestoLinea = g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        this.g_dcm_Impuesto_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.HasValue ? g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value : 0;
                        // Without surcharge equivalence, the line's surcharge rate is ignored and
                        // the surcharge percentage stays 0.
                        if (this.g_bol_RecargoEquivalencia)
                        {
                            this.g_dcm_Recargo_Porcentaje = g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.HasValue ? g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value : 0;
                        }
                    }
                }
            }
            this.Calculos(1, true);
        }
        #endregion
        #endregion

        #endregion

        #region Funciones

        #region Calculos
        /// <summary>
        /// Recomputes the amounts that come after the edited field in the fixed chain: gross/base,
        /// tax, surcharge, retention base, retention value, total without retention, final total. A
        /// level keeps every amount at or before its own position and recomputes the later ones,
        /// then passes the same level to Rellenar_Datos.
        /// </summary>
        private void Calculos(int _int_Nivel, bool _bol_CalcularTotales)
        {
            // Level 1 treats gross as the input. The helper returns {base, final-invoice discount
            // value, prompt-payment discount value} in that order.
            if (_int_Nivel == 1)
            {
                decimal[] _arr_decimales = Funciones_Compras.FacturasCompraAUX_Calcular_Base(this.g_dcm_Bruto, this.g_dcm_DescuentoFinalFactura_Porcentaje, this.g_dcm_DescuentoProntoPago_Porcentaje);
                this.g_dcm_Base = _arr_decimales[0];
                this.g_dcm_DescuentoFinalFactura_Valor = _arr_decimales[1];
                this.g_dcm_DescuentoProntoPago_Valor = _arr_decimales[2];
            }
            // Level 2 treats base as the input. The same three-value order is read back, with
            // gross at index 0, and this happens only while gross is still 0.
            if (_int_Nivel == 2)
            {
                if (this.g_dcm_Bruto == 0)
                {
                    decimal[] _arr_decimales = Funciones_Compras.FacturasCompraAUX_Calcular_Bruto(this.g_dcm_Base, this.g_dcm_DescuentoFinalFactura_Porcentaje, this.g_dcm_DescuentoProntoPago_Porcentaje);
                    this.g_dcm_Bruto = _arr_decimales[0];
                    this.g_dcm_DescuentoFinalFactura_Valor = _arr_decimales[1];
                    this.g_dcm_DescuentoProntoPago_Valor = _arr_decimales[2];
                }
            }
            // Tax value is recomputed for levels 0 to 2 and surcharge value for levels 0 to 4. So
            // a typed tax value (level 4) still gets a fresh surcharge, and a typed surcharge
            // value (level 6) keeps both.
            if (_int_Nivel < 3)
            {
                this.g_dcm_Impuesto_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Impuesto(this.g_dcm_Base, this.g_dcm_Impuesto_Porcentaje);
            }
            if (_int_Nivel < 5)
            {
                this.g_dcm_Recargo_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Recargo(this.g_dcm_Base, this.g_dcm_Recargo_Porcentaje);
            }
            if (_int_Nivel < 10)
            {
                if (this.g_mdl_GEN_Retenciones != null)
                {
                    // For levels below 7 the retention base follows the invoice amounts. With mode
                    // 2 it is base + tax + surcharge; for example 100 + 21 + 0 = 121. In any other
                    // mode it equals the base, 100.
                    if(_int_Nivel < 7)
                    {
                        if (this.g_mdl_GEN_Retenciones.aplicar_BaseImponible_O_Total == 2)
                        {
                            this.g_dcm_Retencion_Base = this.g_dcm_Base + this.g_dcm_Impuesto_Valor + this.g_dcm_Recargo_Valor;
                        }
                        else
                        {
                            this.g_dcm_Retencion_Base = this.g_dcm_Base;
                        }
                    }
                    if (_int_Nivel < 9)
                    {
                        this.g_dcm_Retencion_Valor = Funciones_Compras.FacturasCompraAUX_Calcular_Retencion(this.g_dcm_Retencion_Base, this.g_dcm_Retencion_Porcentaje);
                    }
                }
                else
                {
                    // Without retention settings all three retention amounts are zeroed for every
                    // level below 10, whatever was typed.
                    this.g_dcm_Retencion_Base = 0;
                    this.g_dcm_Retencion_Porcentaje = 0;
                    this.g_dcm_Retencion_Valor = 0;
                }
            }

            if (_int_Nivel < 10)
            {
                // Total without retention = base + tax + surcharge, for example 100 + 21 + 5.20 =
                // 126.20. The final total below subtracts the retention value, so with a retention
                // of 15 it becomes 111.20.
                this.g_dcm_TotalSinRetencion = this.g_dcm_Base + this.g_dcm_Impuesto_Valor + this.g_dcm_Recargo_Valor;
            }

            if (_int_Nivel < 11)
            {
                this.g_dcm_TotalFinal = this.g_dcm_TotalSinRetencion - this.g_dcm_Retencion_Valor;
            }

            this.Rellenar_Datos(_int_Nivel, _bol_CalcularTotales);
        }
        #endregion

        #region BloquearDesbloquear_Retencion
        /// <summary>
        /// Unlocks and fills the retention boxes when retention settings exist, or locks them and
        /// writes "0,00" when not. The retention base is then read back from the box text. Its
        /// source is the total box or the base box, depending on the mode, so it shows whatever
        /// those boxes display at the time of the call. With _bol_Calcular it recalculates from
        /// level 7, keeping that base.
        /// </summary>
        public void BloquearDesbloquear_Retencion(Boolean _bol_Calcular)
        {
            if (this.g_mdl_GEN_Retenciones != null)
            {
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Selsaro_TextBox_NoBloquear = true;
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_NoBloquear = true;
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Selsaro_TextBox_NoBloquear = true;
                // The rate is set only when settings exist. When they are null, the old rate stays
                // in the field until the next Calculos below level 10 zeroes it.
                this.g_dcm_Retencion_Porcentaje = g_mdl_GEN_Retenciones.retencion;
                if (this.g_mdl_GEN_Retenciones.aplicar_BaseImponible_O_Total == 2)
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text = this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Total.Text;
                }
                else
                {
                    this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text = this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible.Text;
                }
            }
            else
            {
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Selsaro_TextBox_NoBloquear = false;
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Selsaro_TextBox_NoBloquear = false;
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Selsaro_TextBox_NoBloquear = false;
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text = "0,00";
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionPorcentaje.Text = "0,00";
                this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_RetencionValor.Text = "0,00";
            }
            // decimal.Parse uses the current culture, so the "0,00" text here and in the boxes is
            // read with the culture's own decimal separator.
            this.g_dcm_Retencion_Base = decimal.Parse(this.ex_txt_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseRetencion.Text);
            if (_bol_Calcular)
            {
                this.Calculos(7, true);
            }
        }
        #endregion

        #region CerrarAbrir
        /// <summary>
        /// Any state other than G_STR_ESTADO_CONTABILIDAD_CERRADO makes the row editable again.
        /// SoloLectura is applied to the whole control, so both directions go through the same
        /// call.
        /// </summary>
        public void CerrarAbrir(string _str_Estado)
        {
            if (_str_Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO)
            {
                SoloLectura.Empezar(this, true);
            }
            else
            {
                SoloLectura.Empezar(this, false);
            }
        }
        #endregion

        #region Obtener_Datos_A_Grabar
        /// <summary>
        /// Builds a new summary record from the working fields for the given invoice header. id is
        /// -1 on every call, whatever was loaded. The final-invoice discount saved is the stored
        /// field, not the DescuentoFinalFactura_Valor property.
        /// </summary>
        public COM_FacturasCabecera_Resumen Obtener_Datos_A_Grabar(long _lng_idFacuraCabecera)
        {
            COM_FacturasCabecera_Resumen _mdl_COM_FacturasCabecera_Resumen = new COM_FacturasCabecera_Resumen();

            _mdl_COM_FacturasCabecera_Resumen.id = -1;
            _mdl_COM_FacturasCabecera_Resumen.idFacturaCabecera = _lng_idFacuraCabecera;
            _mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo = this.g_lng_idImpuestoTipo;
            _mdl_COM_FacturasCabecera_Resumen.idImpuestoLinea = this.g_lng_idImpuestoLinea;

            _mdl_COM_FacturasCabecera_Resumen.bruto = this.g_dcm_Bruto;

            _mdl_COM_FacturasCabecera_Resumen.descuentoProntoPago_Valor = this.g_dcm_DescuentoProntoPago_Valor;
            _mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor = this.g_dcm_DescuentoFinalFactura_Valor;

            _mdl_COM_FacturasCabecera_Resumen.baseImponible = this.g_dcm_Base;
            _mdl_COM_FacturasCabecera_Resumen.impuesto_Porcentaje = this.g_dcm_Impuesto_Porcentaje;
            _mdl_COM_FacturasCabecera_Resumen.impuesto_Valor = this.g_dcm_Impuesto_Valor;
            _mdl_COM_FacturasCabecera_Resumen.recargo_Porcentaje = this.g_dcm_Recargo_Porcentaje;
            _mdl_COM_FacturasCabecera_Resumen.recargo_Valor = this.g_dcm_Recargo_Valor;

            _mdl_COM_FacturasCabecera_Resumen.total_sinRetencion = this.g_dcm_TotalSinRetencion;
            // A retention base is saved only when a retention rate is set; with a 0 rate the base
            // is written as 0, even if the box shows an amount.
            if (this.g_dcm_Retencion_Porcentaje != 0)
            {
                _mdl_COM_FacturasCabecera_Resumen.retencion_Base = this.g_dcm_Retencion_Base;
            }
            else
            {
                _mdl_COM_FacturasCabecera_Resumen.retencion_Base = 0;
            }
            _mdl_COM_FacturasCabecera_Resumen.retencion_Porcentaje = this.g_dcm_Retencion_Porcentaje;
            _mdl_COM_FacturasCabecera_Resumen.retencion_Valor = this.g_dcm_Retencion_Valor;

            _mdl_COM_FacturasCabecera_Resumen.total = this.g_dcm_TotalFinal;

            return _mdl_COM_FacturasCabecera_Resumen;
        }
        #endregion

        #region ValidarDatos

        /// <summary>
        /// Checks run in order and stop at the first failure: an empty selector, then text that did
        /// not resolve to an id, then no tax line found for the date. Objeto points at the
        /// selector's code box. A Control_Errores exception gives the generic message without
        /// logging, and any other exception is logged first.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                #region ImpuestoTipoSelsaro
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Fails only when both code and description are blank; text in either one
                    // moves on to the id check below.
                    if (this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Titulo);
                        _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                    if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && (this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0 || this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0) && this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Titulo);
                        _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                    // A tax type can be valid yet have no tax line covering the reference date,
                    // which leaves the line id at -1.
                    if(_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && this.g_lng_idImpuestoLinea == -1)
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOENCONTRO_IMPUESTOS_PROVEEDOR();
                        _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = this.ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
                #endregion

            }
            catch(Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/ValidarDatos");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion

        #region Actualizar_Descuento_FinalFactura
        /// <summary>
        /// Stores the new header percentage and recalculates from gross at level 1, so the base,
        /// discount values, tax, surcharge, retention and totals all follow, and the parent totals
        /// are updated.
        /// </summary>
        public void Actualizar_Descuento_FinalFactura(Decimal _dcm_DescuentoFinalFactura_Porcentaje)
        {
            this.g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;
            this.Calculos(1, true);
        }
        #endregion

        #region Actualizar_Descuento_ProntoPago
        /// <summary>
        /// Same as the final-invoice discount update, but for the prompt-payment percentage.
        /// </summary>
        public void Actualizar_Descuento_ProntoPago(Decimal _dcm_DescuentoProntoPago_Porcentaje)
        {
            this.g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
            this.Calculos(1, true);
        }
        #endregion

        #region Actualizar_CambioProveedor
        /// <summary>
        /// Replaces the supplier-dependent settings and recomputes at level 1 without triggering
        /// the parent totals. If no tax line matches the date, the previous line id and tax rate
        /// are left as they were.
        /// </summary>
        public void Actualizar_CambioProveedor(List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, GEN_Retenciones _mdl_GEN_Retenciones, Decimal _dcm_DescuentoProntoPago_Porcentaje, Decimal _dcm_DescuentoFinalFactura_Porcentaje, Boolean _bol_RecargoEquivalencia)
        {
            // Supplier settings are replaced first, and the retention boxes are re-locked or
            // unlocked without recalculating. The selector filters are then rebuilt for the
            // current header tax and date.
            try
            {
                this.g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;
                this.g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;

                this.g_bol_RecargoEquivalencia = _bol_RecargoEquivalencia;

                this.BloquearDesbloquear_Retencion(false);

                this.g_dcm_DescuentoProntoPago_Porcentaje = _dcm_DescuentoProntoPago_Porcentaje;
                this.g_dcm_DescuentoFinalFactura_Porcentaje = _dcm_DescuentoFinalFactura_Porcentaje;

                this.Actualizar_F3();

                // The surcharge rate is zeroed before the search, so it stays 0 unless a matching
                // line is found and surcharge equivalence is on. The tax rate, in contrast, is not
                // reset.
                this.g_dcm_Recargo_Porcentaje = 0;

                if (this.g_lst_GEN_ImpuestosLineas != null && this.g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    DateTime _dtt_FechaActual = this.g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    if (((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                    {
                        // Unlike ImpuestoTipo_Cambio, this uses ParseExact, so a non-blank date
                        // that does not match dd/MM/yyyy throws. The catch below then logs it and
                        // skips the recalculation.
                        _dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    // The tax type comes from the selector's current id instead of the stored
                    // g_lng_idImpuestoTipo. An unresolved selector (-1) matches no line.
                    g_mdl_GEN_ImpuestosLineas_Seleccionado = this.g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id) && x.fechaDesde <= _dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= _dtt_FechaActual)).FirstOrDefault();
                    if (this.g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        this.g_lng_idImpuestoLinea = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        this.g_dcm_Impuesto_Porcentaje = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.HasValue ? this.g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value : 0;
                        if(this.g_bol_RecargoEquivalencia)
                        {
                            this.g_dcm_Recargo_Porcentaje = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.HasValue ? this.g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value : 0;
                        }
                    }
                }

                // The retention rate is taken again from the new settings, or set to 0 when there
                // are none. This replaces any rate the user typed.
                this.g_dcm_Retencion_Porcentaje = 0;
                if (this.g_mdl_GEN_Retenciones != null)
                {
                    this.g_dcm_Retencion_Porcentaje = this.g_mdl_GEN_Retenciones.retencion;
                }

                // Recalculates from gross without calling the parent's Calcular_Totales, unlike
                // the user-edit paths.
                this.Calculos(1, false);
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Actualizar_CambioProveedor");
            }
        }
        #endregion

        #region Actualizar_CambioImpuestoCabecera
        /// <summary>
        /// Swaps in the tax lines for a new header tax, refreshes the selector filters, and looks
        /// up the current tax type again for the reference date. Neither rate is reset first, so
        /// with no match the previous tax and surcharge rates and the line id stay.
        /// </summary>
        public void Actualizar_CambioImpuestoCabecera(List<GEN_ImpuestosLineas> _lst_GEN_ImpuestosLineas, Int64 _lng_idImpuestoLinea)
        {
            try
            {
                this.g_lst_GEN_ImpuestosLineas = _lst_GEN_ImpuestosLineas;
                this.Actualizar_F3();

                if (this.g_lst_GEN_ImpuestosLineas != null && this.g_lst_GEN_ImpuestosLineas.Count > 0)
                {
                    DateTime _dtt_FechaActual = this.g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                    if (((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                    {
                        _dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    g_mdl_GEN_ImpuestosLineas_Seleccionado = this.g_lst_GEN_ImpuestosLineas.Where(x => x.idImpuestoTipo.Equals(ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_Id) && x.fechaDesde <= _dtt_FechaActual && (!x.fechaHasta.HasValue || x.fechaHasta.Value >= _dtt_FechaActual)).FirstOrDefault();
                    if (this.g_mdl_GEN_ImpuestosLineas_Seleccionado != null)
                    {
                        this.g_lng_idImpuestoLinea = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.id;
                        this.g_dcm_Impuesto_Porcentaje = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.HasValue ? this.g_mdl_GEN_ImpuestosLineas_Seleccionado.impuesto.Value : 0;
                        if (this.g_bol_RecargoEquivalencia)
                        {
                            this.g_dcm_Recargo_Porcentaje = this.g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.HasValue ? this.g_mdl_GEN_ImpuestosLineas_Seleccionado.recargo.Value : 0;
                        }
                    }
                }
                // Level 1 without parent totals, as in Actualizar_CambioProveedor.
                this.Calculos(1, false);
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Actualizar_CambioImpuestoCabecera");
            }
        }
        #endregion

        #region Actualizar_CambioRetencion
        /// <summary>
        /// Only the settings and the rate are replaced. The lock state and text of the retention
        /// boxes stay as BloquearDesbloquear_Retencion last left them. Calculos then rebuilds the
        /// retention base at level 1, or zeroes the retention amounts when the settings are null.
        /// </summary>
        public void Actualizar_CambioRetencion(GEN_Retenciones _mdl_GEN_Retenciones)
        {
            try
            {
                this.g_mdl_GEN_Retenciones = _mdl_GEN_Retenciones;

                this.g_dcm_Retencion_Porcentaje = 0;
                if (this.g_mdl_GEN_Retenciones != null)
                {
                    this.g_dcm_Retencion_Porcentaje = this.g_mdl_GEN_Retenciones.retencion;
                }

                this.Calculos(1, false);
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Actualizar_CambioRetencion");
            }
        }
        #endregion

        #region Actualizar_F3
        /// <summary>
        /// Passes the header tax id (-1 when none is selected) and the reference date to the
        /// tax-type selector as related filters, so its search depends on the header tax and the
        /// invoice date. A date that fails ParseExact is logged and leaves the previous filters in
        /// place.
        /// </summary>
        private void Actualizar_F3()
        {
            try
            {
                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_parametrosExtra = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                long _lng_idImpuestoCabecera = -1;
                if (((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    _lng_idImpuestoCabecera = ((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                }
                _lst_parametrosExtra.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idImpuestoCabecera", -1, _lng_idImpuestoCabecera));

                DateTime _dtt_FechaActual = this.g_frm_Pantalla_DeDondeereda.P_Base_FechaTrabajo;
                if (((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "")
                {
                    _dtt_FechaActual = DateTime.ParseExact(((P_FacturaCabecera_Auxiliar)this.g_frm_Pantalla_DeDondeereda).Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                _lst_parametrosExtra.Add(new INTERNO_Filtro_OpcionPadre_Modelo("Fecha", -1, _dtt_FechaActual));
                ex_usc_F3_CTU_P_FacturaCabecera_Auxiliar_LineaResumen_ImpuestoTipo.Selsaro_F3_SoloSeleccion_RELACIONADOS = _lst_parametrosExtra;
            }
            catch (Exception _exc_Error)
            {
                Control_Errores.Errores_Log("", _exc_Error, "CTU_P_FacturaCabecera_Auxiliar_LineaResumen/Actualizar_F3");
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
