/*
 * Partial class PRV_Opciones_USR_Usuarios whose one member is a long id.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Opciones_USR_Usuarios
    {
        public long id { get; set; }
    }
}
