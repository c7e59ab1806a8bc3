/*
 * Maps a tabla string to a required integer orden, with no navigation property to other types.
 */
namespace BrireRio
{
    public class CRMB_RegistrosSincronizacionOrden
    {
        public long id { get; set; }
        public string tabla { get; set; }
        public int orden { get; set; }
    }
}
