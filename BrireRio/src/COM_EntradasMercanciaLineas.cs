/*
 * Line record of a COM_EntradasMercanciaCabecera for one idArticulo in an idAlmacen with an
 * optional idUbicacion, carrying cantidad, packaging and price data. Next to the line's own
 * packaging fields it keeps a second embalajePrincipalDelArticulo_ set of the same shape. It can
 * also point to an optional COM_PedidosComprasLineas and MAE_Proveedores_CodigosArticuloProveedor.
 * The constructor gives its four collections empty HashSets: two self-referencing sets of lines,
 * plus Trazabilidad and TarifasPromociones rows, which point back through idEntradaMercanciaLinea.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_EntradasMercanciaLineas
    {
        public COM_EntradasMercanciaLineas()
        {
            // The two self-typed collections and the single references
            // COM_EntradasMercanciaLineas2 and 3 form two separate line-to-line relations. The
            // numbered names do not show which one uses idEntradaMercanciaLinea_Padre and which
            // uses idEntradaMercanciaLinea_PromocionesTarifasAsociadas.
            this.COM_EntradasMercanciaLineas1 = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_EntradasMercanciaLineas11 = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_EntradasMercanciaLineas_Trazabilidad = new HashSet<COM_EntradasMercanciaLineas_Trazabilidad>();
            this.COM_EntradasMercanciaLineas_TarifasPromociones = new HashSet<COM_EntradasMercanciaLineas_TarifasPromociones>();
        }
    
        public long id { get; set; }
        public long idEntradaMercanciaCabecera { get; set; }
        public long idTipoCompraVenta { get; set; }
        /// <summary>
        /// Both self-keys are nullable, so a line can have no related line in either relation.
        /// </summary>
        public Nullable<long> idEntradaMercanciaLinea_PromocionesTarifasAsociadas { get; set; }
        public Nullable<long> idPedidoCompraLinea { get; set; }
        public Nullable<long> idProveedorCodigoArticuloProveedor { get; set; }
        public long idArticulo { get; set; }
        /// <summary>
        /// numeroLinea is set by callers, and nothing here keeps it unique or sequential within the
        /// header.
        /// </summary>
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// cantidad, relacion and precio are required decimals while importe is nullable, so
        /// importe is stored rather than derived here and may be missing.
        /// </summary>
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        /// <summary>
        /// operacion is free text, and no set of allowed values is enforced in this class.
        /// </summary>
        public string operacion { get; set; }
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
        public Nullable<long> idEntradaMercanciaLinea_Padre { get; set; }
        /// <summary>
        /// This is a second set of packaging fields with the same shape as idEmbalaje through
        /// segundaUnidad_idEmbalaje, stored on the line itself.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas1 { get; set; }
        public virtual COM_EntradasMercanciaLineas COM_EntradasMercanciaLineas2 { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas11 { get; set; }
        public virtual COM_EntradasMercanciaLineas COM_EntradasMercanciaLineas3 { get; set; }
        public virtual COM_PedidosComprasLineas COM_PedidosComprasLineas { get; set; }
        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }
        /// <summary>
        /// Four MAE_Embalajes references match the four packaging keys (idEmbalaje,
        /// segundaUnidad_idEmbalaje and the two embalajePrincipalDelArticulo_ ones), but the
        /// numbered names do not show which reference goes with which key.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Proveedores_CodigosArticuloProveedor MAE_Proveedores_CodigosArticuloProveedor { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas_Trazabilidad> COM_EntradasMercanciaLineas_Trazabilidad { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas_TarifasPromociones> COM_EntradasMercanciaLineas_TarifasPromociones { get; set; }
        public virtual COM_EntradasMercanciaCabecera COM_EntradasMercanciaCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
