/*
 * Represents one lot of an article, with a lot code, an optional expiry date, notes and an
 * optional stock flag. It links the lot to nine collections of movement, inventory, sales,
 * work-order, daily-total and temporary warehouse lines. The constructor gives each of the nine an
 * empty HashSet, so lines can be added right away. Because every collection is a public settable
 * property, callers can still swap any of them for another collection or null afterwards.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Articulos_Trazabilidad
    {
        public MAE_Articulos_Trazabilidad()
        {
            this.COM_EntradasMercanciaLineas_Trazabilidad = new HashSet<COM_EntradasMercanciaLineas_Trazabilidad>();
            this.INV_InventarioLineas_Trazabilidad = new HashSet<INV_InventarioLineas_Trazabilidad>();
            this.INV_VariacionExistenciaLineas_Trazabilidad = new HashSet<INV_VariacionExistenciaLineas_Trazabilidad>();
            this.VTA_AlbaranesFacturasLineas_Trazabilidad = new HashSet<VTA_AlbaranesFacturasLineas_Trazabilidad>();
            this.MYT_PartesLineas_Trazabilidad = new HashSet<MYT_PartesLineas_Trazabilidad>();
            // This set holds the per-lot daily totals, whose idArticulo_Trazabilidad field refers
            // back to a lot.
            this.MAE_Articulos_Trazabilidad_MovimientosDiarios = new HashSet<MAE_Articulos_Trazabilidad_MovimientosDiarios>();
            this.SGA_InventarioLineas_TMP = new HashSet<SGA_InventarioLineas_TMP>();
            this.SGA_MovimientosAlmacenLineas_TMP = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.INV_MovimientosAlmacenLineas_Trazabilidad = new HashSet<INV_MovimientosAlmacenLineas_Trazabilidad>();
        }
    
        public long id { get; set; }
        public string lote { get; set; }
        /// <summary>
        /// Null when no expiry date is stored for the lot.
        /// </summary>
        public Nullable<System.DateTime> fechaCaducidad { get; set; }
        public string observaciones { get; set; }
        public long idArticulo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// This nullable bool has three distinct states: true, false and null. Test for null before
        /// treating the value as false.
        /// </summary>
        public Nullable<bool> tieneStock { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas_Trazabilidad> COM_EntradasMercanciaLineas_Trazabilidad { get; set; }
        public virtual ICollection<INV_InventarioLineas_Trazabilidad> INV_InventarioLineas_Trazabilidad { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas_Trazabilidad> INV_VariacionExistenciaLineas_Trazabilidad { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas_Trazabilidad> VTA_AlbaranesFacturasLineas_Trazabilidad { get; set; }
        public virtual ICollection<MYT_PartesLineas_Trazabilidad> MYT_PartesLineas_Trazabilidad { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Articulos_Trazabilidad_MovimientosDiarios> MAE_Articulos_Trazabilidad_MovimientosDiarios { get; set; }
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas_Trazabilidad> INV_MovimientosAlmacenLineas_Trazabilidad { get; set; }
    }
}
