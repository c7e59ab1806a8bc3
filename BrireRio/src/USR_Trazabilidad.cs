/*
 * Records one field change: user, table and field, an integer action type, the changed key as a
 * number or as text, the time, and the old and new text values.
 */
namespace BrireRio
{
    using System;
    
    public partial class USR_Trazabilidad
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public string campo { get; set; }
        public string tabla { get; set; }
        public int tipoAccion { get; set; }
        public Nullable<long> clave_Modificado { get; set; }
        public string clave_Modificado_Texto { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string textoViejo { get; set; }
        public string textoNuevo { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
