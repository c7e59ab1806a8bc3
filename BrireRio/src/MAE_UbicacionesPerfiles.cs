/*
 * Holds one MAE_UbicacionesPerfiles record with codigo, descripcion, maximum slot counts and
 * measures per axis, and an optional product type. Its packaging, location and SGA_Soportes
 * collections start as empty HashSets.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_UbicacionesPerfiles
    {
        public MAE_UbicacionesPerfiles()
        {
            this.MAE_Embalajes = new HashSet<MAE_Embalajes>();
            this.MAE_Ubicaciones = new HashSet<MAE_Ubicaciones>();
            this.SGA_Soportes = new HashSet<SGA_Soportes>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The huecos_Max values are nullable, and null means no value stored. Nothing in this
        /// class compares them with the huecos_ counts of the MAE_Ubicaciones rows in its
        /// collection.
        /// </summary>
        public Nullable<int> huecos_MaxAlto { get; set; }
        public Nullable<int> huecos_MaxAncho { get; set; }
        public Nullable<int> huecos_MaxLargo { get; set; }
        public Nullable<long> idTipoProducto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<decimal> medida_Alto { get; set; }
        public Nullable<decimal> medida_Ancho { get; set; }
        public Nullable<decimal> medida_Largo { get; set; }
    
        public virtual ICollection<MAE_Embalajes> MAE_Embalajes { get; set; }
        public virtual MAE_TiposProductos MAE_TiposProductos { get; set; }
        public virtual ICollection<MAE_Ubicaciones> MAE_Ubicaciones { get; set; }
        public virtual ICollection<SGA_Soportes> SGA_Soportes { get; set; }
    }
}
