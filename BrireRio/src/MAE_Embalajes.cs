/*
 * Holds one MAE_Embalajes record as plain data: a numeric key, a code, a description, a flag, an
 * optional profile key and an optional date, one reference to a MAE_UbicacionesPerfiles object,
 * and many collections of related line, tariff and price records. The class has no behaviour of
 * its own. Its constructor gives every collection property an empty HashSet, so callers can add
 * related items right after construction without checking for null. Several element types appear
 * under two or four property names that differ only by a numeric suffix. Each such name is an
 * independent set, and nothing here keeps those sets consistent with one another.
 */
namespace BrireRio {
    
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// All members are public get/set properties. Any caller can replace or null a collection or
    /// change a scalar after construction, so the non-null state set up by the constructor holds
    /// only until someone assigns over it.
    /// </summary>
    public class MAE_Embalajes
    {
        /// <summary>
        /// Gives every collection property its own new, empty HashSet, one assignment per property,
        /// so no two properties share a set instance. The single-object property
        /// MAE_UbicacionesPerfiles is not assigned here and stays null until it is set. A property
        /// added to the class later must also get a line here, or it will start out null.
        /// </summary>
        public MAE_Embalajes()
        {
            this.MAE_ArticulosCodigosBarras = new HashSet<MAE_ArticulosCodigosBarras>();
            this.MAE_Articulos_Embalajes = new HashSet<MAE_Articulos_Embalajes>();
            // Same element type as MAE_Articulos_Embalajes above, but a separate set. Adding an
            // item to one does not add it to the other, and the suffix is the only thing that
            // tells them apart in this class.
            this.MAE_Articulos_Embalajes1 = new HashSet<MAE_Articulos_Embalajes>();
            this.MAE_Articulos_EmbalajesPrincipal_Precios_Historico = new HashSet<MAE_Articulos_EmbalajesPrincipal_Precios_Historico>();
            this.MAE_TarifasPromociones = new HashSet<MAE_TarifasPromociones>();
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            // The plain name and the suffixes 1 to 3 make four separate sets of
            // COM_EntradasMercanciaLineas. The same four-way pattern repeats below for purchase
            // order, offer request, inventory, stock variation, sales, quote, delivery, parts and
            // warehouse movement lines.
            this.COM_EntradasMercanciaLineas1 = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_EntradasMercanciaLineas2 = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_EntradasMercanciaLineas3 = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_PedidosComprasLineas1 = new HashSet<COM_PedidosComprasLineas>();
            this.COM_PedidosComprasLineas2 = new HashSet<COM_PedidosComprasLineas>();
            this.COM_PedidosComprasLineas3 = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
            this.COM_SolicitudesOfertaLineas1 = new HashSet<COM_SolicitudesOfertaLineas>();
            this.COM_SolicitudesOfertaLineas2 = new HashSet<COM_SolicitudesOfertaLineas>();
            this.COM_SolicitudesOfertaLineas3 = new HashSet<COM_SolicitudesOfertaLineas>();
            this.INV_InventarioLineas = new HashSet<INV_InventarioLineas>();
            this.INV_InventarioLineas1 = new HashSet<INV_InventarioLineas>();
            this.INV_InventarioLineas2 = new HashSet<INV_InventarioLineas>();
            this.INV_InventarioLineas3 = new HashSet<INV_InventarioLineas>();
            this.INV_VariacionExistenciaLineas = new HashSet<INV_VariacionExistenciaLineas>();
            this.INV_VariacionExistenciaLineas1 = new HashSet<INV_VariacionExistenciaLineas>();
            this.INV_VariacionExistenciaLineas2 = new HashSet<INV_VariacionExistenciaLineas>();
            this.INV_VariacionExistenciaLineas3 = new HashSet<INV_VariacionExistenciaLineas>();
            // Tariff-promotion collections come one per line type, with no numbered variants. This
            // differs from the four-way line collections around them.
            this.COM_EntradasMercanciaLineas_TarifasPromociones = new HashSet<COM_EntradasMercanciaLineas_TarifasPromociones>();
            this.COM_PedidosComprasLineas_TarifasPromociones = new HashSet<COM_PedidosComprasLineas_TarifasPromociones>();
            this.COM_SolicitudesOfertaLineas_TarifasPromociones = new HashSet<COM_SolicitudesOfertaLineas_TarifasPromociones>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PedidosLineas1 = new HashSet<VTA_PedidosLineas>();
            this.VTA_PedidosLineas2 = new HashSet<VTA_PedidosLineas>();
            this.VTA_PedidosLineas3 = new HashSet<VTA_PedidosLineas>();
            this.VTA_PedidosLineas_TarifasPromociones = new HashSet<VTA_PedidosLineas_TarifasPromociones>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosLineas1 = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosLineas2 = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosLineas3 = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosLineas_TarifasPromociones = new HashSet<VTA_PresupuestosLineas_TarifasPromociones>();
            this.VTA_AlbaranesFacturasLineas_TarifasPromociones = new HashSet<VTA_AlbaranesFacturasLineas_TarifasPromociones>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_AlbaranesFacturasLineas1 = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_AlbaranesFacturasLineas2 = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_AlbaranesFacturasLineas3 = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas1 = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas2 = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas3 = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas_TarifasPromociones = new HashSet<MYT_PartesLineas_TarifasPromociones>();
            // The SGA temporary-line types get only a plain and a "1" set, not four.
            // SGA_UnidadesLogisticasLineas between them gets a single set.
            this.SGA_InventarioLineas_TMP = new HashSet<SGA_InventarioLineas_TMP>();
            this.SGA_InventarioLineas_TMP1 = new HashSet<SGA_InventarioLineas_TMP>();
            this.SGA_UnidadesLogisticasLineas = new HashSet<SGA_UnidadesLogisticasLineas>();
            this.SGA_MovimientosAlmacenLineas_TMP = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.SGA_MovimientosAlmacenLineas_TMP1 = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.INV_MovimientosAlmacenLineas = new HashSet<INV_MovimientosAlmacenLineas>();
            this.INV_MovimientosAlmacenLineas1 = new HashSet<INV_MovimientosAlmacenLineas>();
            this.INV_MovimientosAlmacenLineas2 = new HashSet<INV_MovimientosAlmacenLineas>();
            this.INV_MovimientosAlmacenLineas3 = new HashSet<INV_MovimientosAlmacenLineas>();
        }
    
