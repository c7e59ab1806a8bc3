namespace BrireRio
{
    public partial class MAE_Articulos_Tasas
    {
        /// <summary>
        /// The key is the pair of article and fee, so a fee is linked to an article once.
        /// </summary>
        public long idArticulo { get; set; }
        public long idTasa { get; set; }
        public string observaciones { get; set; }
    
        public virtual MAE_Tasas MAE_Tasas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
