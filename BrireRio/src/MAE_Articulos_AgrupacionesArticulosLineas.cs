/*
 * Links one article to one grouping line with free-text notes. The class has no id of its own,
 * only the two linking ids.
 */
namespace BrireRio
{
    public partial class MAE_Articulos_AgrupacionesArticulosLineas
    {
        public long idArticulo { get; set; }
        public long idAgrupacionArticuloLinea { get; set; }
        public string observaciones { get; set; }
    
        public virtual MAE_AgrupacionesArticulosLineas MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
