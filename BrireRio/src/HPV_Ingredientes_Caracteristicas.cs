/*
 * Partial class HPV_Ingredientes_Caracteristicas; its one member is a long id property.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Ingredientes_Caracteristicas
    {
        public long id { get; set; }
    }
}
