using System;
using System.IO;
using System.Reflection;

namespace BrireRio
{
    /// <summary>
    /// The database schema that ships with BrireRio (Esquema/EsquemaBaseDatos.sql, embedded): one
    /// table per entity class and the base rows of the CalraVo and AlleMex options. It is applied
    /// like any other script: Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema()).
    /// </summary>
    public class EsquemaBaseDatos
    {
        public static string Script_Esquema()
        {
            try
            {
                using (Stream _obj_Stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("EsquemaBaseDatos.sql"))
                using (StreamReader _obj_Lector = new StreamReader(_obj_Stream))
                {
                    return _obj_Lector.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "EsquemaBaseDatos/Script_Esquema", true);
            }
        }
    }
}
