/*
 * Maps one row of the VTA_AlbaranesFacturasLineas table through Entity Framework data annotations:
 * scalar properties become columns, Required, StringLength and Column fix nullability, length and
 * SQL type, and virtual properties reach related rows. A line holds optional ids for both
 * idFacturaCabecera and idAlbaranCabecera, quantity, price and packaging values, a parallel
 * embalajePrincipalDelArticulo_ group, and two relations back to its own table. The constructor
 * seeds every collection, so child rows can be attached before the first save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_AlbaranesFacturasLineas")]
    public class VTA_AlbaranesFacturasLineas
    {
        /// <summary>
        /// Collections start as empty HashSets, so Add works on a new line without a null check.
        /// The class does not override Equals, so the sets compare by reference: adding one object
        /// twice keeps one entry, but two distinct objects with the same id both stay.
        /// </summary>
        public VTA_AlbaranesFacturasLineas()
        {
            VTA_AlbaranesFacturasLineas_Comentarios = new HashSet<VTA_AlbaranesFacturasLineas_Comentarios>();
            VTA_AlbaranesFacturasLineas_TarifasPromociones = new HashSet<VTA_AlbaranesFacturasLineas_TarifasPromociones>();
            VTA_AlbaranesFacturasLineas_Trazabilidad = new HashSet<VTA_AlbaranesFacturasLineas_Trazabilidad>();
            VTA_AlbaranesFacturasLineas1 = new HashSet<VTA_AlbaranesFacturasLineas>();
            VTA_AlbaranesFacturasLineas11 = new HashSet<VTA_AlbaranesFacturasLineas>();
        }

        public long id { get; set; }

        /// <summary>
        /// Both header ids are nullable and nothing here requires either, so a line may carry
        /// idFacturaCabecera, idAlbaranCabecera, both, or neither; code that needs one must test
        /// it.
        /// </summary>
        public long? idFacturaCabecera { get; set; }

        public long? idAlbaranCabecera { get; set; }

        /// <summary>
        /// Non-nullable ids such as this, idAlmacen and idEmbalaje start at 0 on a new instance and
        /// are saved as 0 unless assigned.
        /// </summary>
        public long idTipoCompraVenta { get; set; }

        public long? idAlbaranFacturaLinea_PromocionesTarifasAsociadas { get; set; }

        public long? idPedidoLinea { get; set; }

        public long? idArticulo { get; set; }

        public long? idArticuloComodin { get; set; }

        [StringLength(4000)]
        public string descripcionArticuloComodin { get; set; }

        public long idAlmacen { get; set; }

        public long? idUbicacion { get; set; }

        [Column(TypeName = "numeric")]
        public decimal cantidad { get; set; }

        public long idEmbalaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal relacion { get; set; }

        /// <summary>
        /// Required with length 1: validation on save rejects null, an empty string or two or more
        /// characters, so a new line whose operacion is never set fails to save. The same rule
        /// holds for embalajePrincipalDelArticulo_operacion.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string operacion { get; set; }

        public int? segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? segundaUnidad_relacion { get; set; }

        public long? segundaUnidad_idEmbalaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? segundaUnidad_cantidad { get; set; }

        public long idNomenclaturaPrecio { get; set; }

        [Column(TypeName = "numeric")]
        public decimal precio { get; set; }

        public int? numeroRedondeo { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoGeneral { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? importe { get; set; }

        public long? idImpuestoTipo { get; set; }

        public long? idAlbaranFacturaLinea_Padre { get; set; }

        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }

        [Required]
        [StringLength(1)]
        public string embalajePrincipalDelArticulo_operacion { get; set; }

        [Column(TypeName = "numeric")]
        public decimal embalajePrincipalDelArticulo_precio { get; set; }

        public int? embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }

        public long? embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }

        public DateTime? fechaBorrado { get; set; }

        /// <summary>
        /// Both line numbers are non-nullable, so a line tied to only one header still stores 0 in
        /// the other number.
        /// </summary>
        public int numeroLineaFactura { get; set; }

        public int numeroLineaAlbaran { get; set; }

        public long? idRetencionTipo { get; set; }

        /// <summary>
        /// Being virtual lets EF proxies load the related row on first access when lazy loading is
        /// on; otherwise it stays null unless the query includes it.
        /// </summary>
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }

        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }

        public virtual MAE_ArticulosComodin MAE_ArticulosComodin { get; set; }

        /// <summary>
        /// Four references share the packaging class; the numbered names do not show which of the
        /// four embalaje id fields each follows, so check the mapping before editing one.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }

        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }

        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }

        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }

        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas_Comentarios> VTA_AlbaranesFacturasLineas_Comentarios { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas_TarifasPromociones> VTA_AlbaranesFacturasLineas_TarifasPromociones { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas_Trazabilidad> VTA_AlbaranesFacturasLineas_Trazabilidad { get; set; }

        /// <summary>
        /// Two collection/reference pairs of this same class form the self-relations; the numbered
        /// names do not show which id field each uses.
        /// </summary>
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas1 { get; set; }

        public virtual VTA_AlbaranesFacturasLineas VTA_AlbaranesFacturasLineas2 { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas11 { get; set; }

        public virtual VTA_AlbaranesFacturasLineas VTA_AlbaranesFacturasLineas3 { get; set; }

        public virtual VTA_PedidosLineas VTA_PedidosLineas { get; set; }

        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }

        public virtual MAE_Articulos MAE_Articulos { get; set; }

        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }

        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }

        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }

        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
