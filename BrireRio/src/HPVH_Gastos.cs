/*
 * Records one expense: its number, terminal, camarero, empresa and expense type, a date and time,
 * and a decimal importe, with a guid string and an optional fechaBorrado.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPVH_Gastos
    {
        public long id { get; set; }
        public long numeroGasto { get; set; }
        public long idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idCamarero { get; set; }
        public long idEmpresa { get; set; }
        public long idTipoGasto { get; set; }
        /// <summary>
        /// A decimal keeps cent amounts exact; for example 0.10 + 0.20 gives exactly 0.30, which
        /// double arithmetic does not.
        /// </summary>
        public decimal importe { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string observaciones { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual MAE_TiposGastos MAE_TiposGastos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
