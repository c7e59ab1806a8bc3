using System.Collections.Generic;

namespace SyvaRio.Modelos
{
    /// <summary>
    /// Actualizaciones publicadas en el xml de actualización (Actualizaciones.xml)
    /// </summary>
    public class Actualizaciones_Modelo
    {
        public string TituloAplicacion { get; set; }
        public List<ActualizacionesFichero_Modelo> Listado_Ficheros { get; set; }
    }
}
