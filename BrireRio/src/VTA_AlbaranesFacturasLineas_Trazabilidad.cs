/*
 * Maps one traceability row linking a line (idAlbaranFacturaLinea) to an article traceability
 * record (idArticulo_Trazabilidad), with the quantity assigned to it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_AlbaranesFacturasLineas_Trazabilidad")]
    public class VTA_AlbaranesFacturasLineas_Trazabilidad
    {
        public long id { get; set; }

        public long idArticulo_Trazabilidad { get; set; }

        public long idAlbaranFacturaLinea { get; set; }

        /// <summary>
        /// cantidad is non-nullable and starts at 0; segundaUnidad_cantidad may stay null.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal cantidad { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? segundaUnidad_cantidad { get; set; }

        /// <summary>
        /// Full date-and-time column, unlike the date-only fields elsewhere.
        /// </summary>
        public DateTime? fechaBorrado { get; set; }

        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }

        public virtual VTA_AlbaranesFacturasLineas VTA_AlbaranesFacturasLineas { get; set; }
    }
}
