/*
 * Holds one row that links an option string to a permission and, optionally, an object, with
 * navigation properties to those rows, to two option rows and to the user-profile permission rows
 * that point back to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class PRV_Opcion_Objeto_Permiso
    {
        public PRV_Opcion_Objeto_Permiso()
        {
            // Starts the collection empty so callers can add to it at once without a null check; a
            // setter can still replace it with null later.
            this.USR_Usuarios_Perfiles_Permisos = new HashSet<USR_Usuarios_Perfiles_Permisos>();
        }
    
        public long id { get; set; }
        public string opcion { get; set; }
        public int idPermiso { get; set; }
        public Nullable<long> idObjeto { get; set; }
        public string opcionPadre { get; set; }
        public bool mostrar { get; set; }
    
        public virtual PRV_Objetos PRV_Objetos { get; set; }
        public virtual PRV_Permisos PRV_Permisos { get; set; }
        public virtual ICollection<USR_Usuarios_Perfiles_Permisos> USR_Usuarios_Perfiles_Permisos { get; set; }
        public virtual PRV_Opciones PRV_Opciones { get; set; }
        public virtual PRV_Opciones PRV_Opciones1 { get; set; }
    }
}
