/*
 * Defines a concepto with codigo, descripcion, denominacionCodigo and an int tipo, and collects
 * the liquidaciones tributarias, vencimientos, per-ejercicio settings and socios that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class RALVAVEL_Conceptos
    {
        /// <summary>
        /// All four collections begin as empty HashSets; unless equality is overridden, adding the
        /// same object twice keeps a single entry.
        /// </summary>
        public RALVAVEL_Conceptos()
        {
            this.RALVAVEL_LiquidacionesTributarias = new HashSet<RALVAVEL_LiquidacionesTributarias>();
            this.VTA_Vencimientos = new HashSet<VTA_Vencimientos>();
            this.RALVAVEL_Conceptos_Ejercicio = new HashSet<RALVAVEL_Conceptos_Ejercicio>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string denominacionCodigo { get; set; }
        /// <summary>
        /// tipo is a bare int, and no allowed values are defined in this class.
        /// </summary>
        public int tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<RALVAVEL_LiquidacionesTributarias> RALVAVEL_LiquidacionesTributarias { get; set; }
        public virtual ICollection<VTA_Vencimientos> VTA_Vencimientos { get; set; }
        public virtual ICollection<RALVAVEL_Conceptos_Ejercicio> RALVAVEL_Conceptos_Ejercicio { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
    }
}
