/*
 * Keeps a summary row for one VTA_PedidosCabecera and one pairing of idImpuestoTipo and
 * idImpuestoLinea, with its amounts stored as non-nullable decimals, so they are never null and
 * read 0 on a new object.
 */
namespace BrireRio
{
    using System;
    
    public class VTA_PedidosCabecera_Resumen
    {
        public long id { get; set; }
        public long idPedidoCabecera { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        public decimal bruto { get; set; }
        public decimal descuentoProntoPago_Valor { get; set; }
        public decimal descuentoFinalFactura_Valor { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
        /// <summary>
        /// Only descuentoFinalAlbaran_Valor is nullable here, so readers must handle null for it
        /// alone.
        /// </summary>
        public Nullable<decimal> descuentoFinalAlbaran_Valor { get; set; }
    
        public virtual VTA_PedidosCabecera VTA_PedidosCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
