/*
 * Holds one due item of an invoice: the required VTA_FacturasCabecera key, the amount and due
 * date, the state, and optional notification, voluntary-period, certification and sanction fields.
 * Cobros, remittance lines and PRE_Previsiones rows that refer to it are gathered in sets that
 * start empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_Vencimientos
    {
        public VTA_Vencimientos()
        {
            this.PRE_Previsiones = new HashSet<PRE_Previsiones>();
            this.VTA_Cobros = new HashSet<VTA_Cobros>();
            this.VTA_RemesasLinea = new HashSet<VTA_RemesasLinea>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// This is non-nullable, so a new object holds 0 until it is tied to an invoice header.
        /// </summary>
        public long idFacturaCabecera { get; set; }
        public Nullable<long> idConcepto { get; set; }
        public decimal importe { get; set; }
        /// <summary>
        /// fechaVencimiento is a non-nullable DateTime starting at DateTime.MinValue, while the
        /// other dates are nullable.
        /// </summary>
        public System.DateTime fechaVencimiento { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<long> idVendedor { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string referencia { get; set; }
        public Nullable<System.DateTime> fechaNotificacion { get; set; }
        public string tipoNotificacion { get; set; }
        public Nullable<System.DateTime> fechaVencimientoVoluntaria { get; set; }
        public Nullable<System.DateTime> fechaCertificacionProvidenciaApremio { get; set; }
        public Nullable<int> periodoPrescripcionMeses { get; set; }
        public Nullable<bool> sancion { get; set; }
        public string numeroExpedienteSancion { get; set; }
    
        public virtual RALVAVEL_Conceptos RALVAVEL_Conceptos { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual ICollection<PRE_Previsiones> PRE_Previsiones { get; set; }
        public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }
        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
        /// <summary>
        /// Because this is a collection, one vencimiento can appear in several remittance lines.
        /// </summary>
        public virtual ICollection<VTA_RemesasLinea> VTA_RemesasLinea { get; set; }
    }
}
