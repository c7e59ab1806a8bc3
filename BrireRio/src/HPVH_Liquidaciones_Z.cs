/*
 * Stores one Z line of a liquidación for an HPV_AgrupacionesPLVLineas entry, with a decimal
 * cantidad and importe. It also holds numeroLiquidacion, terminal, empresa and start time beside
 * idLiquidacion.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPVH_Liquidaciones_Z
    {
        public long id { get; set; }
        public long idLiquidacion { get; set; }
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaHora_Inicial { get; set; }
        public long idAgrupacionPLVLinea { get; set; }
        /// <summary>
        /// cantidad is a decimal rather than an int, so fractional quantities such as 1.5 can be
        /// stored.
        /// </summary>
        public decimal cantidad { get; set; }
        public decimal importe { get; set; }
    
        public virtual HPV_AgrupacionesPLVLineas HPV_AgrupacionesPLVLineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPVH_Liquidaciones HPVH_Liquidaciones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
