/*
 * Maps one travel-data row for an invoice header, holding load date, vehicle and trailer plates,
 * origin, destination and reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_FacturasCabecera_DatosViaje")]
    public class VTA_FacturasCabecera_DatosViaje
    {
        public long id { get; set; }

        public long idFacturaCabecera { get; set; }

        /// <summary>
        /// Date-only and nullable, so the time part is dropped and the date may be absent.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? fechaCarga { get; set; }

        /// <summary>
        /// Both plate fields allow at most 10 characters under validation.
        /// </summary>
        [StringLength(10)]
        public string matriculaVehiculo { get; set; }

        [StringLength(10)]
        public string matriculaRemolque { get; set; }

        [StringLength(50)]
        public string origen { get; set; }

        [StringLength(50)]
        public string destino { get; set; }

        [StringLength(50)]
        public string referencia { get; set; }

        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
    }
}
