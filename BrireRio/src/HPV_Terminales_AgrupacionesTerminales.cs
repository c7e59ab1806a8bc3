/*
 * Links one terminal to one terminal grouping by their two long ids, with free-text observaciones
 * and references to both sides.
 */
namespace BrireRio
{
    public partial class HPV_Terminales_AgrupacionesTerminales
    {
        public long idTerminal { get; set; }
        public long idAgrupacionTerminal { get; set; }
        public string observaciones { get; set; }
    
        public virtual HPV_AgrupacionesTerminales HPV_AgrupacionesTerminales { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
    }
}
