/*
 * Stores one text note for a MYT_Partes object, with a timestamp, a guid string and optional
 * technician and terminal links.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Partes_Notas
    {
        public long id { get; set; }
        public long idParte { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string nota { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// The two installation ids are nullable and set independently, so a note may carry either,
        /// both or neither. Nothing here checks that the line and the header agree.
        /// </summary>
        public Nullable<long> idInstalacionCabecera { get; set; }
        public Nullable<long> idInstalacionLinea { get; set; }
    
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
