/*
 * One line of an HPVS ticket that holds an HPV_PLV item (idPLV) with cantidad, optional peso,
 * precio, descuento and importe, plus a tax type and creator and last-modifier camareros. It has
 * child collections of Caracteristicas and Escandallos rows, which the constructor starts as empty
 * HashSets so children can be added at once. importe is stored as given and is not recalculated
 * from the other amounts here.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPVS_Tickets_Lineas
    {
        public HPVS_Tickets_Lineas()
        {
            this.HPVS_Tickets_Lineas_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos = new HashSet<HPVS_Tickets_Lineas_Escandallos>();
        }
    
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
        /// Nullable, so a line may carry no peso at all alongside its cantidad.
        /// </summary>
        public Nullable<decimal> peso { get; set; }
        public decimal precio { get; set; }
        public decimal descuento { get; set; }
        public decimal importe { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// Nullable bool, so null, false and true are three separate states.
        /// </summary>
        public Nullable<bool> invitacion { get; set; }
        public bool modificada { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        /// <summary>
        /// Second HPV_Camareros reference for the two camarero ids; the names don't tell which
        /// navigation follows which id.
        /// </summary>
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Caracteristicas> HPVS_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public virtual HPVS_Tickets_Cabecera HPVS_Tickets_Cabecera { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosTipos GEN_ImpuestosTipos { get; set; }
    }
}
