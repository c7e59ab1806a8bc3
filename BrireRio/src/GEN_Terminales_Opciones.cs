/*
 * Stores one opcion string and its valores string for the GEN_Terminales record whose id is in
 * idTerminal.
 */
namespace BrireRio
{
    public class GEN_Terminales_Opciones
    {
        public long id { get; set; }
        public long idTerminal { get; set; }
        public string opcion { get; set; }
        public string valores { get; set; }
    
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
