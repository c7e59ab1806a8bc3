using System.Collections.Generic;

namespace SyvaRio.Modelos
{
    /// <summary>
    /// Histórico de un fichero (Historico.xml)
    /// </summary>
    public class Historico_Modelo
    {
        public string nombreFichero { get; set; }
        public List<HistoricoFichero_Modelo> listadoFicheros { get; set; }
    }
}
