/*
 * Holds one line of a parte: an article or an article comodín, quantity, packaging, price and
 * discount, a copy of the article's main packaging data, tax and retention types, and the
 * technician and terminal involved. Lines can nest through id_Padre, which gives a single parent
 * reference and a list of children within the same type. The class stores values only; importe is
 * not computed here from cantidad, precio, descuentoGeneral or numeroRedondeo.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PartesLineas
    {
        public MYT_PartesLineas()
        {
            this.MYT_PartesLineas_Comentarios = new HashSet<MYT_PartesLineas_Comentarios>();
            this.MYT_PartesLineas1 = new HashSet<MYT_PartesLineas>();
            this.MYT_PartesLineas_TarifasPromociones = new HashSet<MYT_PartesLineas_TarifasPromociones>();
            this.MYT_PartesLineas_Trazabilidad = new HashSet<MYT_PartesLineas_Trazabilidad>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// idParte is non-nullable, so every line names one parte; numero is a separate int and
        /// nothing here checks that it is unique.
        /// </summary>
        public long idParte { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numero { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public long idTipoCompraVenta { get; set; }
        public Nullable<long> idPedidoLinea { get; set; }
        /// <summary>
        /// Both article ids are nullable and nothing here requires exactly one of them;
        /// descripcionArticuloComodin is a free string beside idArticuloComodin.
        /// </summary>
        public Nullable<long> idArticulo { get; set; }
        public Nullable<long> idArticuloComodin { get; set; }
        public string descripcionArticuloComodin { get; set; }
        /// <summary>
        /// cantidad, relacion and precio are non-nullable decimals that read 0 on a new instance;
        /// operacion is a free string, and no conversion using relacion is applied here.
        /// </summary>
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// The second-unit fields are all nullable, so any of them can be left unset.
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
        public Nullable<long> id_Padre { get; set; }
        /// <summary>
        /// The embalajePrincipalDelArticulo_ fields mirror the packaging fields above, with id,
        /// relacion, operacion and precio required; nothing here fills them from the article or
        /// keeps them in step with it.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idRetencionTipo { get; set; }
    
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual GEN_TiposCompraVenta GEN_TiposCompraVenta { get; set; }
        public virtual MAE_ArticulosComodin MAE_ArticulosComodin { get; set; }
        /// <summary>
        /// Four MAE_Embalajes navigations sit beside four packaging id fields: idEmbalaje,
        /// segundaUnidad_idEmbalaje and the two embalajePrincipalDelArticulo_ ones. The numeric
        /// suffixes alone do not show which id each navigation follows.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
        public virtual ICollection<MYT_PartesLineas_Comentarios> MYT_PartesLineas_Comentarios { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas1 { get; set; }
        public virtual MYT_PartesLineas MYT_PartesLineas2 { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual ICollection<MYT_PartesLineas_TarifasPromociones> MYT_PartesLineas_TarifasPromociones { get; set; }
        public virtual ICollection<MYT_PartesLineas_Trazabilidad> MYT_PartesLineas_Trazabilidad { get; set; }
        public virtual VTA_PedidosLineas VTA_PedidosLineas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
