/*
 * Carries one actor as plain data: its own columns, ids of a company and an optional delegation,
 * and navigation properties to those rows and to the link records that join it to expedientes and
 * procedimientos.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Actores
    {
        public EPD_Actores()
        {
            // Both collections start empty, so callers can add link records without a null check.
            this.EPD_Expedientes_Actores = new HashSet<EPD_Expedientes_Actores>();
            this.EPD_Procedimientos_Actores = new HashSet<EPD_Procedimientos_Actores>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// Nullable, so an actor may have no delegation; a non-nullable id such as idEmpresa reads
        /// 0 until it is set.
        /// </summary>
        public Nullable<long> idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string telefono_1 { get; set; }
        public string telefono_2 { get; set; }
        public string telefono_3 { get; set; }
        public string fax { get; set; }
        public string cifTipo { get; set; }
        public string cif { get; set; }
        public string email { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Expedientes_Actores> EPD_Expedientes_Actores { get; set; }
        public virtual ICollection<EPD_Procedimientos_Actores> EPD_Procedimientos_Actores { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
