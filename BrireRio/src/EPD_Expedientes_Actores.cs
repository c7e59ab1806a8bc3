/*
 * Links one expediente to one actor by their ids, with a free-text note and navigation properties
 * to both rows.
 */
namespace BrireRio
{
    public partial class EPD_Expedientes_Actores
    {
        public long idExpediente { get; set; }
        public long idActor { get; set; }
        public string observaciones { get; set; }
    
        public virtual EPD_Actores EPD_Actores { get; set; }
        public virtual EPD_Expedientes EPD_Expedientes { get; set; }
    }
}
