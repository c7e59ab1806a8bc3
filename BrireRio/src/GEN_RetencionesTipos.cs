/*
 * Stores a long id, two strings and an optional date, and gathers eleven collections of records
 * that reference it. These include two pairs of same-typed sets: MAE_ArticulosComodin with
 * MAE_ArticulosComodin1, and MAE_Articulos with MAE_Articulos1. GEN_Retenciones points back here
 * through its idRetencionTipo and GEN_RetencionesTipos properties.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_RetencionesTipos
    {
        /// <summary>
        /// Creates every collection as a fresh empty HashSet, so none of the eleven starts null.
        /// The paired sets are separate objects, so adding an article to MAE_Articulos does not put
        /// it in MAE_Articulos1.
        /// </summary>
        public GEN_RetencionesTipos()
        {
            this.GEN_Retenciones = new HashSet<GEN_Retenciones>();
            this.MAE_ArticulosComodin = new HashSet<MAE_ArticulosComodin>();
            this.MAE_ArticulosComodin1 = new HashSet<MAE_ArticulosComodin>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();
            this.MYT_PartesLineas_Resumen = new HashSet<MYT_PartesLineas_Resumen>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_Articulos1 = new HashSet<MAE_Articulos>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones { get; set; }
        /// <summary>
        /// Two sets of one element type. An item may appear in either, both or neither, and nothing
        /// here checks for overlap.
        /// </summary>
        public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin { get; set; }
        public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin1 { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }
        public virtual ICollection<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos1 { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
    }
}
