namespace BrireRio
{
    using System;
    
    public partial class USR_Usuarios_Perfiles_Permisos
    {
        public long id { get; set; }
        /// <summary>
        /// Both idUsuario and idPerfil are nullable, so a row can belong to a user, to a profile,
        /// or to both. Each row grants or denies one option/object permission.
        /// </summary>
        public Nullable<long> idUsuario { get; set; }
        public Nullable<long> idPerfil { get; set; }
        public long idOpciones_Objetos_Permisos { get; set; }
        /// <summary>
        /// This holds an explicit true or false per row, so a stored false is different from having
        /// no row for that permission.
        /// </summary>
        public bool conPermiso { get; set; }
    
        public virtual PRV_Opcion_Objeto_Permiso PRV_Opcion_Objeto_Permiso { get; set; }
        public virtual USR_Perfiles USR_Perfiles { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
