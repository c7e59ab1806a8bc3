/*
 * Records a price for an article, a packaging, a price nomenclature and a company at a point in
 * time. Unlike the current price rows, it refers to the article and packaging directly rather than
 * through a packaging-option id.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_Articulos_EmbalajesPrincipal_Precios_Historico
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        public long idEmbalaje { get; set; }
        public long idNomenclaturaPrecio { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// This field is non-nullable, so a new instance holds DateTime.MinValue until a value is
        /// set.
        /// </summary>
        public System.DateTime fechaHora { get; set; }
        public decimal precio { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
