/*
 * Maps one row of surcharge and interest amounts, each nullable, optionally tied to a remittance
 * line through idRemesaLinea.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_CobrosRecargosIntereses")]
    public class VTA_CobrosRecargosIntereses
    {
        public long id { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? recargo { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? intereses { get; set; }

        /// <summary>
        /// Nullable, so a row may exist without a remittance line.
        /// </summary>
        public long? idRemesaLinea { get; set; }

        public virtual VTA_RemesasLinea VTA_RemesasLinea { get; set; }
    }
}
