/*
 * Represents one liquidación for a concepto and an ejercicio, with codigo, descripcion, modalidad
 * and a date range, and lists the invoice headers tied to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class RALVAVEL_LiquidacionesTributarias
    {
        /// <summary>
        /// The invoice collection starts empty, so headers can be added without a null check.
        /// </summary>
        public RALVAVEL_LiquidacionesTributarias()
        {
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idConcepto { get; set; }
        public long idEjercicio { get; set; }
        /// <summary>
        /// fecha_Inicio and fecha_Fin are both required, but nothing here checks that the start
        /// does not fall after the end.
        /// </summary>
        public System.DateTime fecha_Inicio { get; set; }
        public System.DateTime fecha_Fin { get; set; }
        /// <summary>
        /// This date is also non-nullable, so it holds DateTime.MinValue until a value is assigned.
        /// </summary>
        public System.DateTime fecha_CreacionModificacion { get; set; }
        public string modalidad { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual RALVAVEL_Conceptos RALVAVEL_Conceptos { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
}
