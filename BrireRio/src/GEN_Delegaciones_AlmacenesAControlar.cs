/*
 * Links one almacen to one delegacion by their two ids, with optional free-text observaciones and
 * a reference to each side.
 */
namespace BrireRio
{
    public partial class GEN_Delegaciones_AlmacenesAControlar
    {
        public long idAlmacen { get; set; }
        public long idDelegacion { get; set; }
        public string observaciones { get; set; }
    
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
