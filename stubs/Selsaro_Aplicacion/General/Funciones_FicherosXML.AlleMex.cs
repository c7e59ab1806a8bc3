// Stand-in for the host's Selsaro_Aplicacion.General.Funciones_FicherosXML: the part AlleMex needs (shared with
// CalraVo's callers). CargarDatosXML_ConexionBD loads the database connection
// from the running program's XML configuration (appSettings Servidor, BaseDatos, UsuarioSQL, ClaveSQL, as the host
// program reads them) when it has not been set yet: AlleMex.Datos_Contabilidad calls it before posting a document
// that another module hands over.
using System;
using System.IO;
using System.Xml;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones_FicherosXML
    {
        public static void CargarDatosXML_ConexionBD()
        {
            if (!string.IsNullOrEmpty(Variables.G_STR_CONEXION_SERVIDOR) && !string.IsNullOrEmpty(Variables.G_STR_CONEXION_BASEDATOS))
            {
                return;
            }
            string str_Fichero = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (string.IsNullOrEmpty(str_Fichero) || !File.Exists(str_Fichero))
            {
                throw new FileNotFoundException("No se encuentra la configuración de la conexión a la base de datos.", str_Fichero);
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(str_Fichero);
            Variables.G_STR_CONEXION_SERVIDOR = Leer_Parametro(xml, "Servidor") ?? Variables.G_STR_CONEXION_SERVIDOR;
            Variables.G_STR_CONEXION_BASEDATOS = Leer_Parametro(xml, "BaseDatos") ?? Variables.G_STR_CONEXION_BASEDATOS;
            Variables.G_STR_CONEXION_USUARIO = Leer_Parametro(xml, "UsuarioSQL") ?? Variables.G_STR_CONEXION_USUARIO;
            Variables.G_STR_CONEXION_CLAVE = Leer_Parametro(xml, "ClaveSQL") ?? Variables.G_STR_CONEXION_CLAVE;
        }

        private static string Leer_Parametro(XmlDocument _xml, string _str_Clave)
        {
            XmlNode nod = _xml.SelectSingleNode("/configuration/appSettings/add[@key='" + _str_Clave + "']");
            return nod == null || nod.Attributes["value"] == null ? null : nod.Attributes["value"].Value;
        }
    }
}
