/*
 * Describes a product with text fields for its description, its validation and its active flag,
 * kept as a string, and three collections of synchronization rows that reference it.
 */
namespace BrireRio
{
    using System.Collections.Generic;
    
    public partial class PRV_Productos
    {
        public PRV_Productos()
        {
            // All three collections start as empty HashSets, so adding a row that the set already
            // holds, by the element type's equality, leaves the set unchanged.
            this.SNC_SincronizacionHistorico = new HashSet<SNC_SincronizacionHistorico>();
            this.SNC_SincronizacionRegistros = new HashSet<SNC_SincronizacionRegistros>();
            this.SNC_SincronizacionForzar = new HashSet<SNC_SincronizacionForzar>();
        }
    
        public long id { get; set; }
        public string descripcion { get; set; }
        public string validacion { get; set; }
        public string activo { get; set; }
    
        public virtual ICollection<SNC_SincronizacionHistorico> SNC_SincronizacionHistorico { get; set; }
        public virtual ICollection<SNC_SincronizacionRegistros> SNC_SincronizacionRegistros { get; set; }
        public virtual ICollection<SNC_SincronizacionForzar> SNC_SincronizacionForzar { get; set; }
    }
}
