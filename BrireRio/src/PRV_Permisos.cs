/*
 * Holds a permission as an id and a description, plus the option-object-permission rows that
 * reference it, in a collection the constructor starts empty.
 */
namespace BrireRio
{
    using System.Collections.Generic;
    
    public partial class PRV_Permisos
    {
        public PRV_Permisos()
        {
            this.PRV_Opcion_Objeto_Permiso = new HashSet<PRV_Opcion_Objeto_Permiso>();
        }
    
        public int id { get; set; }
        public string descripcion { get; set; }
    
        public virtual ICollection<PRV_Opcion_Objeto_Permiso> PRV_Opcion_Objeto_Permiso { get; set; }
    }
}
