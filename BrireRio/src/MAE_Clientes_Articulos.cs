/*
 * Holds one association row between articles or article groups and clients or client groups for a
 * company. Each row carries an order, an optional date window, and optional promotion or tariff
 * references.
 */
namespace BrireRio
{
    using System;
    
    public class MAE_Clientes_Articulos
    {
        public long id { get; set; }
        /// <summary>
        /// All four of idAgrupacionClienteLinea, idAgrupacionArticuloLinea, idCliente and
        /// idArticulo are nullable, and none is required here. A row can therefore hold any mix of
        /// them, and readers must check HasValue on each.
        /// </summary>
        public Nullable<long> idAgrupacionClienteLinea { get; set; }
        public Nullable<long> idAgrupacionArticuloLinea { get; set; }
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idArticulo { get; set; }
        /// <summary>
        /// orden is a plain int, so an unassigned row sorts as 0. Duplicate values are not
        /// prevented here.
        /// </summary>
        public int orden { get; set; }
        /// <summary>
        /// desactivada is a DateTime? rather than a bool: null means no moment is recorded, and any
        /// value carries a time.
        /// </summary>
        public Nullable<System.DateTime> desactivada { get; set; }
        public Nullable<bool> mostrarWeb { get; set; }
        public Nullable<bool> libreObligatorio { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<long> idTarifaPromocion { get; set; }
        public Nullable<long> idPromocionEsquemaCabecera { get; set; }
        /// <summary>
        /// fechaDesde and fechaHasta are both optional and unchecked, so a row with Desde after
        /// Hasta, or with only one of them set, is accepted.
        /// </summary>
        public Nullable<System.DateTime> fechaDesde { get; set; }
        public Nullable<System.DateTime> fechaHasta { get; set; }
    
        public virtual MAE_AgrupacionesArticulosLineas MAE_AgrupacionesArticulosLineas { get; set; }
        public virtual MAE_AgrupacionesClientesLineas MAE_AgrupacionesClientesLineas { get; set; }
        public virtual MAE_PromocionesEsquema_Cabecera MAE_PromocionesEsquema_Cabecera { get; set; }
        public virtual MAE_TarifasPromociones MAE_TarifasPromociones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
