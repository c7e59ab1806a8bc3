/*
 * Maps one collection row of VTA_Cobros, tied to a due item through the non-nullable
 * idVencimiento, with amount, commission fields, state and optional treasury, payment type,
 * seller, analytic key and two predefined-header ids. Each row owns collections of PRE_Previsiones
 * and VTA_DevolucionesCobros rows, which the constructor seeds empty. Reversal rows point back
 * here through their idCobro.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_Cobros")]
    public class VTA_Cobros
    {
        /// <summary>
        /// Seeds both collections so related rows can be added to a new row before saving.
        /// </summary>
        public VTA_Cobros()
        {
            PRE_Previsiones = new HashSet<PRE_Previsiones>();
            VTA_DevolucionesCobros = new HashSet<VTA_DevolucionesCobros>();
        }

        public long id { get; set; }

        public long codigo { get; set; }

        public long idVencimiento { get; set; }

        /// <summary>
        /// The date TypeName stores only the day, so a time set in fecha is dropped on save and
        /// comes back as midnight.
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

        public long? idPredefinidoCabecera_Negociacion { get; set; }

        [Column(TypeName = "numeric")]
        public decimal importe { get; set; }

        public long? idRemesaLinea { get; set; }

        /// <summary>
        /// Required and at most 20 characters; a new row with estado left null fails validation on
        /// save.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string estado { get; set; }

        public DateTime? fechaBorrado { get; set; }

        /// <summary>
        /// Despite the name, a nullable timestamp, not a flag.
        /// </summary>
        public DateTime? confirmado { get; set; }

        public bool? mantenerPendiente { get; set; }

        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }

        /// <summary>
        /// Two references to CTA_PredefinidosCabeceras sit beside idPredefinidoCabecera_Cobro and
        /// idPredefinidoCabecera_Negociacion; the numbered name does not show which id each
        /// follows.
        /// </summary>
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }

        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }

        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores { get; set; }

        public virtual ICollection<PRE_Previsiones> PRE_Previsiones { get; set; }

        public virtual VTA_RemesasLinea VTA_RemesasLinea { get; set; }

        public virtual VTA_Vencimientos VTA_Vencimientos { get; set; }

        public virtual ICollection<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }
    }
}
