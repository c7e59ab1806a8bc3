/*
 * Lists one SEPA return type by code and description. The VTA_DevolucionesCobros rows that refer
 * to it are gathered in a set that starts empty.
 */
namespace BrireRio
{
    using System.Collections.Generic;
    
    public partial class VTA_SEPA_TiposDevoluciones
    {
        public VTA_SEPA_TiposDevoluciones()
        {
            this.VTA_DevolucionesCobros = new HashSet<VTA_DevolucionesCobros>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
    
        public virtual ICollection<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }
    }
}
