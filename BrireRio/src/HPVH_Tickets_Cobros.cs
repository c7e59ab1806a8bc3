/*
 * Stores one payment row under a ticket header, with its amounts and an optional fechaVencimiento.
 * It also has an invitacion flag that is a nullable bool, so it has three states: true, false or
 * unset.
 */
namespace BrireRio {
    using System;
    
    public class HPVH_Tickets_Cobros
    {
        public long id { get; set; }
        public long idTicketCabecera { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numeroCobro { get; set; }
        public Nullable<long> idTipoPago { get; set; }
        public long idCamarero { get; set; }
        /// <summary>
        /// idTerminal_DelCobro is a second terminal id next to idTerminal, matching the pair
        /// HPV_Terminales and HPV_Terminales1. The class does not say which navigation belongs to
        /// which id.
        /// </summary>
        public long idTerminal_DelCobro { get; set; }
        public decimal total { get; set; }
        /// <summary>
        /// entregado is stored apart from total, and nothing here compares one with the other or
        /// derives either.
        /// </summary>
        public decimal entregado { get; set; }
        public string numeroDocumento { get; set; }
        public Nullable<System.DateTime> fechaVencimiento { get; set; }
        public string numeroHabitacion { get; set; }
        public string numeroCuenta { get; set; }
        public string guid { get; set; }
        public Nullable<bool> invitacion { get; set; }
        public string guid_LiquidacionDelCobro { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVH_Tickets_Cabecera HPVH_Tickets_Cabecera { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPV_Terminales HPV_Terminales1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
