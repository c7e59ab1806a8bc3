/*
 * Partial class PRV_ArbolPrincipal_Imagenes holding a single long id as its member.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_ArbolPrincipal_Imagenes
    {
        public long id { get; set; }
    }
}
