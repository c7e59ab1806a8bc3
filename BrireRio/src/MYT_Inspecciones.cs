/*
 * Holds one inspection of an installation line, with an optional certifying body, an optional
 * result type and inspector contact details. A run of nullable dates tracks its steps, and it may
 * link to a related inspection of the same type. The constructor starts the collections of related
 * inspections and parts empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Inspecciones
    {
        public MYT_Inspecciones()
        {
            // Starts the collection end of the self-relation and the parts collection as empty
            // sets.
            this.MYT_Inspecciones1 = new HashSet<MYT_Inspecciones>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public Nullable<long> idOrganismoCertificador { get; set; }
        /// <summary>
        /// Nullable id of a related inspection; null means none.
        /// </summary>
        public Nullable<long> idInspeccionRelacionada { get; set; }
        /// <summary>
        /// Required installation line id, matching the MYT_InstalacionesLineas reference.
        /// </summary>
        public long idInstalacionLinea { get; set; }
        /// <summary>
        /// Null until a result type is assigned.
        /// </summary>
        public Nullable<long> idInspeccionTipoResultado { get; set; }
        public string inspectorNombre { get; set; }
        public string inspectorTelefono { get; set; }
        public string inspectorEmail { get; set; }
        /// <summary>
        /// Every step date below is nullable and none depends on another in this class, so any of
        /// them may be missing or out of order.
        /// </summary>
        public Nullable<System.DateTime> fechaRecibiAviso { get; set; }
        public Nullable<System.DateTime> fechaRealizacionInspeccion { get; set; }
        public Nullable<System.DateTime> fechaLlegadaInforme { get; set; }
        public Nullable<System.DateTime> fechaPlazo { get; set; }
        public Nullable<System.DateTime> fechaRecibiPresupuestoDefecto { get; set; }
        public Nullable<System.DateTime> fechaPresupuestoFirmado { get; set; }
        public Nullable<System.DateTime> fechaComprobacionDefectos { get; set; }
        public Nullable<System.DateTime> fechaPeticionSegundaInspeccion { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Deletion time, null while the record is not marked deleted.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// Collection end of the relation of inspections to each other.
        /// </summary>
        public virtual ICollection<MYT_Inspecciones> MYT_Inspecciones1 { get; set; }
        /// <summary>
        /// Single-valued end of the same relation of the type to itself.
        /// </summary>
        public virtual MYT_Inspecciones MYT_Inspecciones2 { get; set; }
        public virtual MYT_InspeccionesTiposResultados MYT_InspeccionesTiposResultados { get; set; }
        public virtual MYT_OrganismosCertificadores MYT_OrganismosCertificadores { get; set; }
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
