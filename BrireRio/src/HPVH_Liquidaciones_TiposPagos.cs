/*
 * Holds one payment type line of a liquidación, numbered by linea, with decimal calculated,
 * expense and closing amounts.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPVH_Liquidaciones_TiposPagos
    {
        public long id { get; set; }
        public long idLiquidacion { get; set; }
        /// <summary>
        /// These four fields share names with fields of HPVH_Liquidaciones, but nothing here copies
        /// them from, or checks them against, the row that idLiquidacion points to.
        /// </summary>
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaHora_Inicial { get; set; }
        public int linea { get; set; }
        public decimal importe_Calculado { get; set; }
        public decimal importe_Gastos { get; set; }
        public decimal importe_Cierre { get; set; }
        /// <summary>
        /// This id is nullable, so a line may have no payment type.
        /// </summary>
        public Nullable<long> idTipoPago { get; set; }
    
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPVH_Liquidaciones HPVH_Liquidaciones { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
