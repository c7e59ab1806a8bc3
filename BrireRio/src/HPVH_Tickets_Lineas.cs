/*
 * Represents one line under a ticket header, holding cantidad, precio, descuento and importe as
 * independent decimals. It also has two child collections, Caracteristicas and Escandallos.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVH_Tickets_Lineas
    {
        public HPVH_Tickets_Lineas()
        {
            // Both sets start empty, so characteristic or escandallo rows can be added to a fresh
            // line at once. Membership is by reference, since those element classes keep the
            // default equality.
            this.HPVH_Tickets_Lineas_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos = new HashSet<HPVH_Tickets_Lineas_Escandallos>();
        }
    
        public long id { get; set; }
        public long idTicketCabecera { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idImpuestoTipo { get; set; }
        public long idCamarero_Creacion { get; set; }
        public long idCamarero_UltimaModificacion { get; set; }
        public long idPLV { get; set; }
        public decimal cantidad { get; set; }
        /// <summary>
        /// peso is nullable, unlike cantidad, so a line can carry no weight at all rather than a
        /// weight of zero.
        /// </summary>
        public Nullable<decimal> peso { get; set; }
        public decimal precio { get; set; }
        public decimal descuento { get; set; }
        /// <summary>
        /// importe is not computed from cantidad, precio or descuento anywhere in this class.
        /// Changing any of those leaves importe as it was until a caller sets it.
        /// </summary>
        public decimal importe { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<bool> invitacion { get; set; }
        public bool modificada { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Caracteristicas> HPVH_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public virtual HPVH_Tickets_Cabecera HPVH_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
    }
}
