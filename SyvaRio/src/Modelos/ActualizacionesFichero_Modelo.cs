/*
 * Plain data holder for one file entry of the update listing. It has no logic of its own; other
 * code fills it and reads it.
 */
using System;

namespace SyvaRio.Modelos
{
    /// <summary>
    /// Un fichero del xml de actualización
    /// </summary>
    public class ActualizacionesFichero_Modelo
    {
        public string nombreFichero { get; set; }
        public int ejecutable { get; set; }
        public Version version { get; set; }
        public DateTime fecha { get; set; }
        public string descripcion { get; set; }
        public Uri rutaTemporalDescarga { get; set; }
    }
}
