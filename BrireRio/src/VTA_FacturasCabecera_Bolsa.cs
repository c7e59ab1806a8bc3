/*
 * Maps one row pairing a user (idUsuario) with an invoice header (idFacturaCabecera), both
 * required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_FacturasCabecera_Bolsa")]
    public class VTA_FacturasCabecera_Bolsa
    {
        public long id { get; set; }

        public long idUsuario { get; set; }

        public long idFacturaCabecera { get; set; }

        public virtual USR_Usuarios USR_Usuarios { get; set; }

        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
    }
}
