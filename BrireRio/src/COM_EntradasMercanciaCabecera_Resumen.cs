/*
 * Per-tax summary row of a COM_EntradasMercanciaCabecera for one idImpuestoTipo and
 * idImpuestoLinea pair. It holds bruto, two discount values, baseImponible, impuesto and recargo
 * (each as a percentage and a value), and total.
 */
namespace BrireRio
{
    public partial class COM_EntradasMercanciaCabecera_Resumen
    {
        public long id { get; set; }
        public long idEntradaMercanciaCabecera { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        public decimal bruto { get; set; }
        public decimal descuentoProntoPago_Valor { get; set; }
        public decimal descuentoFinalFactura_Valor { get; set; }
        public decimal baseImponible { get; set; }
        /// <summary>
        /// Every amount is a non-nullable decimal, so an unset one reads as 0 rather than null, and
        /// nothing here checks that the parts add up to total.
        /// </summary>
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
    
        public virtual COM_EntradasMercanciaCabecera COM_EntradasMercanciaCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
