// The start of the tests, as the host program's Main: Mono's System.Transactions and module loading patches (stubs/MonoTransacciones).
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    /// <summary>net48 lacks it; the compiler only needs the name to run the method when the module loads.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Tests
{
    static class Inicio
    {
        [ModuleInitializer]
        internal static void Iniciar()
        {
            MonoTransacciones.Transacciones_Mono.Aplicar();
            MonoTransacciones.Ensamblados_Mono.Aplicar();
        }
    }
}
