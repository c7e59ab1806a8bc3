/*
 * Represents one line of a VTA_PresupuestosCabecera with the same quantity, packaging, price, tax
 * and embalajePrincipalDelArticulo_ fields as VTA_PedidosLineas, here with idTipoCompraVenta
 * declared last. Unlike a VTA_PedidosLineas row it has no VTA_AlbaranesFacturasLineas or
 * MYT_PartesLineas collections; its children are comments, tariff and promotion rows and other
 * lines of its own type.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class VTA_PresupuestosLineas
    {
        /// <summary>
        /// The three collections start empty so a new line can take children without null checks.
        /// </summary>
        public VTA_PresupuestosLineas()
        {
            this.VTA_PresupuestosLineas_Comentarios = new HashSet<VTA_PresupuestosLineas_Comentarios>();
            this.VTA_PresupuestosLineas_TarifasPromociones = new HashSet<VTA_PresupuestosLineas_TarifasPromociones>();
            this.VTA_PresupuestosLineas1 = new HashSet<VTA_PresupuestosLineas>();
        }
    
        public long id { get; set; }
        public long idPresupuestoCabecera { get; set; }
        /// <summary>
        /// Both article ids are nullable and nothing here requires one of them to be set.
        /// </summary>
        public Nullable<long> idArticulo { get; set; }
        public Nullable<long> idArticuloComodin { get; set; }
        public string descripcionArticuloComodin { get; set; }
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// All segundaUnidad_ fields are nullable, so a line may carry no second unit.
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
        /// idPresupuestoLinea_Padre is the only id here that can name another line; null means no
        /// such link.
        /// </summary>
        public Nullable<long> idPresupuestoLinea_Padre { get; set; }
        /// <summary>
        /// The embalajePrincipalDelArticulo_ group is stored beside the line's own packaging
        /// fields; nothing here keeps them in step.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public long idTipoCompraVenta { get; set; }
    
        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }
        /// <summary>
        /// Four MAE_Embalajes properties match the four packaging ids above, and their suffixes
        /// don't say which id each follows.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas_Comentarios> VTA_PresupuestosLineas_Comentarios { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas_TarifasPromociones> VTA_PresupuestosLineas_TarifasPromociones { get; set; }
        /// <summary>
        /// VTA_PresupuestosLineas1 and VTA_PresupuestosLineas2 form the self-reference: a
        /// collection of lines and a single line.
        /// </summary>
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas1 { get; set; }
        public virtual VTA_PresupuestosLineas VTA_PresupuestosLineas2 { get; set; }
        public virtual VTA_PresupuestosCabecera VTA_PresupuestosCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_ArticulosComodin MAE_ArticulosComodin { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
