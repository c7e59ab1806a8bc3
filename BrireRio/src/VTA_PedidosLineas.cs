/*
 * Represents one line of a VTA_PedidosCabecera, found through idPedidoCabecera and numbered by
 * numeroLinea, with cantidad, packaging (idEmbalaje, relacion, operacion), precio and
 * idImpuestoTipo fields plus a second set of the article's main packaging data. A line may point
 * to another line through idPedidoLinea_Padre, and it carries collections of comments, tariff and
 * promotion rows, and related VTA_AlbaranesFacturasLineas and MYT_PartesLineas rows.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class VTA_PedidosLineas
    {
        /// <summary>
        /// Every child collection starts empty, including the self-referencing VTA_PedidosLineas1,
        /// so children can be added to a new line without null checks.
        /// </summary>
        public VTA_PedidosLineas()
        {
            this.VTA_PedidosLineas_Comentarios = new HashSet<VTA_PedidosLineas_Comentarios>();
            this.VTA_PedidosLineas_TarifasPromociones = new HashSet<VTA_PedidosLineas_TarifasPromociones>();
            this.VTA_PedidosLineas1 = new HashSet<VTA_PedidosLineas>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
        }
    
        public long id { get; set; }
        public long idPedidoCabecera { get; set; }
        public long idTipoCompraVenta { get; set; }
        /// <summary>
        /// idArticulo and idArticuloComodin are both nullable; nothing in this class requires that
        /// exactly one of them be set.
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
        /// The segundaUnidad_ fields are all nullable, so a line can carry no second unit at all;
        /// segundaUnidad_cantidad has no counterpart in the embalajePrincipalDelArticulo_ group
        /// below.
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
        /// idPedidoLinea_Padre is the only field here that can hold another line's id; null leaves
        /// the line without such a link.
        /// </summary>
        public Nullable<long> idPedidoLinea_Padre { get; set; }
        /// <summary>
        /// These embalajePrincipalDelArticulo_ columns are stored on the line itself, beside its
        /// own idEmbalaje, relacion, operacion and precio; nothing here keeps the two groups in
        /// step.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }
        /// <summary>
        /// Four MAE_Embalajes properties match the four packaging ids on the line (idEmbalaje,
        /// segundaUnidad_idEmbalaje and their two embalajePrincipalDelArticulo_ copies); the
        /// suffixes don't say which is which.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual ICollection<VTA_PedidosLineas_Comentarios> VTA_PedidosLineas_Comentarios { get; set; }
        public virtual ICollection<VTA_PedidosLineas_TarifasPromociones> VTA_PedidosLineas_TarifasPromociones { get; set; }
        /// <summary>
        /// VTA_PedidosLineas1 and VTA_PedidosLineas2 are the two ends of the line's self-reference:
        /// a collection of lines and a single line.
        /// </summary>
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas1 { get; set; }
        public virtual VTA_PedidosLineas VTA_PedidosLineas2 { get; set; }
        public virtual VTA_PedidosCabecera VTA_PedidosCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_ArticulosComodin MAE_ArticulosComodin { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
