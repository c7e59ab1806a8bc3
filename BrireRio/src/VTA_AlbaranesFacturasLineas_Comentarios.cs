/*
 * Maps one comment row, linked to a line through the required idAlbaranFacturaLinea and the
 * virtual VTA_AlbaranesFacturasLineas reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_AlbaranesFacturasLineas_Comentarios")]
    public class VTA_AlbaranesFacturasLineas_Comentarios
    {
        public long id { get; set; }

        public long idAlbaranFacturaLinea { get; set; }

        [Required]
        [StringLength(4000)]
        public string comentario { get; set; }

        /// <summary>
        /// Nullable, so it holds true, false or no value.
        /// </summary>
        public bool? mostrarImpresion { get; set; }

        public virtual VTA_AlbaranesFacturasLineas VTA_AlbaranesFacturasLineas { get; set; }
    }
}
