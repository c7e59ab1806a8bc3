/*
 * Holds one barcode string for an article, tied to a company and a packaging unit, with an id
 * field and a navigation reference for each of those links.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_ArticulosCodigosBarras
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public long idArticulo { get; set; }
        public long idEmpresa { get; set; }
        public long idEmbalaje { get; set; }
        /// <summary>
        /// Null while no date is stored.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
