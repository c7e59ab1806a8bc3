/*
 * Defines one packaging option for an article: a main packaging with its quantity, an optional
 * related packaging with its own quantity, a principal-option flag and a description. The
 * constructor starts the option's price rows as an empty HashSet.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Articulos_Embalajes
    {
        public MAE_Articulos_Embalajes()
        {
            this.MAE_Articulos_EmbalajesPrincipal_Precios = new HashSet<MAE_Articulos_EmbalajesPrincipal_Precios>();
        }
    
        public long id { get; set; }
        public long idArticulo { get; set; }
        public long idEmbalajePrincipal { get; set; }
        public decimal cantidadEmbalajePrincipal { get; set; }
        /// <summary>
        /// idEmbalajeRelacional and cantidadEmbalajeRelacional are each nullable on their own, so a
        /// row can have no second packaging.
        /// </summary>
        public Nullable<long> idEmbalajeRelacional { get; set; }
        public Nullable<decimal> cantidadEmbalajeRelacional { get; set; }
        public bool esPrincipal { get; set; }
        public Nullable<int> precio_Cantidad_SegundaUnidad { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string operacion { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        /// <summary>
        /// This is the second packaging reference. Because idEmbalajePrincipal and
        /// idEmbalajeRelacional point to the same type, only the suffix separates the two.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual ICollection<MAE_Articulos_EmbalajesPrincipal_Precios> MAE_Articulos_EmbalajesPrincipal_Precios { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
