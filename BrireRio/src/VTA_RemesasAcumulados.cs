/*
 * Groups remittance lines under one total for a required GEN_Empresas row, with optional links to
 * MAE_Clientes, RALVAVEL_Socios and a SEPA collection account. Lines join it through their
 * nullable idRemesaAcumulado, so a line may belong to no group.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_RemesasAcumulados
    {
        public VTA_RemesasAcumulados()
        {
            // An empty set avoids null checks when lines are added.
            this.VTA_RemesasLinea = new HashSet<VTA_RemesasLinea>();
        }
    
        public long id { get; set; }
        public Nullable<long> idCuentaBancariaSEPA_Cobro { get; set; }
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idSocio { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// importe and posicion are nullable here, unlike on VTA_RemesasLinea.
        /// </summary>
        public Nullable<decimal> importe { get; set; }
        public string concepto { get; set; }
        public Nullable<int> posicion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<VTA_RemesasLinea> VTA_RemesasLinea { get; set; }
        public virtual MAE_CuentasBancariasSEPA_Cobros MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual RALVAVEL_Socios RALVAVEL_Socios { get; set; }
    }
}
