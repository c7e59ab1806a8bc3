/*
 * Partial class PRV_Historico_Errores with a single long id property as its member.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRV_Historico_Errores
    {
        public long id { get; set; }
    }
}
