/*
 * Describes a kind of record with a code, a description, a protocolosSeleccionadosPorDefecto flag
 * and an optional MYT_EstructurasPartesPeticionDatos_Cabecera. It also exposes five collections.
 * Three of their element types shown here carry their own MYT_PartesTipos reference.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PartesTipos
    {
        public MYT_PartesTipos()
        {
            // All five collections start as empty HashSets, so new items can be added without null
            // checks. Nothing here sets an item's MYT_PartesTipos reference when it is added.
            this.MYT_PartesTipos_Protocolos = new HashSet<MYT_PartesTipos_Protocolos>();
            this.MYT_PlanMantenimientosLineas = new HashSet<MYT_PlanMantenimientosLineas>();
            this.MYT_Previsiones = new HashSet<MYT_Previsiones>();
            this.MYT_Configuracion = new HashSet<MYT_Configuracion>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public bool protocolosSeleccionadosPorDefecto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable, unlike the matching required id on MYT_Partes_PeticionDatos, so a type may
        /// have no data-request structure.
        /// </summary>
        public Nullable<long> idEstructuraPartePeticionDatoCabecera { get; set; }
    
        public virtual ICollection<MYT_PartesTipos_Protocolos> MYT_PartesTipos_Protocolos { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Cabecera MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        public virtual ICollection<MYT_PlanMantenimientosLineas> MYT_PlanMantenimientosLineas { get; set; }
        public virtual ICollection<MYT_Previsiones> MYT_Previsiones { get; set; }
        public virtual ICollection<MYT_Configuracion> MYT_Configuracion { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
