/*
 * Logs one access event with a timestamp, a type string, an optional user and free-text notes,
 * linked to the user row.
 */
namespace BrireRio
{
    using System;
    
    public partial class USR_Accesos
    {
        public long id { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string tipo { get; set; }
        public Nullable<long> idUsuario { get; set; }
        public string observaciones { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
