/*
 * Describes a menu section using the id, codigo, descripcion, idEmpresa and fechaBorrado fields
 * that the sala record also has, plus an optional orden. Its constructor gives each of its seven
 * collection properties an empty HashSet, so adding escandallos or ticket-line rows to a new
 * instance needs no null check. The GEN_Empresas reference starts null and is independent of
 * idEmpresa.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_SeccionesMenu
    {
        public HPV_SeccionesMenu()
        {
            this.HPV_Escandallos = new HashSet<HPV_Escandallos>();
            this.HPVS_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos = new HashSet<HPVS_Tickets_Lineas_Escandallos>();
            this.HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos>();
            this.HPVH_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos = new HashSet<HPVH_Tickets_Lineas_Escandallos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable int, so null is kept distinct from 0. Any caller that sorts by orden has to
        /// decide where the nulls go; nothing here assigns a value.
        /// </summary>
        public Nullable<int> orden { get; set; }
    
        public virtual ICollection<HPV_Escandallos> HPV_Escandallos { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
