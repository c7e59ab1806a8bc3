/*
 * Per-tax summary row of a COM_FacturasCabecera for one idImpuestoTipo and idImpuestoLinea pair.
 * It has the same amount fields as COM_EntradasMercanciaCabecera_Resumen, plus a retencion
 * percentage, value and base, and total_sinRetencion.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_FacturasCabecera_Resumen
    {
        public long id { get; set; }
        public long idFacturaCabecera { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        public decimal bruto { get; set; }
        public decimal descuentoProntoPago_Valor { get; set; }
        /// <summary>
        /// Unlike COM_EntradasMercanciaCabecera_Resumen, here descuentoFinalFactura_Valor,
        /// retencion_Base and total are nullable, so readers must handle null where that class
        /// always has a number.
        /// </summary>
        public Nullable<decimal> descuentoFinalFactura_Valor { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal retencion_Porcentaje { get; set; }
        public decimal retencion_Valor { get; set; }
        public decimal total_sinRetencion { get; set; }
        public Nullable<decimal> retencion_Base { get; set; }
        public Nullable<decimal> total { get; set; }
    
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
    }
}
