/*
 * One HPVS_Tickets_Cobros row under an HPVS_Tickets_Cabecera, numbered by numeroCobro. It holds
 * decimal total and entregado amounts, optional text and date fields and a
 * guid_LiquidacionDelCobro string. No change or balance is worked out from the two amounts here.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Tickets_Cobros
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int numeroCobro { get; set; }
        public Nullable<long> idTipoPago { get; set; }
        public long idCamarero { get; set; }
        /// <summary>
        /// Kept apart from idTerminal, so it can hold a different terminal; HPV_Terminales and
        /// HPV_Terminales1 are the two matching navigations, and their names don't say which
        /// follows which id.
        /// </summary>
        public long idTerminal_DelCobro { get; set; }
        public decimal total { get; set; }
        public decimal entregado { get; set; }
        public string numeroDocumento { get; set; }
        public Nullable<System.DateTime> fechaVencimiento { get; set; }
        public string numeroHabitacion { get; set; }
        public string numeroCuenta { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// Three-state flag where null is distinct from false, so tests should compare with ==
        /// true.
        /// </summary>
        public Nullable<bool> invitacion { get; set; }
        public string guid_LiquidacionDelCobro { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVS_Tickets_Cabecera HPVS_Tickets_Cabecera { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPV_Terminales HPV_Terminales1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
