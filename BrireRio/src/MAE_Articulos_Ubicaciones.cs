/*
 * Assigns one article to one location. Each row carries its own id besides the two linking ids.
 */
namespace BrireRio
{
    public partial class MAE_Articulos_Ubicaciones
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        public long idUbicacion { get; set; }
    
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
    }
}
