/*
 * Links one GEN_Terminales and one GEN_Delegaciones by their ids and stores an int starting
 * counter for each tipoDocumento string.
 */
namespace BrireRio
{
    public class GEN_Terminales_Delegaciones_Configuracion
    {
        public long id { get; set; }
        public long idTerminal { get; set; }
        public long idDelegacion { get; set; }
        public string tipoDocumento { get; set; }
        public int contador_Inicial { get; set; }
    
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