        /// <summary>
        /// Numeric key for the record. It is a non-nullable long, so a new instance starts at 0
        /// until it is assigned.
        /// </summary>
        public long id { get; set; }
        /// <summary>
        /// The code and the description are reference-type strings with no initializer, so both are
        /// null on a new instance until they are set.
        /// </summary>
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// A non-nullable flag that defaults to false on a new instance. Nothing in this class
        /// reads it or ties it to the collections.
        /// </summary>
        public bool embalajeConRelacion { get; set; }
        /// <summary>
        /// Optional key that sits beside the MAE_UbicacionesPerfiles reference below. Setting one
        /// does not update the other within this class, so code that changes either should keep
        /// them in step.
        /// </summary>
        public Nullable<long> idUbicacionPerfil { get; set; }
        /// <summary>
        /// Nullable date with no value on a new instance. The class itself never sets it or checks
        /// it.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// The collection properties are declared with the ICollection interface but start as
        /// HashSet. Adding an item that the set already holds, by the element type's equality,
        /// leaves the count unchanged and Add returns false.
        /// </summary>
        public virtual ICollection<MAE_ArticulosCodigosBarras> MAE_ArticulosCodigosBarras { get; set; }
        public virtual ICollection<MAE_Articulos_Embalajes> MAE_Articulos_Embalajes { get; set; }
        /// <summary>
        /// Declared as virtual, like every navigation property here, so a derived type can override
        /// the getter and setter.
        /// </summary>
        public virtual ICollection<MAE_Articulos_Embalajes> MAE_Articulos_Embalajes1 { get; set; }
        public virtual ICollection<MAE_Articulos_EmbalajesPrincipal_Precios_Historico> MAE_Articulos_EmbalajesPrincipal_Precios_Historico { get; set; }
        public virtual ICollection<MAE_TarifasPromociones> MAE_TarifasPromociones { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        /// <summary>
        /// The numeric suffixes follow the constructor's order, so the name pairs one property with
        /// one initializer line. When adding or renaming a variant, change both places.
        /// </summary>
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas1 { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas2 { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas3 { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas1 { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas2 { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas3 { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas1 { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas2 { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas3 { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas1 { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas2 { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas3 { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas1 { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas2 { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas3 { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas_TarifasPromociones> COM_EntradasMercanciaLineas_TarifasPromociones { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas_TarifasPromociones> COM_PedidosComprasLineas_TarifasPromociones { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas_TarifasPromociones> COM_SolicitudesOfertaLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas1 { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas2 { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas3 { get; set; }
        public virtual ICollection<VTA_PedidosLineas_TarifasPromociones> VTA_PedidosLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas1 { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas2 { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas3 { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas_TarifasPromociones> VTA_PresupuestosLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas_TarifasPromociones> VTA_AlbaranesFacturasLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas1 { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas2 { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas3 { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas1 { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas2 { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas3 { get; set; }
        public virtual ICollection<MYT_PartesLineas_TarifasPromociones> MYT_PartesLineas_TarifasPromociones { get; set; }
        /// <summary>
        /// The only single-object reference in the class. It is not a collection and the
        /// constructor leaves it unset, so reading it on a new instance gives null.
        /// </summary>
        public virtual MAE_UbicacionesPerfiles MAE_UbicacionesPerfiles { get; set; }
        /// <summary>
        /// Two separate SGA_InventarioLineas_TMP sets that differ only by the suffix. The class
        /// shows nothing else that distinguishes what each one holds.
        /// </summary>
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP1 { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasLineas> SGA_UnidadesLogisticasLineas { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP1 { get; set; }
        /// <summary>
        /// The last group of four numbered collections, of INV_MovimientosAlmacenLineas. Each one
        /// is initialized empty at the end of the constructor.
        /// </summary>
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas1 { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas2 { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas3 { get; set; }
    }
}
