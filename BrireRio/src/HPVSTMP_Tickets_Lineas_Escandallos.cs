/*
 * Holds one escandallo row under an HPVSTMP line. It is tied to HPV_PLV by idPLV_Escandallo and to
 * HPV_SeccionesMenu by idSeccionMenu, and it owns its own characteristic rows.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVSTMP_Tickets_Lineas_Escandallos
    {
        public HPVSTMP_Tickets_Lineas_Escandallos()
        {
            // The characteristics set is an empty HashSet on construction. Membership is by
            // reference, because HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas does not
            // override equality.
            this.HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas>();
        }
    
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idSeccionMenu { get; set; }
        public long idPLV_Escandallo { get; set; }
        /// <summary>
        /// observaciones is free text with no length or null check in this class.
        /// </summary>
        public string observaciones { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_SeccionesMenu HPV_SeccionesMenu { get; set; }
        public virtual HPVSTMP_Tickets_Lineas HPVSTMP_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
