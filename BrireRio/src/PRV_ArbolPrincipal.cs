/*
 * Partial class PRV_ArbolPrincipal exposing only a readable, writable long id.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_ArbolPrincipal
    {
        public long id { get; set; }
    }
}
