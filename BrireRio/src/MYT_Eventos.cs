/*
 * Holds one event logged from a terminal, with time, type, action, description and GPS readings,
 * and optional links to a part and a technician. It has no constructor, since it owns no
 * collections.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Eventos
    {
        /// <summary>
        /// Null when the event is not tied to a part; idTecnico is nullable in the same way, while
        /// idTerminal is required.
        /// </summary>
        public Nullable<long> idParte { get; set; }
        public long idTerminal { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string tipoEvento { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// GPS fields are kept as strings, so numeric use of latitude and longitude needs parsing
        /// first.
        /// </summary>
        public string gps_Activo { get; set; }
        public string gps_Posicion_Latitud { get; set; }
        public string gps_Posicion_Longitud { get; set; }
        public Nullable<System.DateTime> gps_FechaHora { get; set; }
        public string gps_WifiSatelite { get; set; }
        public string tipoAccion { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// The key is a string here, unlike the long ids of the other records, and it is set apart
        /// from guid.
        /// </summary>
        public string id { get; set; }
    
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
