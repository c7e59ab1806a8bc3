/*
 * Tests PE_Principal's update check and Funciones.Sustituir_Fichero against a small HttpListener
 * server on the loopback interface. The constructor picks a free port, starts the listener, and
 * serves requests on a background task. HayActualizaciones publishes a manifest for one file and
 * reads the result from PE_Principal's private members through reflection. Each instance works in
 * its own temporary folder, which Dispose deletes along with stopping the server.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using SyvaRio.General;
using SyvaRio.Vistas;
using Xunit;

namespace Tests.SyvaRio
{
    public class ActualizadorTests : IDisposable
    {
        private readonly HttpListener g_obj_Servidor = new HttpListener();
        private readonly string g_str_URLs;
        private readonly string g_str_Carpeta = Path.Combine(Path.GetTempPath(), "SyvaPruebaTest_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Written by HayActualizaciones on the test thread and read by the background loop
        /// whenever a request arrives.
        /// </summary>
        private string g_str_XML = "";

        // Servidor HTTP propio en 127.0.0.1 con Actualizaciones.xml; la primera URL no responde
        public ActualizadorTests()
        {
            // Port 0 makes the operating system choose a free port. The listener is released at
            // once so HttpListener can bind that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int puerto = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            g_obj_Servidor.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            g_obj_Servidor.Start();
            // The two URLs are joined with "|". Port 1 has nothing listening, so the check must
            // fall through to the second URL.
            g_str_URLs = "http://127.0.0.1:1/|http://127.0.0.1:" + puerto + "/";
            Task.Run(() =>
            {
                // After Close, GetContext throws. The catch swallows that exception, and
                // IsListening then ends the loop.
                while (g_obj_Servidor.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = g_obj_Servidor.GetContext();
                        // Only paths ending in /Actualizaciones.xml get the current manifest. Any
                        // other path gets an empty body with status 404.
                        byte[] b = Encoding.UTF8.GetBytes(ctx.Request.Url.AbsolutePath.EndsWith("/Actualizaciones.xml") ? g_str_XML : "");
                        if (b.Length == 0) ctx.Response.StatusCode = 404;
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                    catch (Exception) { }
                }
            });
            Directory.CreateDirectory(g_str_Carpeta);
        }

        public void Dispose()
        {
            g_obj_Servidor.Close();
            Directory.Delete(g_str_Carpeta, true);
        }

        // Publica la versión y fecha del fichero y pregunta a PE_Principal si hay actualización
        private bool HayActualizaciones(string _str_Version, string _str_Fecha)
        {
            g_str_XML = "<selsaro_Actualizaciones><tituloAplicacion>Prueba</tituloAplicacion><fichero><nombre>SyvaPruebaTest.dll</nombre>" +
                "<ejecutable>0</ejecutable><version>" + _str_Version + "</version><fecha>" + _str_Fecha + "</fecha><descripcion>d</descripcion></fichero></selsaro_Actualizaciones>";
            using (var frm = new PE_Principal(new[] { g_str_Carpeta, g_str_URLs, "SyvaPruebaTest.dll", "SyvaPruebaTest.dll" }))
            {
                // Calls the worker's DoWork handler directly and synchronously on the test thread,
                // so the flag is final when it is read.
                typeof(PE_Principal).GetMethod("TareaAsincrona_Comprobar_Ficheros_DoWork", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { null, new DoWorkEventArgs(null) });
                return (bool)typeof(PE_Principal).GetField("g_bol_HayActualizaciones", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
            }
        }

        // Versión 1.0.0.0 del fichero instalado (el propio SyvaRio.exe, con bytes de más) con fecha de control 01/12/2026 09:00:
        // hay actualización si el servidor tiene versión o fecha mayor; tras sustituirlo, con su nueva fecha, ya no
        [Fact]
        public void Actualizador_ComparaVersionYFecha_YSustituyeElFichero()
        {
            string str_Instalado = g_str_Carpeta + "\\SyvaPruebaTest.dll";
            string str_Nuevo = typeof(PE_Principal).Assembly.Location;
            File.Copy(str_Nuevo, str_Instalado);
            // The extra bytes make the installed copy differ from the new one, so the later
            // byte-for-byte comparison proves the file was replaced.
            File.AppendAllText(str_Instalado, "antiguo");
            File.WriteAllText(g_str_Carpeta + "\\SyvaPruebaTest.txt", "01/12/2026 09:00");

            Assert.True(HayActualizaciones("1.0.0.1", "01/12/2026 09:00"));
            Assert.True(HayActualizaciones("1.0.0.0", "02/12/2026 09:00"));
            Assert.False(HayActualizaciones("1.0.0.0", "01/12/2026 09:00"));

            // Must overwrite the installed file and record the given date in the .txt control file
            // next to it, as the next two assertions check.
            Assert.True(Funciones.Sustituir_Fichero(str_Nuevo, str_Instalado, new DateTime(2026, 12, 2, 9, 0, 0)));
            Assert.Equal(File.ReadAllBytes(str_Nuevo), File.ReadAllBytes(str_Instalado));
            Assert.Equal("02/12/2026 09:00", File.ReadAllText(g_str_Carpeta + "\\SyvaPruebaTest.txt"));
            // The version and date now match what the server publishes, so no update is reported.
            Assert.False(HayActualizaciones("1.0.0.0", "02/12/2026 09:00"));
        }
    }
}
