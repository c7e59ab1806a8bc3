/*
 * Header record with numeroFactura, dates, estado, totals and many optional flags. Required keys
 * link it to GEN_Empresas, GEN_Delegaciones, MAE_Proveedores, MAE_FormasPago,
 * GEN_ImpuestosCabecera and MAE_Empleados. The constructor starts six collections empty (Anexos,
 * Bolsa rows, EntradasMercanciaCabecera links, per-tax Resumen rows, COM_Vencimientos and
 * CTA_Inmovilizados), so child rows can be added at once. Totals are plain stored values, and
 * nothing here sums the Resumen rows into them.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_FacturasCabecera
    {
        public COM_FacturasCabecera()
        {
            this.COM_FacturasCabecera_Anexos = new HashSet<COM_FacturasCabecera_Anexos>();
            this.COM_FacturasCabecera_Bolsa = new HashSet<COM_FacturasCabecera_Bolsa>();
            this.COM_FacturasCabecera_EntradasMercanciaCabecera = new HashSet<COM_FacturasCabecera_EntradasMercanciaCabecera>();
            this.COM_FacturasCabecera_Resumen = new HashSet<COM_FacturasCabecera_Resumen>();
            this.COM_Vencimientos = new HashSet<COM_Vencimientos>();
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// numeroFactura and numeroFacturaProveedor are separate strings, and nothing here checks
        /// either one for uniqueness.
        /// </summary>
        public string numeroFactura { get; set; }
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idProveedor { get; set; }
        public long idFormaPago { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idEmpleado { get; set; }
        /// <summary>
        /// fecha and fechaIntroduccion are required DateTimes, so if left unset they read as
        /// DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime fecha { get; set; }
        public System.DateTime fechaIntroduccion { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// total_sinRetencion and total are required decimals while total_retencion and
        /// total_retencion_Base are nullable, and this class stores them side by side without
        /// relating them.
        /// </summary>
        public decimal total_sinRetencion { get; set; }
        public decimal total { get; set; }
        /// <summary>
        /// autoliquidacion, facturaAduana, bienesInversion, gasto, criterioCaja and the later flags
        /// are nullable bools, so null is a third state besides false.
        /// </summary>
        public Nullable<bool> autoliquidacion { get; set; }
        public string descripcion { get; set; }
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        /// <summary>
        /// These two optional keys sit alongside the two references CTA_PredefinidosCabeceras and
        /// CTA_PredefinidosCabeceras1, but the numbered name does not show which key feeds which.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera { get; set; }
        public Nullable<long> idPredefinidoCabecera_Abono { get; set; }
        public Nullable<bool> facturaAduana { get; set; }
        public Nullable<bool> bienesInversion { get; set; }
        public Nullable<bool> gasto { get; set; }
        public Nullable<bool> criterioCaja { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<decimal> total_retencion { get; set; }
        public Nullable<decimal> total_retencion_Base { get; set; }
        public string numeroFacturaProveedor { get; set; }
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        /// <summary>
        /// idContrato, idExpediente, idConcepto and idRetencionTipo are optional, so the
        /// CTP_Contratos, CTG_Expedientes, CTG_Conceptos and GEN_RetencionesTipos references may be
        /// null.
        /// </summary>
        public Nullable<long> idContrato { get; set; }
        public Nullable<long> idExpediente { get; set; }
        public Nullable<long> idConcepto { get; set; }
        public Nullable<bool> facturaArrendamiento { get; set; }
        public Nullable<bool> noDeclararEnInformativas { get; set; }
        public Nullable<long> idRetencionTipo { get; set; }
    
        public virtual ICollection<COM_FacturasCabecera_Anexos> COM_FacturasCabecera_Anexos { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Bolsa> COM_FacturasCabecera_Bolsa { get; set; }
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual CTG_Conceptos CTG_Conceptos { get; set; }
        public virtual CTG_Expedientes CTG_Expedientes { get; set; }
        public virtual ICollection<COM_FacturasCabecera_EntradasMercanciaCabecera> COM_FacturasCabecera_EntradasMercanciaCabecera { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual ICollection<COM_FacturasCabecera_Resumen> COM_FacturasCabecera_Resumen { get; set; }
        public virtual ICollection<COM_Vencimientos> COM_Vencimientos { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public virtual CTP_Contratos CTP_Contratos { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
