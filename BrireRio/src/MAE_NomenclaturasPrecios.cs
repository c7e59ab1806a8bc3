/*
 * Holds one price-naming record: a long key, a code, a description, a nullable date and three
 * nullable settings grouped under actualizarPreciosCompras, plus one collection for each kind of
 * row that can point at it. The constructor fills every collection with an empty HashSet, so a
 * fresh instance can take Add calls at once. The scalar properties start at their defaults: 0 for
 * id and null for the rest. No method here reads or checks these values, so any rule on them lies
 * with whoever builds or saves the instance.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_NomenclaturasPrecios
    {
        /// <summary>
        /// Each of the 24 collection properties gets its own HashSet, so adding to one never shows
        /// up in another. The same instance added twice to one set is kept once. The setters stay
        /// public, so a caller that later assigns null or a shared set undoes this.
        /// </summary>
        public MAE_NomenclaturasPrecios()
        {
            this.MAE_Articulos_EmbalajesPrincipal_Precios = new HashSet<MAE_Articulos_EmbalajesPrincipal_Precios>();
            this.MAE_Articulos_EmbalajesPrincipal_Precios_Historico = new HashSet<MAE_Articulos_EmbalajesPrincipal_Precios_Historico>();
            this.MAE_TarifasPromociones = new HashSet<MAE_TarifasPromociones>();
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
            this.INV_InventarioLineas_Detalle = new HashSet<INV_InventarioLineas_Detalle>();
            this.INV_VariacionExistenciaLineas_Detalle = new HashSet<INV_VariacionExistenciaLineas_Detalle>();
            this.COM_EntradasMercanciaLineas_TarifasPromociones = new HashSet<COM_EntradasMercanciaLineas_TarifasPromociones>();
            this.COM_PedidosComprasLineas_TarifasPromociones = new HashSet<COM_PedidosComprasLineas_TarifasPromociones>();
            this.COM_SolicitudesOfertaLineas_TarifasPromociones = new HashSet<COM_SolicitudesOfertaLineas_TarifasPromociones>();
            this.SRV_Relacion_ClienteProveedor = new HashSet<SRV_Relacion_ClienteProveedor>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PedidosLineas_TarifasPromociones = new HashSet<VTA_PedidosLineas_TarifasPromociones>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_PresupuestosLineas_TarifasPromociones = new HashSet<VTA_PresupuestosLineas_TarifasPromociones>();
            this.VTA_AlbaranesFacturasLineas_TarifasPromociones = new HashSet<VTA_AlbaranesFacturasLineas_TarifasPromociones>();
            this.MAE_ArticulosComodin = new HashSet<MAE_ArticulosComodin>();
            this.MAE_ArticulosComodin1 = new HashSet<MAE_ArticulosComodin>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas_TarifasPromociones = new HashSet<MYT_PartesLineas_TarifasPromociones>();
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_Articulos1 = new HashSet<MAE_Articulos>();
        }
    
        /// <summary>
        /// Non-nullable, so an instance built with new reads 0 here until a key is assigned.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// All three settings are nullable, so null means "not set" and is distinct from 0 or
        /// false. Reading .Value while null throws, so check HasValue or use GetValueOrDefault
        /// before comparing.
        /// </summary>
        public Nullable<int> actualizarPreciosCompras_Cuando { get; set; }
        public Nullable<bool> actualizarPreciosCompras_Preguntar { get; set; }
        public Nullable<int> actualizarPreciosCompras_Tipo { get; set; }
    
        /// <summary>
        /// The navigation collections are virtual, so a derived class can override them. Each holds
        /// the rows of one type that refer to this record.
        /// </summary>
        public virtual ICollection<MAE_Articulos_EmbalajesPrincipal_Precios> MAE_Articulos_EmbalajesPrincipal_Precios { get; set; }
        public virtual ICollection<MAE_Articulos_EmbalajesPrincipal_Precios_Historico> MAE_Articulos_EmbalajesPrincipal_Precios_Historico { get; set; }
        public virtual ICollection<MAE_TarifasPromociones> MAE_TarifasPromociones { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual ICollection<INV_InventarioLineas_Detalle> INV_InventarioLineas_Detalle { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas_Detalle> INV_VariacionExistenciaLineas_Detalle { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas_TarifasPromociones> COM_EntradasMercanciaLineas_TarifasPromociones { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas_TarifasPromociones> COM_PedidosComprasLineas_TarifasPromociones { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas_TarifasPromociones> COM_SolicitudesOfertaLineas_TarifasPromociones { get; set; }
        public virtual ICollection<SRV_Relacion_ClienteProveedor> SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas_TarifasPromociones> VTA_PedidosLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas_TarifasPromociones> VTA_PresupuestosLineas_TarifasPromociones { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas_TarifasPromociones> VTA_AlbaranesFacturasLineas_TarifasPromociones { get; set; }
        /// <summary>
        /// These are two collections of the same type, each a separate relationship; the trailing 1
        /// only tells them apart. Nothing here keeps them in step, so a row added to one is not
        /// added to the other.
        /// </summary>
        public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin { get; set; }
        public virtual ICollection<MAE_ArticulosComodin> MAE_ArticulosComodin1 { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas_TarifasPromociones> MYT_PartesLineas_TarifasPromociones { get; set; }
        /// <summary>
        /// As with the two MAE_ArticulosComodin sets, these are two independent collections of one
        /// element type, told apart only by the suffix.
        /// </summary>
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos1 { get; set; }
    }
}
