/*
 * Holds one summary row of money figures for the MYT_Partes object referenced by idParte: gross,
 * taxable base, tax and surcharge percentages and values, three discounts, withholding and two
 * totals. It also holds references to tax, withholding and MYT_Partes objects. Every member is an
 * auto-property with no logic, so no figure is computed or checked against another here.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_PartesLineas_Resumen
    {
        public long id { get; set; }
        public long idParte { get; set; }
        public Nullable<long> idImpuestoTipo { get; set; }
        public Nullable<long> idImpuestoLinea { get; set; }
        /// <summary>
        /// The amounts from bruto to total are non-nullable decimals, so an unassigned row reads 0
        /// for each rather than null.
        /// </summary>
        public decimal bruto { get; set; }
        public decimal baseImponible { get; set; }
        public decimal impuesto_Porcentaje { get; set; }
        public decimal impuesto_Valor { get; set; }
        public decimal recargo_Porcentaje { get; set; }
        public decimal recargo_Valor { get; set; }
        public decimal total { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// From here the amounts are nullable. Code that sums them must decide how null differs
        /// from an explicit 0.
        /// </summary>
        public Nullable<decimal> descuentoProntoPago_Valor { get; set; }
        public Nullable<decimal> descuentoFinalFactura_Valor { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran_Valor { get; set; }
        public Nullable<decimal> retencion_Porcentaje { get; set; }
        public Nullable<decimal> retencion_Valor { get; set; }
        public Nullable<decimal> retencion_Base { get; set; }
        public Nullable<long> idRetencionTipo { get; set; }
        public Nullable<long> idRetencion { get; set; }
        public Nullable<decimal> total_Final { get; set; }
    
        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_Retenciones GEN_Retenciones { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
