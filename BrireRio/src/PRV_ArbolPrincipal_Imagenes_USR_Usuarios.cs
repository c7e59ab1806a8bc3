/*
 * Partial class PRV_ArbolPrincipal_Imagenes_USR_Usuarios whose only member is a 64-bit id.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_ArbolPrincipal_Imagenes_USR_Usuarios
    {
        public long id { get; set; }
    }
}
