/*
 * Carries one asesor as plain data, tied to a company and an employee by required ids, with
 * collections of its citaciones and expedientes.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Asesores
    {
        public EPD_Asesores()
        {
            // Both collections begin empty rather than null.
            this.EPD_Citaciones = new HashSet<EPD_Citaciones>();
            this.EPD_Expedientes = new HashSet<EPD_Expedientes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// Required like idEmpresa; nothing here keeps it in step with the MAE_Empleados navigation
        /// property.
        /// </summary>
        public long idEmpleado { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Citaciones> EPD_Citaciones { get; set; }
        public virtual ICollection<EPD_Expedientes> EPD_Expedientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
