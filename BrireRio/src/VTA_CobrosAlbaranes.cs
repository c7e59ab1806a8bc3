/*
 * Maps one collection row tied directly to idAlbaranCabecera instead of a due item. Its fields
 * match VTA_Cobros minus the negotiation header and remittance-line link, and it owns no child
 * collections. Amount, date and state are non-nullable; the other links may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_CobrosAlbaranes")]
    public class VTA_CobrosAlbaranes
    {
        public long id { get; set; }

        public long codigo { get; set; }

        /// <summary>
        /// Non-nullable, so every row must name a header; a new instance starts at 0.
        /// </summary>
        public long idAlbaranCabecera { get; set; }

        /// <summary>
        /// Date-only column; any time part is dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime fecha { get; set; }

        public long? idTesoreria { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? comision { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? correo { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? porcentajeComision { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? importeComision { get; set; }

        [StringLength(4000)]
        public string observaciones { get; set; }

        [Column(TypeName = "date")]
        public DateTime? fechaVencimientoTalon { get; set; }

        public bool? efecto { get; set; }

        public long? idTipoPago { get; set; }

        public long? idVendedor { get; set; }

        public long? idClaveAnalitica { get; set; }

        public long? idPredefinidoCabecera_Cobro { get; set; }

        [Column(TypeName = "numeric")]
        public decimal importe { get; set; }

        /// <summary>
        /// Required and at most 20 characters, the same rule as in VTA_Cobros.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string estado { get; set; }

        public DateTime? fechaBorrado { get; set; }

        public DateTime? confirmado { get; set; }

        public bool? mantenerPendiente { get; set; }

        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }

        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }

        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores { get; set; }

        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
