/*
 * Partial class HPV_Perfiles whose only member is a long id with get and set.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_Perfiles
    {
        public long id { get; set; }
    }
}
