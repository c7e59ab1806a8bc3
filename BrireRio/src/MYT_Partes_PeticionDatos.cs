/*
 * Stores one answer given for a MYT_Partes object within a data-request structure. The structure
 * header, section and question ids are required, while the chosen answer id is optional. Free-text
 * respuesta and observaciones sit alongside them. A number, a timestamp, a guid string and
 * optional technician and terminal links complete the row.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Partes_PeticionDatos
    {
        public long id { get; set; }
        public long idParte { get; set; }
        public int numero { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        /// <summary>
        /// These three ids are non-nullable, so an unassigned instance carries 0 for each. The
        /// answer id below is nullable.
        /// </summary>
        public long idEstructuraPartePeticionDatoCabecera { get; set; }
        public long idEstructuraPartePeticionDatoSeccion { get; set; }
        public long idEstructuraPartePeticionDatoPregunta { get; set; }
        public Nullable<long> idEstructuraPartePeticionDatoRespuesta { get; set; }
        /// <summary>
        /// respuesta is kept apart from idEstructuraPartePeticionDatoRespuesta, so a row can hold
        /// typed text, a chosen option, both or neither.
        /// </summary>
        public string respuesta { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Cabecera MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Preguntas MYT_EstructurasPartesPeticionDatos_Preguntas { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Repuestas MYT_EstructurasPartesPeticionDatos_Repuestas { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Secciones MYT_EstructurasPartesPeticionDatos_Secciones { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
