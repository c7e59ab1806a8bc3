/*
 * Holds one COM_SolicitudesOfertaLineas record as plain data with no logic. Scalar properties
 * carry ids, quantities, prices and a few nullable extras, and virtual properties carry the
 * related objects. The only behaviour is the constructor, which gives both collection properties
 * an empty set. The type refers to itself through the COM_SolicitudesOfertaLineas1 collection and
 * the COM_SolicitudesOfertaLineas2 reference, and it has four separate MAE_Embalajes references.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class COM_SolicitudesOfertaLineas
    {
        /// <summary>
        /// Both collections start as empty HashSets, so code can add related objects to a new
        /// instance without a null check. This class does not override Equals, so the sets compare
        /// items by reference and adding the same instance twice keeps one copy.
        /// </summary>
        public COM_SolicitudesOfertaLineas()
        {
            this.COM_SolicitudesOfertaLineas1 = new HashSet<COM_SolicitudesOfertaLineas>();
            this.COM_SolicitudesOfertaLineas_TarifasPromociones = new HashSet<COM_SolicitudesOfertaLineas_TarifasPromociones>();
        }
    
        public long id { get; set; }
        public long idSolicitudOfertaCabecera { get; set; }
        /// <summary>
        /// Nullable properties may hold no value. The plain long, int and decimal properties always
        /// hold one, and read 0 when never assigned.
        /// </summary>
        public Nullable<long> idProveedorCodigoArticuloProveedor { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// Quantities, relacion values and prices are decimal, so a value such as 0.1 is stored
        /// exactly rather than as a binary fraction.
        /// </summary>
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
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
        public Nullable<long> idSolicitudOfertaLinea_Padre { get; set; }
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public decimal embalajePrincipalDelArticulo_precio { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// Navigation members are virtual, so a derived class such as an Entity Framework
        /// lazy-loading proxy can override them and load related data on first access.
        /// </summary>
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas1 { get; set; }
        public virtual COM_SolicitudesOfertaLineas COM_SolicitudesOfertaLineas2 { get; set; }
        /// <summary>
        /// Four properties end in idEmbalaje and four references share the MAE_Embalajes type. The
        /// numbered suffixes alone do not say which id each reference follows.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Proveedores_CodigosArticuloProveedor MAE_Proveedores_CodigosArticuloProveedor { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas_TarifasPromociones> COM_SolicitudesOfertaLineas_TarifasPromociones { get; set; }
        public virtual COM_SolicitudesOfertaCabecera COM_SolicitudesOfertaCabecera { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
}
