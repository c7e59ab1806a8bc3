/*
 * Holds one line under an HPVSTMP_Tickets_Cabecera with the same scalar fields as the HPVH line,
 * minus its id and header id. The parent link therefore lives only in the HPVSTMP_Tickets_Cabecera
 * navigation property.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVSTMP_Tickets_Lineas
    {
        public HPVSTMP_Tickets_Lineas()
        {
            // Both child sets start empty, so adding to them needs no null check unless a caller
            // has since assigned null.
            this.HPVSTMP_Tickets_Lineas_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos>();
        }
    
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idImpuestoTipo { get; set; }
        /// <summary>
        /// idCamarero_Creacion and idCamarero_UltimaModificacion sit beside two HPV_Camareros
        /// navigations, HPV_Camareros and HPV_Camareros1. The class does not say which id pairs
        /// with which navigation.
        /// </summary>
        public long idCamarero_Creacion { get; set; }
        public long idCamarero_UltimaModificacion { get; set; }
        public long idPLV { get; set; }
        public decimal cantidad { get; set; }
        public Nullable<decimal> peso { get; set; }
        public decimal precio { get; set; }
        public decimal descuento { get; set; }
        public decimal importe { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// invitacion is a nullable bool, so null, false and true are three distinct states, while
        /// modificada is a plain bool that starts false.
        /// </summary>
        public Nullable<bool> invitacion { get; set; }
        public bool modificada { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Caracteristicas> HPVSTMP_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual HPVSTMP_Tickets_Cabecera HPVSTMP_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
    }
}
