// Stand-in for the host library Selsaro_Aplicacion: Validaciones, the kinds of progress report a background
// worker sends to its wait window (number of records to process, the record being processed, a hint text).
namespace Selsaro_Aplicacion.General
{
    public static partial class Validaciones
    {
        public enum TrabajadorReportarProgreso_TiposReporteProgreso
        {
            Registros_A_Procesar = 1,
            RegistroProcesados_Consecutivo = 2,
            Consejos = 3
        }
    }
}
