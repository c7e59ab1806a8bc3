/*
 * Holds one line of a COM_PedidosComprasCabecera record. It carries idArticulo, idAlmacen and an
 * optional idUbicacion, a cantidad with its packaging, an optional second unit, and price and
 * discount data. It also holds its own set of embalajePrincipalDelArticulo_ values. A line can
 * hang under another line of the same table through idPedidoCompraLinea_Padre, which forms a tree
 * of lines. The constructor starts the three collections as empty HashSets, so
 * COM_EntradasMercanciaLineas rows, child lines and tariff rows can be added to a new instance.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_PedidosComprasLineas
    {
        public COM_PedidosComprasLineas()
        {
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas1 = new HashSet<COM_PedidosComprasLineas>();
            this.COM_PedidosComprasLineas_TarifasPromociones = new HashSet<COM_PedidosComprasLineas_TarifasPromociones>();
        }
    
        public long id { get; set; }
        public long idPedidoCompraCabecera { get; set; }
        public long idTipoCompraVenta { get; set; }
        public Nullable<long> idProveedorCodigoArticuloProveedor { get; set; }
        public long idArticulo { get; set; }
        /// <summary>
        /// numeroLinea is a plain int with no uniqueness rule in this class. Numbering lines within
        /// one header is left to the code that creates them.
        /// </summary>
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// All segundaUnidad_ fields are nullable, so a line without a second unit leaves every one
        /// of them null.
        /// </summary>
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public long idNomenclaturaPrecio { get; set; }
        public decimal precio { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        public Nullable<decimal> descuentoGeneral { get; set; }
        public Nullable<decimal> importe { get; set; }
        public Nullable<long> idImpuestoTipo { get; set; }
        /// <summary>
        /// This is null for a top-level line. When set, it names the parent line, which
        /// COM_PedidosComprasLineas2 loads, and this line then appears in the parent's
        /// COM_PedidosComprasLineas1 collection.
        /// </summary>
        public Nullable<long> idPedidoCompraLinea_Padre { get; set; }
        /// <summary>
        /// The embalajePrincipalDelArticulo_ fields hold their own values beside the line's
        /// idEmbalaje, relacion, operacion and precio. Nothing here keeps the two sets in step.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas1 { get; set; }
        public virtual COM_PedidosComprasLineas COM_PedidosComprasLineas2 { get; set; }
        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }
        /// <summary>
        /// Four packaging ids (idEmbalaje, segundaUnidad_idEmbalaje and the two
        /// embalajePrincipalDelArticulo_ ones) match these four MAE_Embalajes navigations. The
        /// model mapping, not the suffix, decides which id feeds which navigation.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Proveedores_CodigosArticuloProveedor MAE_Proveedores_CodigosArticuloProveedor { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas_TarifasPromociones> COM_PedidosComprasLineas_TarifasPromociones { get; set; }
        public virtual COM_PedidosComprasCabecera COM_PedidosComprasCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
