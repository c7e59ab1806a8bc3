// Stands in for a Windows path rule that Mono 6.8's loader lacks, and for the lock that later Mono has around it: the
// product loads its sibling modules with Assembly.LoadFrom(folder + "\" + name + ".dll"), often from two threads at once.
// On Windows that path names the module already loaded. Mono (MONO_IOMAP) opens the file under the backslash name as a
// new image and closes it again at each call, and two threads doing so at once abort the process ("mono_refcount_increment:
// cannot increment a ref with value 0"). Patched at start (Harmony): the backslashes become '/', so the loaded module is
// found as on Windows. Does nothing outside Mono.
using System;
using System.IO;
using System.Reflection;
using HarmonyLib;

namespace MonoTransacciones
{
    public static class Ensamblados_Mono
    {
        static readonly object g_obj_Bloqueo = new object();
        static bool g_bol_Aplicado;

        /// <summary>Applies the patch once; call it first thing at start.</summary>
        public static void Aplicar()
        {
            lock (g_obj_Bloqueo)
            {
                if (g_bol_Aplicado || Type.GetType("Mono.Runtime") == null) return;
                new Harmony("MonoEnsamblados").Patch(AccessTools.Method(typeof(Assembly), nameof(Assembly.LoadFrom), new[] { typeof(string) }),
                                                     prefix: new HarmonyMethod(typeof(Ensamblados_Mono), nameof(Ruta_ConBarras)));
                g_bol_Aplicado = true;
            }
        }

        static void Ruta_ConBarras(ref string assemblyFile)
        {
            if (assemblyFile != null && Path.DirectorySeparatorChar == '/') assemblyFile = assemblyFile.Replace('\\', '/');
        }
    }
}
