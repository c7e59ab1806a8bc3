/*
 * Partial class PRV_OpcionesDetalle_USR_Usuarios exposing only a long id with public accessors.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_OpcionesDetalle_USR_Usuarios
    {
        public long id { get; set; }
    }
}
