/*
 * Holds MAE_EmpleadosFiscal values for one MAE_Empleados, pointed to by the non-nullable
 * idEmpleado and the MAE_Empleados reference. It owns two child sets that the constructor starts
 * empty: MAE_EmpleadosFiscal_Ascendientes and MAE_EmpleadosFiscal_Descendientes.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_EmpleadosFiscal
    {
        /// <summary>
        /// Starts both child collections as empty HashSets so items can be added to them right
        /// away.
        /// </summary>
        public MAE_EmpleadosFiscal()
        {
            this.MAE_EmpleadosFiscal_Ascendientes = new HashSet<MAE_EmpleadosFiscal_Ascendientes>();
            this.MAE_EmpleadosFiscal_Descendientes = new HashSet<MAE_EmpleadosFiscal_Descendientes>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// idEmpleado is 0 on a new instance. The MAE_Empleados reference is assigned separately
        /// and does not follow changes to this key.
        /// </summary>
        public long idEmpleado { get; set; }
        public string numeroAfiliacion { get; set; }
        public Nullable<int> anyoNacimiento { get; set; }
        public string tipoContrato { get; set; }
        public string situacionFamiliar { get; set; }
        public string nif_Conyuge { get; set; }
        public string discapacidad { get; set; }
        public Nullable<System.DateTime> movilidadGeografica { get; set; }
        public Nullable<bool> obtencionRendimientos { get; set; }
        /// <summary>
        /// The two pension amounts are nullable decimals, so null stays distinct from an amount of
        /// 0.
        /// </summary>
        public Nullable<decimal> pension_Compensatoria_Conyuge { get; set; }
        public Nullable<decimal> pension_Anualidades_hijos { get; set; }
        public Nullable<bool> pagos_ViviendaHabitual_ConDerechoDeduccionIRPF { get; set; }
    
        public virtual ICollection<MAE_EmpleadosFiscal_Ascendientes> MAE_EmpleadosFiscal_Ascendientes { get; set; }
        public virtual ICollection<MAE_EmpleadosFiscal_Descendientes> MAE_EmpleadosFiscal_Descendientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
