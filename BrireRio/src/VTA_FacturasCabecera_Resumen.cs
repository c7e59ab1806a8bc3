/*
 * Maps one summary row for an invoice header, holding a gross amount, discount values, taxable
 * base, tax and surcharge percentage and value, totals and optional retention data. It may also
 * name an idAlbaranCabecera and a delivery-note final discount. Each row links through virtual
 * references to its tax line, tax type, retention, retention type, delivery-note header and
 * invoice.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_FacturasCabecera_Resumen")]
    public class VTA_FacturasCabecera_Resumen
    {
        public long id { get; set; }

        public long idFacturaCabecera { get; set; }

        public long? idImpuestoTipo { get; set; }

        public long? idImpuestoLinea { get; set; }

        /// <summary>
        /// The gross, discount, base, tax, surcharge and total amounts are non-nullable and start
        /// at 0; no arithmetic between them happens in this class.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal bruto { get; set; }

        [Column(TypeName = "numeric")]
        public decimal descuentoProntoPago_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal descuentoFinalFactura_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal baseImponible { get; set; }

        [Column(TypeName = "numeric")]
        public decimal impuesto_Porcentaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal impuesto_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal recargo_Porcentaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal recargo_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal total { get; set; }

        /// <summary>
        /// The retention fields are nullable, unlike the tax and surcharge fields, so a summary may
        /// carry no retention.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? retencion_Porcentaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? retencion_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? retencion_Base { get; set; }

        /// <summary>
        /// Nullable, so a summary row can belong to the invoice alone or to one of its
        /// delivery-note headers.
        /// </summary>
        public long? idAlbaranCabecera { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoFinalAlbaran { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoFinalAlbaran_Valor { get; set; }

        public long? idRetencionTipo { get; set; }

        public long? idRetencion { get; set; }

        /// <summary>
        /// Non-nullable like total; it starts at 0 on a new instance.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal total_Final { get; set; }

        public virtual GEN_ImpuestosLineas GEN_ImpuestosLineas { get; set; }

        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }

        public virtual GEN_Retenciones GEN_Retenciones { get; set; }

        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }

        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }

        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
    }
}
