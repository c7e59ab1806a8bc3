/*
 * Holds a concepto's settings for one ejercicio: an optional tasa and a receipt text for each of
 * the three suffixes _Inicial, _Permanencia and _Solicitud.
 */
namespace BrireRio
{
    using System;
    
    public partial class RALVAVEL_Conceptos_Ejercicio
    {
        public long id { get; set; }
        public long idConcepto { get; set; }
        public long idEjercicio { get; set; }
        /// <summary>
        /// Every tasa is a Nullable&lt;decimal&gt;, so a missing rate (null) is kept apart from a
        /// rate of 0.
        /// </summary>
        public Nullable<decimal> tasa_Inicial { get; set; }
        public string textoIncluidoRecibos_Inicial { get; set; }
        public Nullable<decimal> tasa_Permanencia { get; set; }
        public string textoIncluidoRecibos_Permanencia { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string textoIncluidoRecibos_Solicitud { get; set; }
        public Nullable<decimal> tasa_Solicitud { get; set; }
    
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
        public virtual RALVAVEL_Conceptos RALVAVEL_Conceptos { get; set; }
    }
}
