/*
 * Stores one attachment for a header as raw bytes in foto, with a description and an extension
 * kept alongside.
 */
namespace BrireRio
{
    public partial class VTA_AlbaranesCabecera_Adjuntos
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public byte[] foto { get; set; }
        public string descripcion { get; set; }
        public string extension { get; set; }
    
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
