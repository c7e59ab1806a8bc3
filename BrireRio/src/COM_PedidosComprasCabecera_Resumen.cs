/*
 * Holds one summary row of a COM_PedidosComprasCabecera record for a pair of idImpuestoTipo and
 * idImpuestoLinea. It carries bruto, the two discount values, baseImponible, the impuesto and
 * recargo percentages and values, and a total.
 */
namespace BrireRio
{
    public partial class COM_PedidosComprasCabecera_Resumen
    {
        public long id { get; set; }
        public long idPedidoCompraCabecera { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        /// <summary>
        /// All amounts are non-nullable decimals, so an unset one reads as 0, not null. The class
        /// does not derive baseImponible, impuesto_Valor, recargo_Valor or total from the other
        /// fields.
        /// </summary>
        public decimal bruto { get; set; }
        public decimal descuentoProntoPago_Valor { get; set; }
        public decimal descuentoFinalFactura_Valor { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
    
        public virtual COM_PedidosComprasCabecera COM_PedidosComprasCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
