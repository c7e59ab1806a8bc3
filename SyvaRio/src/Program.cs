using System;
using System.Windows.Forms;

namespace SyvaRio
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: SyvaRio.exe carpeta url1|url2 ejecutable_principal fichero1 fichero2 ...
        /// </summary>
        [STAThread]
        static void Main(string[] _arr_Argumentos)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Vistas.PE_Principal(_arr_Argumentos));
        }
    }
}
