/*
 * Holds one line of a remittance. It links a required VTA_RemesasCabecera row and a required
 * VTA_Vencimientos row, an optional VTA_RemesasAcumulados group and an optional SEPA collection
 * account, and carries the amount, position and AEAT fields. Collections of cobros, surcharge rows
 * and AEAT providencia files hang off the line.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_RemesasLinea
    {
        public VTA_RemesasLinea()
        {
            // The three sets start empty so callers can add related rows at once.
            this.VTA_Ficheros_ProvidenciaApremio_AEAT = new HashSet<VTA_Ficheros_ProvidenciaApremio_AEAT>();
            this.VTA_CobrosRecargosIntereses = new HashSet<VTA_CobrosRecargosIntereses>();
            this.VTA_Cobros = new HashSet<VTA_Cobros>();
        }
    
        public long id { get; set; }
        public long idRemesaCabecera { get; set; }
        /// <summary>
        /// This is nullable, so a line may stand outside any VTA_RemesasAcumulados group.
        /// </summary>
        public Nullable<long> idRemesaAcumulado { get; set; }
        public long idVencimiento { get; set; }
        public Nullable<long> idCuentaBancariaSEPA_Cobro { get; set; }
        public decimal importe { get; set; }
        public string concepto { get; set; }
        /// <summary>
        /// posicion and bloqueado are non-nullable, so a new line starts at 0 and false.
        /// </summary>
        public int posicion { get; set; }
        public bool bloqueado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<int> numeroOrdenDeudaAEAT { get; set; }
        public string claveLiquidacion_AEAT { get; set; }
        public string respuesta_AEAT { get; set; }
    
        public virtual ICollection<VTA_Ficheros_ProvidenciaApremio_AEAT> VTA_Ficheros_ProvidenciaApremio_AEAT { get; set; }
        public virtual ICollection<VTA_CobrosRecargosIntereses> VTA_CobrosRecargosIntereses { get; set; }
        public virtual VTA_RemesasAcumulados VTA_RemesasAcumulados { get; set; }
        public virtual MAE_CuentasBancariasSEPA_Cobros MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }
        public virtual VTA_RemesasCabecera VTA_RemesasCabecera { get; set; }
        public virtual VTA_Vencimientos VTA_Vencimientos { get; set; }
    }
}
