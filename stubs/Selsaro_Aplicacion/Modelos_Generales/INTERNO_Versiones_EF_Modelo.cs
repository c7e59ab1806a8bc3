// Stand-in for the host application's Selsaro_Aplicacion.Modelos_Generales.INTERNO_Versiones_EF_Modelo:
// one update script of the database (version, version number, script text, kind).
using System;

namespace Selsaro_Aplicacion.Modelos_Generales
{
    public class INTERNO_Versiones_EF_Modelo
    {
        public Version Version { get; set; }
        public long NumeroVersion { get; set; }
        public string Script { get; set; }
        public int Tipo { get; set; }

        public INTERNO_Versiones_EF_Modelo(Version _vrs_Version, long _lng_NumeroVersion, string _str_Script, int _int_Tipo)
        {
            Version = _vrs_Version;
            NumeroVersion = _lng_NumeroVersion;
            Script = _str_Script;
            Tipo = _int_Tipo;
        }
    }
}
