/*
 * A user profile with code, description and optional date that holds the users in it and the
 * profile permission rows, both started as empty HashSets so they can be filled without null
 * checks.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class USR_Perfiles
    {
        public USR_Perfiles()
        {
            this.USR_Usuarios_Perfiles_Permisos = new HashSet<USR_Usuarios_Perfiles_Permisos>();
            this.USR_Usuarios = new HashSet<USR_Usuarios>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<USR_Usuarios_Perfiles_Permisos> USR_Usuarios_Perfiles_Permisos { get; set; }
        public virtual ICollection<USR_Usuarios> USR_Usuarios { get; set; }
    }
}
