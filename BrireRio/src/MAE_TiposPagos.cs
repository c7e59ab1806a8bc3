/*
 * Holds one MAE_TiposPagos record: codigo, descripcion, a required company id, letra, display and
 * option values, and an optional link to CTA_PredefinidosCabeceras. The constructor gives every
 * collection property its own empty HashSet, so ticket, liquidation, payment, gasto and cobro rows
 * can be added at once. The two single references stay null until assigned.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TiposPagos
    {
        public MAE_TiposPagos()
        {
            this.CRMH_Gastos = new HashSet<CRMH_Gastos>();
            this.CRMS_Gastos = new HashSet<CRMS_Gastos>();
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVH_Liquidaciones_TiposPagos = new HashSet<HPVH_Liquidaciones_TiposPagos>();
            this.HPVS_Liquidaciones_TiposPagos = new HashSet<HPVS_Liquidaciones_TiposPagos>();
            this.CTG_Pagos = new HashSet<CTG_Pagos>();
            this.MYT_Gastos = new HashSet<MYT_Gastos>();
            this.VTA_Cobros = new HashSet<VTA_Cobros>();
            this.VTA_CobrosAlbaranes = new HashSet<VTA_CobrosAlbaranes>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// letra is a free string; nothing here limits its length to one character or checks its
        /// content.
        /// </summary>
        public string letra { get; set; }
        /// <summary>
        /// mostrarSPV is nullable, so callers must treat null apart from true and false.
        /// </summary>
        public Nullable<bool> mostrarSPV { get; set; }
        /// <summary>
        /// idPredefinidoCabecera is nullable, and null means no CTA_PredefinidosCabeceras row. The
        /// CTA_PredefinidosCabeceras reference is a separate property and is not derived from this
        /// id here.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// opcion is a nullable int with no range enforced in this class.
        /// </summary>
        public Nullable<int> opcion { get; set; }
    
        public virtual ICollection<CRMH_Gastos> CRMH_Gastos { get; set; }
        public virtual ICollection<CRMS_Gastos> CRMS_Gastos { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_TiposPagos> HPVH_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_TiposPagos> HPVS_Liquidaciones_TiposPagos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<CTG_Pagos> CTG_Pagos { get; set; }
        public virtual ICollection<MYT_Gastos> MYT_Gastos { get; set; }
        public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }
        public virtual ICollection<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }
    }
}
