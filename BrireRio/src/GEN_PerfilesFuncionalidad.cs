/*
 * Stores a long id, two strings and an optional date, with five collections of related records.
 * The constructor starts each collection as an empty HashSet, so callers can add to them without a
 * null check.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_PerfilesFuncionalidad
    {
        public GEN_PerfilesFuncionalidad()
        {
            this.GEN_Control = new HashSet<GEN_Control>();
            this.GEN_ControlContabilidad = new HashSet<GEN_ControlContabilidad>();
            this.GEN_ControlPantallas = new HashSet<GEN_ControlPantallas>();
            this.GEN_EjerciciosActivos_Empresa = new HashSet<GEN_EjerciciosActivos_Empresa>();
            this.GEN_ControlSGA = new HashSet<GEN_ControlSGA>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// All five collections are virtual and publicly settable. Replacing one drops whatever was
        /// added to the set built in the constructor.
        /// </summary>
        public virtual ICollection<GEN_Control> GEN_Control { get; set; }
        public virtual ICollection<GEN_ControlContabilidad> GEN_ControlContabilidad { get; set; }
        public virtual ICollection<GEN_ControlPantallas> GEN_ControlPantallas { get; set; }
        public virtual ICollection<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa { get; set; }
        public virtual ICollection<GEN_ControlSGA> GEN_ControlSGA { get; set; }
    }
}
