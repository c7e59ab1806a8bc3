/*
 * Keeps one image of an article as raw bytes, with a description and a file extension.
 */
namespace BrireRio
{
    public partial class MAE_Articulos_Fotos
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        /// <summary>
        /// Assigning an array stores the reference, so later changes to that array show through
        /// this property.
        /// </summary>
        public byte[] foto { get; set; }
        public string descripcion { get; set; }
        public string extension { get; set; }
    
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
