/*
 * Links a terminal to a sala by id, with observaciones and a porDefecto flag that is a plain bool
 * and so defaults to false.
 */
namespace BrireRio
{
    public partial class HPV_Terminales_Salas
    {
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public string observaciones { get; set; }
        public bool porDefecto { get; set; }
    
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
    }
}
