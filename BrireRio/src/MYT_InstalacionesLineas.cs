/*
 * Represents one dated installation line under an installation header, with a required state, an
 * optional maintenance plan and use, and lists of inspections, infrastructure entries, contracts,
 * partes and their notes and work records. Each id field pairs with the navigation property of the
 * matching type, and the constructor starts all six lists empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InstalacionesLineas
    {
        public MYT_InstalacionesLineas()
        {
            this.MYT_Inspecciones = new HashSet<MYT_Inspecciones>();
            this.MYT_InstalacionesLineasInfraestructuras = new HashSet<MYT_InstalacionesLineasInfraestructuras>();
            this.MYT_Partes_Notas = new HashSet<MYT_Partes_Notas>();
            this.MYT_Partes_TrabajosRealizados = new HashSet<MYT_Partes_TrabajosRealizados>();
            this.MYT_InstalacionesLineasContratos = new HashSet<MYT_InstalacionesLineasContratos>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance reads 0 here and in idInstalacionEstado until they are
        /// set; a line cannot express having no header or no state.
        /// </summary>
        public long idInstalacionCabecera { get; set; }
        public long idInstalacionEstado { get; set; }
        /// <summary>
        /// These two ids are nullable, so the plan and use links are optional, unlike the header
        /// and state links.
        /// </summary>
        public Nullable<long> idPlanMantenimientoCabecera { get; set; }
        public Nullable<long> idInstalacionUso { get; set; }
        /// <summary>
        /// fechaInstalacion is required while fechaGarantia is nullable; nothing here checks that
        /// the warranty date falls after installation.
        /// </summary>
        public System.DateTime fechaInstalacion { get; set; }
        public Nullable<System.DateTime> fechaGarantia { get; set; }
        public string ubicacion { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
    
        public virtual ICollection<MYT_Inspecciones> MYT_Inspecciones { get; set; }
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_InstalacionesEstados MYT_InstalacionesEstados { get; set; }
        public virtual MYT_InstalacionesUsos MYT_InstalacionesUsos { get; set; }
        public virtual MYT_PlanMantenimientosCabeceras MYT_PlanMantenimientosCabeceras { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
        public virtual ICollection<MYT_Partes_Notas> MYT_Partes_Notas { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasContratos> MYT_InstalacionesLineasContratos { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
