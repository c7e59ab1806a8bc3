#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Liquidaciones_TiposPagos
    {
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaHora_Inicial { get; set; }
        public int linea { get; set; }
        public decimal importe_Calculado { get; set; }
        public decimal importe_Gastos { get; set; }
        public decimal importe_Cierre { get; set; }
        /// <summary>
        /// A null idTipoPago leaves no payment type for the MAE_TiposPagos navigation to point to.
        /// </summary>
        public Nullable<long> idTipoPago { get; set; }
    
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPVS_Liquidaciones HPVS_Liquidaciones { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
