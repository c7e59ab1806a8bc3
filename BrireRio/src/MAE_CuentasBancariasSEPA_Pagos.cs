/*
 * Holds one bank account used for payments, owned by an employee or a supplier, for one company.
 * It stores IBAN and BIC text, flags, dates, and sets of remittance and payroll remittance lines
 * that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_CuentasBancariasSEPA_Pagos
    {
        /// <summary>
        /// Starts all three sets empty, so lines can be attached to a new account without null
        /// checks.
        /// </summary>
        public MAE_CuentasBancariasSEPA_Pagos()
        {
            this.COM_RemesasAcumulados = new HashSet<COM_RemesasAcumulados>();
            this.COM_RemesasLinea = new HashSet<COM_RemesasLinea>();
            this.PER_NominasRemesasLinea = new HashSet<PER_NominasRemesasLinea>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// idEmpleado and idProveedor are both optional, and nothing here requires exactly one,
        /// whereas idEmpresa is a required long that reads 0 when unset.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public long idEmpresa { get; set; }
        public string descripcion { get; set; }
        public string iban { get; set; }
        public string bicSwift { get; set; }
        /// <summary>
        /// porDefecto is a bool?, so null, false and true are distinct. The class does not limit
        /// how many accounts carry true.
        /// </summary>
        public Nullable<bool> porDefecto { get; set; }
        public Nullable<System.DateTime> fecha_Cancelado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idEntidadBancaria { get; set; }
    
        public virtual ICollection<COM_RemesasAcumulados> COM_RemesasAcumulados { get; set; }
        public virtual ICollection<COM_RemesasLinea> COM_RemesasLinea { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_EntidadesBancarias GEN_EntidadesBancarias { get; set; }
        public virtual ICollection<PER_NominasRemesasLinea> PER_NominasRemesasLinea { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
