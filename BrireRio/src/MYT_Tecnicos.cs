/*
 * Partial class MYT_Tecnicos with one member, a long id with public accessors.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Tecnicos
    {
        public long id { get; set; }
    }
}
