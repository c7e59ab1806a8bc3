using System;

namespace SyvaRio.Modelos
{
    /// <summary>
    /// Una versión del histórico de un fichero
    /// </summary>
    public class HistoricoFichero_Modelo
    {
        public Version version { get; set; }
        public DateTime fecha { get; set; }
        public string descripcion { get; set; }
    }
}
