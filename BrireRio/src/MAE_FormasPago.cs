/*
 * MAE_FormasPago stores its own settings plus a set of MAE_FormasPago_Detalle rows and sets of the
 * record types that refer to it. The constructor makes all nine collections empty HashSets, while
 * GEN_Empresas stays null until set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_FormasPago
    {
        /// <summary>
        /// Each collection begins empty, so code can add details or enumerate users of this record
        /// without null checks.
        /// </summary>
        public MAE_FormasPago()
        {
            this.MAE_FormasPago_Detalle = new HashSet<MAE_FormasPago_Detalle>();
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.PER_Nominas = new HashSet<PER_Nominas>();
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// These four int fields and numeroVencimientos are non-nullable and start at 0. Nothing in
        /// this class limits their range, so negative values are accepted.
        /// </summary>
        public int diasDesplazamientoInicial { get; set; }
        public int mesesDesplazamientoInicial { get; set; }
        public int mesesEntreGiros { get; set; }
        public int diasEntreGiros { get; set; }
        public int numeroVencimientos { get; set; }
        public bool generaRemesa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// campoFechaParaCalculo and tipoInicio are free strings with no validation here.
        /// tipoInicio_Dia and tipoAplicacionImpuesto are nullable ints, where null means not set.
        /// </summary>
        public string campoFechaParaCalculo { get; set; }
        public string tipoInicio { get; set; }
        public Nullable<int> tipoInicio_Dia { get; set; }
        public Nullable<int> tipoAplicacionImpuesto { get; set; }
    
        /// <summary>
        /// MAE_FormasPago_Detalle holds the detail rows. Each row also carries idFormaPago and a
        /// back reference, and adding a row here sets neither of them.
        /// </summary>
        public virtual ICollection<MAE_FormasPago_Detalle> MAE_FormasPago_Detalle { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<PER_Nominas> PER_Nominas { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
    }
}
