/*
 * Stores one price for a packaging option under one price nomenclature, along with three optional
 * purchase-price update settings held as plain ints and a bool.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_Articulos_EmbalajesPrincipal_Precios
    {
        public long id { get; set; }
        public long idArticulo_Embalaje { get; set; }
        public long idNomenclaturaPrecio { get; set; }
        public decimal precio { get; set; }
        /// <summary>
        /// Null means no setting is stored. These int values have no enumeration in this class, so
        /// their meaning lives only in the code that reads them.
        /// </summary>
        public Nullable<int> actualizarPreciosCompras_Cuando { get; set; }
        public Nullable<bool> actualizarPreciosCompras_Preguntar { get; set; }
        public Nullable<int> actualizarPreciosCompras_Tipo { get; set; }
    
        public virtual MAE_Articulos_Embalajes MAE_Articulos_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
    }
}
