/*
 * Carries one almacén as plain data: required ids of a company and a delegation, a few optional
 * flags, and navigation collections to the purchase, sales, inventory, stock movement and location
 * rows linked to it. The constructor is the only code with logic, and all it does is fill each
 * collection with an empty HashSet. Two element types appear twice, once plain and once with a 1
 * suffix, and each such pair holds two separate collections of the same type.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_Almacenes
    {
        public GEN_Almacenes()
        {
            // Each of the twenty-one collections starts empty, so callers can add or enumerate
            // rows at once; a collection left null here would throw on its first Add.
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
            this.GEN_Delegaciones_AlmacenesAControlar = new HashSet<GEN_Delegaciones_AlmacenesAControlar>();
            this.GEN_ValoresGenerales = new HashSet<GEN_ValoresGenerales>();
            this.INV_InventarioLineas = new HashSet<INV_InventarioLineas>();
            this.INV_VariacionExistenciaLineas = new HashSet<INV_VariacionExistenciaLineas>();
            this.MAE_Articulos_MovimientosDiarios = new HashSet<MAE_Articulos_MovimientosDiarios>();
            this.MAE_Articulos_Trazabilidad_MovimientosDiarios = new HashSet<MAE_Articulos_Trazabilidad_MovimientosDiarios>();
            this.MAE_Ubicaciones = new HashSet<MAE_Ubicaciones>();
            this.SGA_InventarioCabecera_TMP = new HashSet<SGA_InventarioCabecera_TMP>();
            this.SGA_InventarioLineas_TMP = new HashSet<SGA_InventarioLineas_TMP>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.SGA_MovimientosAlmacenCabecera_TMP = new HashSet<SGA_MovimientosAlmacenCabecera_TMP>();
            // The 1-suffixed set is a distinct collection of the same element type as the line
            // above, not an alias; adding a row to one does not add it to the other.
            this.SGA_MovimientosAlmacenCabecera_TMP1 = new HashSet<SGA_MovimientosAlmacenCabecera_TMP>();
            this.SGA_MovimientosAlmacenLineas_TMP = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.SGA_MovimientosAlmacenLineas_TMP1 = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            // As with the SGA pair, INV_MovimientosAlmacenLineas and INV_MovimientosAlmacenLineas1
            // are two independent sets of the same type.
            this.INV_MovimientosAlmacenLineas = new HashSet<INV_MovimientosAlmacenLineas>();
            this.INV_MovimientosAlmacenLineas1 = new HashSet<INV_MovimientosAlmacenLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// idEmpresa and GEN_Empresas are independent auto-properties; setting one does not update
        /// the other in this class.
        /// </summary>
        public long idEmpresa { get; set; }
        /// <summary>
        /// Unlike idDelegacion in EPD_Actores, this id is required, so a new almacén reads 0 until
        /// it is set.
        /// </summary>
        public long idDelegacion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// These three flags are nullable bools, so null is a third state distinct from false, and
        /// callers must choose how to treat it.
        /// </summary>
        public Nullable<bool> almacenPorDefecto { get; set; }
        public Nullable<bool> confirmarUbicacion { get; set; }
        public Nullable<bool> sinUbicacion { get; set; }
        public string claveSupervisor { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<GEN_Delegaciones_AlmacenesAControlar> GEN_Delegaciones_AlmacenesAControlar { get; set; }
        public virtual ICollection<GEN_ValoresGenerales> GEN_ValoresGenerales { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas { get; set; }
        public virtual ICollection<MAE_Articulos_MovimientosDiarios> MAE_Articulos_MovimientosDiarios { get; set; }
        public virtual ICollection<MAE_Articulos_Trazabilidad_MovimientosDiarios> MAE_Articulos_Trazabilidad_MovimientosDiarios { get; set; }
        public virtual ICollection<MAE_Ubicaciones> MAE_Ubicaciones { get; set; }
        public virtual ICollection<SGA_InventarioCabecera_TMP> SGA_InventarioCabecera_TMP { get; set; }
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP1 { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP1 { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas1 { get; set; }
        /// <summary>
        /// Navigation to the delegation named by idDelegacion; like every navigation property here
        /// it is virtual, so a derived class can override it.
        /// </summary>
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
