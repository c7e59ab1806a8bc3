using System;

namespace SyvaRio.Modelos
{
    /// <summary>
    /// Un fichero instalado: versión del fichero y fecha de su fichero de control (.txt)
    /// </summary>
    public class FicherosActuales_Modelo
    {
        public string fichero { get; set; }
        public Version version { get; set; }
        public DateTime fecha { get; set; }

        public FicherosActuales_Modelo(string _str_fichero, Version _vsn_version, DateTime _dtt_fecha)
        {
            this.fichero = _str_fichero;
            this.version = _vsn_version;
            this.fecha = _dtt_fecha;
        }
    }
}
