/*
 * Maps one reversal of a collection, tied to its VTA_Cobros row by the non-nullable idCobro, with
 * its own date, amount, commission fields and state. It may also point at a received file and a
 * SEPA return type, both optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_DevolucionesCobros")]
    public class VTA_DevolucionesCobros
    {
        public long id { get; set; }

        public long codigo { get; set; }

        /// <summary>
        /// Required link to the collection being reversed; a new instance starts at 0.
        /// </summary>
        public long idCobro { get; set; }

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

        public long? idClaveAnalitica { get; set; }

        /// <summary>
        /// Non-nullable here, unlike the predefined-header ids on VTA_Cobros, so every reversal
        /// must carry one.
        /// </summary>
        public long idPredefinidoCabecera_DevolucionCobro { get; set; }

        [Column(TypeName = "numeric")]
        public decimal importe { get; set; }

        [Required]
        [StringLength(20)]
        public string estado { get; set; }

        public DateTime? fechaBorrado { get; set; }

        /// <summary>
        /// Both this and idSEPA_TipoDevolucion are nullable, so reversals without a file or type
        /// are allowed.
        /// </summary>
        public long? idRecepcionFichero { get; set; }

        public long? idSEPA_TipoDevolucion { get; set; }

        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }

        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }

        public virtual PRV_RecepcionFicheros PRV_RecepcionFicheros { get; set; }

        public virtual VTA_Cobros VTA_Cobros { get; set; }

        public virtual VTA_SEPA_TiposDevoluciones VTA_SEPA_TiposDevoluciones { get; set; }
    }
}
