/*
 * Plain data record that stores a cantidad and an importe for one HPV_AgrupacionesPLVLineas within
 * an HPVS_Liquidaciones entry, with navigations to that grouping line, the terminal and the
 * company.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Liquidaciones_Z
    {
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaHora_Inicial { get; set; }
        public long idAgrupacionPLVLinea { get; set; }
        /// <summary>
        /// decimal keeps cantidad and importe in exact base-ten form, so sums of them avoid binary
        /// rounding.
        /// </summary>
        public decimal cantidad { get; set; }
        public decimal importe { get; set; }
    
        public virtual HPV_AgrupacionesPLVLineas HPV_AgrupacionesPLVLineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPVS_Liquidaciones HPVS_Liquidaciones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
