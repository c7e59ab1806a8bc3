/*
 * Row that ties together optional supplier, supplier-grouping, article and article-grouping keys
 * with an optional tariff and promotion-scheme key. It sits under a required company id and adds
 * an order and three nullable dates.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_Proveedores_Articulos
    {
        public long id { get; set; }
        /// <summary>
        /// All four subject keys are nullable and the class requires none of them, so any mix of
        /// specific and grouped keys, or none at all, can be stored.
        /// </summary>
        public Nullable<long> idAgrupacionProveedorLinea { get; set; }
        public Nullable<long> idAgrupacionArticuloLinea { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public Nullable<long> idArticulo { get; set; }
        /// <summary>
        /// orden and idEmpresa are non-nullable and read 0 on a new instance.
        /// </summary>
        public int orden { get; set; }
        public Nullable<System.DateTime> desactivada { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<long> idTarifaPromocion { get; set; }
        public Nullable<long> idPromocionEsquemaCabecera { get; set; }
        /// <summary>
        /// Both ends of the range are nullable independently, and the class does not compare them.
        /// </summary>
        public Nullable<System.DateTime> fechaDesde { get; set; }
        public Nullable<System.DateTime> fechaHasta { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_AgrupacionesArticulosLineas MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual MAE_AgrupacionesProveedoresLineas MAE_AgrupacionesProveedoresLineas { get; set; }
        public virtual MAE_PromocionesEsquema_Cabecera MAE_PromocionesEsquema_Cabecera { get; set; }
        public virtual MAE_TarifasPromociones MAE_TarifasPromociones { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
