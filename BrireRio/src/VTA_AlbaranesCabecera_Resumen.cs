/*
 * Holds one tax breakdown row for a header, keyed by tax type and tax line, with gross amount,
 * discount, taxable base, tax and surcharge percentages and values, and a total.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_AlbaranesCabecera_Resumen
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idImpuestoLinea { get; set; }
        public decimal bruto { get; set; }
        /// <summary>
        /// Only the discount value is nullable. The other amounts are required decimals that start
        /// at 0, and none of them is computed from the others in this class.
        /// </summary>
        public Nullable<decimal> descuentoFinalAlbaran_Valor { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
    
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
