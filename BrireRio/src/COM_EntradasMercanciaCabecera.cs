/*
 * Header record that groups COM_EntradasMercanciaLineas under one numeroDocumento, fecha,
 * idProveedor, idMoneda, idImpuestoCabecera, idDelegacion and idEmpresa. The constructor starts
 * its four collections (summary rows, lines, invoice links and Bolsa rows) as empty HashSets, so
 * children can be added without null checks. The total_ fields are stored values, and nothing in
 * this class recomputes them when lines or summary rows change. Invoices reach it through
 * COM_FacturasCabecera_EntradasMercanciaCabecera, whose rows carry both keys, so one header can
 * link to several invoices and the reverse.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_EntradasMercanciaCabecera
    {
        public COM_EntradasMercanciaCabecera()
        {
            // A HashSet ignores a second Add of the same instance, but unless Equals is
            // overridden, two separate objects with equal fields both stay in the set.
            this.COM_EntradasMercanciaCabecera_Resumen = new HashSet<COM_EntradasMercanciaCabecera_Resumen>();
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_FacturasCabecera_EntradasMercanciaCabecera = new HashSet<COM_FacturasCabecera_EntradasMercanciaCabecera>();
            this.COM_EntradasMercanciaCabecera_Bolsa = new HashSet<COM_EntradasMercanciaCabecera_Bolsa>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// The guid is held as a plain string, and no format is checked here.
        /// </summary>
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string estado { get; set; }
        public long idProveedor { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        /// <summary>
        /// The discount fields and their total_ counterparts are all nullable, so null stays
        /// distinct from a zero discount.
        /// </summary>
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public string referencia { get; set; }
        public Nullable<long> idPredefinidoCabecera_EntradaMercancia { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        /// <summary>
        /// recargo is a nullable bool with three states: true, false and unset.
        /// </summary>
        public Nullable<bool> recargo { get; set; }
        public string observaciones { get; set; }
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        public Nullable<System.DateTime> fechaAlbaran { get; set; }
    
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual ICollection<COM_EntradasMercanciaCabecera_Resumen> COM_EntradasMercanciaCabecera_Resumen { get; set; }
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_FacturasCabecera_EntradasMercanciaCabecera> COM_FacturasCabecera_EntradasMercanciaCabecera { get; set; }
        public virtual ICollection<COM_EntradasMercanciaCabecera_Bolsa> COM_EntradasMercanciaCabecera_Bolsa { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
