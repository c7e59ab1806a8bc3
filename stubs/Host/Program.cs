// Stand-in for the ERP's host program (not in the repository): reads its settings, sets them in
// Variables, checks the connection through BrireRio's Conexion and shows its main window.
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] _arr_Argumentos)
        {
            MonoTransacciones.Transacciones_Mono.Aplicar();
            MonoTransacciones.Ensamblados_Mono.Aplicar();
            // Como el programa real en su Windows en español: el proceso y sus hilos usan la cultura es-ES (coma decimal).
            CultureInfo.DefaultThreadCurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Variables.G_STR_CONEXION_SERVIDOR = ConfigurationManager.AppSettings["Servidor"];
            Variables.G_STR_CONEXION_BASEDATOS = ConfigurationManager.AppSettings["BaseDatos"];
            Variables.G_STR_CONEXION_USUARIO = ConfigurationManager.AppSettings["UsuarioSQL"];
            Variables.G_STR_CONEXION_CLAVE = ConfigurationManager.AppSettings["ClaveSQL"];

            // Como el programa real: si el servidor responde y la base de datos no existe, se crea con su esquema.
            int _int_Estado = Conexion.Existe_BaseDatos(Variables.G_STR_CONEXION_SERVIDOR, Variables.G_STR_CONEXION_BASEDATOS,
                                                        Variables.G_STR_CONEXION_USUARIO, Variables.G_STR_CONEXION_CLAVE);
            if (_int_Estado == Variables.G_INT_CONEXIONBASEDATOS_VALIDACION_CORRECTA_SINBASEDATOS)
            {
                Conexion.BaseDatos_Crear();
                Conexion.Ejecutar_Script(EsquemaBaseDatos.Script_Esquema());
            }
            Boolean _bol_Conectado = Conexion.ComprobarConexion(Variables.G_STR_CONEXION_SERVIDOR, Variables.G_STR_CONEXION_BASEDATOS,
                                                                Variables.G_STR_CONEXION_USUARIO, Variables.G_STR_CONEXION_CLAVE);
            if (_bol_Conectado) Sesion.Iniciar(ConfigurationManager.AppSettings["Usuario"], ConfigurationManager.AppSettings["Empresa"],
                                               ConfigurationManager.AppSettings["Ejercicio"], int.Parse(ConfigurationManager.AppSettings["DigitosContabilidad"]));
            P_Principal _frm_P_Principal = new P_Principal(_bol_Conectado, ConfigurationManager.AppSettings["OpcionesSinListado"].Split(',').ToList());
            // Con el código de una opción como argumento, el programa la abre al empezar.
            if (_bol_Conectado && _arr_Argumentos.Length > 0) _frm_P_Principal.Shown += (s, e) => _frm_P_Principal.Abrir_Opcion(_arr_Argumentos[0]);
            Application.Run(_frm_P_Principal);
        }
    }
}
