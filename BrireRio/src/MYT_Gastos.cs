/*
 * Holds one expense entered from a terminal by a technician, with time, expense type, payment
 * type, amount, optional kilometres and an optional company.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Gastos
    {
        public long id { get; set; }
        public long idTerminal { get; set; }
        public long idTecnico { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idTipoGasto { get; set; }
        public long idTipoPago { get; set; }
        /// <summary>
        /// Amount held as decimal, so money sums do not pick up binary rounding.
        /// </summary>
        public decimal importe { get; set; }
        /// <summary>
        /// Null when no distance is recorded; zero is a separate value.
        /// </summary>
        public Nullable<int> kilometros { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// Nullable company id, unlike the required terminal, technician, expense type and payment
        /// type ids.
        /// </summary>
        public Nullable<long> idEmpresa { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_TiposGastos MAE_TiposGastos { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
