/*
 * Links one procedimiento to one actor by their ids, carrying a note and navigation properties to
 * both rows.
 */
namespace BrireRio
{
    public partial class EPD_Procedimientos_Actores
    {
        public long idProcedimiento { get; set; }
        public long idActor { get; set; }
        public string observaciones { get; set; }
    
        public virtual EPD_Procedimientos EPD_Procedimientos { get; set; }
        public virtual EPD_Actores EPD_Actores { get; set; }
    }
}
