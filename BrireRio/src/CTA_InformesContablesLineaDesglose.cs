/*
 * Ties one report line to an optional mayor account and an optional plan account, with an ordering
 * number and a control_DebeHaber string.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTA_InformesContablesLineaDesglose
    {
        public long id { get; set; }
        public long idInformeContableLinea { get; set; }
        /// <summary>
        /// Nullable, so null means no account was given and is distinct from 0;
        /// idPlanGeneralContable below works the same way.
        /// </summary>
        public Nullable<long> idMayor { get; set; }
        public int linea { get; set; }
        public Nullable<System.DateTime> fechaActualizacionInterna { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string control_DebeHaber { get; set; }
        public Nullable<long> idPlanGeneralContable { get; set; }
    
        public virtual CTA_InformesContablesLinea CTA_InformesContablesLinea { get; set; }
        public virtual CTA_PlanGeneralContable CTA_PlanGeneralContable { get; set; }
        public virtual CTA_Mayor CTA_Mayor { get; set; }
    }
}
