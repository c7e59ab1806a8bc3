/*
 * Keeps a summary row for one VTA_PresupuestosCabecera and one tax type and tax line, laid out
 * like VTA_PedidosCabecera_Resumen; its amounts are non-nullable decimals that read 0 until set.
 */
namespace BrireRio
{
    using System;
    
    public class VTA_PresupuestosCabecera_Resumen
    {
        public long id { get; set; }
        public long idPresupuestoCabecera { get; set; }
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
        /// descuentoFinalAlbaran_Valor is the one nullable amount, so it alone needs a null check
        /// when read.
        /// </summary>
        public Nullable<decimal> descuentoFinalAlbaran_Valor { get; set; }
    
        public virtual VTA_PresupuestosCabecera VTA_PresupuestosCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
    }
}
