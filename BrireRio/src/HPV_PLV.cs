/*
 * Partial class HPV_PLV whose only member is a readable, writable long id.
 */
namespace BrireRio
{
    using System;
    
    public partial class HPV_PLV
    {
        public long id { get; set; }
    }
}
