/*
 * Partial class MYT_TiposContratos whose sole member is a readable, writable long id.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_TiposContratos
    {
        public long id { get; set; }
    }
}
