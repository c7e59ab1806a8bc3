/*
 * Holds one escandallo row under a ticket line. It points at HPV_PLV through idPLV_Escandallo and
 * at HPV_SeccionesMenu through idSeccionMenu, and it owns a set of its own characteristic rows.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVH_Tickets_Lineas_Escandallos
    {
        public HPVH_Tickets_Lineas_Escandallos()
        {
            // The characteristics set begins empty, never null, on a new instance. It can still
            // become null if a caller assigns null through the public setter.
            this.HPVH_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas>();
        }
    
        public long id { get; set; }
        public long idTicketLinea { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idSeccionMenu { get; set; }
        /// <summary>
        /// Setting idPLV_Escandallo does not load or change HPV_PLV, and setting HPV_PLV does not
        /// change the id.
        /// </summary>
        public long idPLV_Escandallo { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_SeccionesMenu HPV_SeccionesMenu { get; set; }
        public virtual HPVH_Tickets_Lineas HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
