/*
 * Keeps configuration values for one ejercicio, linked through idEjercicio to
 * GEN_EjerciciosActivos_Empresa. These are office and organ codes, a tipoRecurso, a prescription
 * period, a starting order number, and notification, due and certification dates.
 */
namespace BrireRio
{
    using System;
    
    public partial class RALVAVEL_ConfiguracionEnteAEAT
    {
        public long id { get; set; }
        public long idEjercicio { get; set; }
        public Nullable<int> codigoOficinaLiquidacion { get; set; }
        public string codigoOrganoDictadorAcuerdo { get; set; }
        public string tipoRecurso { get; set; }
        /// <summary>
        /// Both ints are nullable, so an unset period or starting number is null, not 0.
        /// </summary>
        public Nullable<int> periodoPrescripcionMeses { get; set; }
        public Nullable<int> numeroOrdenLiquidacionInicial { get; set; }
        public string tipoNotificacion_PermanenciaGeneral { get; set; }
        public Nullable<System.DateTime> fechaNotificacion_PermanenciaGeneral { get; set; }
        public Nullable<System.DateTime> fechaVencimientoVoluntario_PermanenciaGeneral { get; set; }
        public Nullable<System.DateTime> fechaCertificacionProvidenciaApremio { get; set; }
    
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
}
