/*
 * Links one sala to one impresora by their two long ids, with a porDefecto flag (false by default)
 * and free-text observaciones, plus references to both linked objects.
 */
namespace BrireRio
{
    public partial class HPV_Salas_Impresoras
    {
        public long idSala { get; set; }
        public long idImpresora { get; set; }
        public bool porDefecto { get; set; }
        public string observaciones { get; set; }
    
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_Impresoras HPV_Impresoras { get; set; }
    }
}
