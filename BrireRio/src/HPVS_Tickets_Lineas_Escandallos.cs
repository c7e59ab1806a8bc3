/*
 * Escandallo row under an HPVS ticket line that names, for a given idSeccionMenu, an HPV_PLV item
 * (idPLV_Escandallo) with observaciones. It owns its own Caracteristicas rows, and the constructor
 * starts that collection as an empty HashSet so rows can be added right after construction.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPVS_Tickets_Lineas_Escandallos
    {
        public HPVS_Tickets_Lineas_Escandallos()
        {
            this.HPVS_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas>();
        }
    
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idSeccionMenu { get; set; }
        /// <summary>
        /// Points at HPV_PLV like the parent line's idPLV does, but as a separate value, so it can
        /// name a different item than the line itself.
        /// </summary>
        public long idPLV_Escandallo { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_SeccionesMenu HPV_SeccionesMenu { get; set; }
        public virtual HPVS_Tickets_Lineas HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
