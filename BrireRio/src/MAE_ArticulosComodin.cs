/*
 * Describes an article record scoped to a company, with a code, a description, a tax type, default
 * sale and purchase price nomenclatures and optional withholding types for sale and purchase. The
 * constructor gives each of the five line collections an empty HashSet, so lines can be added
 * right after construction without a null check.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_ArticulosComodin
    {
        public MAE_ArticulosComodin()
        {
            // A HashSet ignores a second Add of an equal element, so one collection cannot hold
            // the same line twice. The public setters can still replace any of these sets later,
            // including with null.
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
            this.HRM_AlbaranPerfil_Lineas = new HashSet<HRM_AlbaranPerfil_Lineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idNomenclaturaPrecio_Venta_PorDefecto { get; set; }
        public long idNomenclaturaPrecio_Compra_PorDefecto { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Unlike the tax and price ids above, both withholding ids are nullable, so a record may
        /// have no withholding type for sales, for purchases, or for either.
        /// </summary>
        public Nullable<long> idRetencionTipo_Venta { get; set; }
        public Nullable<long> idRetencionTipo_Compra { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        /// <summary>
        /// This is a second reference of the same type as the line above. The class has two
        /// price-nomenclature ids, and the numeric suffix is the only thing that tells these two
        /// references apart.
        /// </summary>
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios1 { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        /// <summary>
        /// This is likewise the second withholding-type reference, paired with the two nullable
        /// withholding ids.
        /// </summary>
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos1 { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual ICollection<HRM_AlbaranPerfil_Lineas> HRM_AlbaranPerfil_Lineas { get; set; }
    }
}
