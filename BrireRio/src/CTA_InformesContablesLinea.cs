/*
 * Describes one report line: its number, text, indentation count, sign, special-line marker and
 * optional title level, plus a reference to its header object and collections of the acumulados
 * and desglose rows tied to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_InformesContablesLinea
    {
        /// <summary>
        /// Starts all three collections as empty sets rather than null, so callers can add rows at
        /// once; the public setters can still replace a set with null afterwards.
        /// </summary>
        public CTA_InformesContablesLinea()
        {
            this.CTA_InformesContablesLineaAcumulados = new HashSet<CTA_InformesContablesLineaAcumulados>();
            // A second set of the same element type, kept apart from the one above, so a row added
            // to one set is not seen through the other.
            this.CTA_InformesContablesLineaAcumulados1 = new HashSet<CTA_InformesContablesLineaAcumulados>();
            this.CTA_InformesContablesLineaDesglose = new HashSet<CTA_InformesContablesLineaDesglose>();
        }
    
        public long id { get; set; }
        public long idInformeContableCabecera { get; set; }
        public int linea { get; set; }
        public string descripcion { get; set; }
        public int espacios { get; set; }
        public string signo { get; set; }
        public string lineaEspecial { get; set; }
        public Nullable<int> nivelTitulo { get; set; }
        public Nullable<System.DateTime> fechaActualizacionInterna { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_InformesContablesCabecera CTA_InformesContablesCabecera { get; set; }
        public virtual ICollection<CTA_InformesContablesLineaAcumulados> CTA_InformesContablesLineaAcumulados { get; set; }
        public virtual ICollection<CTA_InformesContablesLineaAcumulados> CTA_InformesContablesLineaAcumulados1 { get; set; }
        public virtual ICollection<CTA_InformesContablesLineaDesglose> CTA_InformesContablesLineaDesglose { get; set; }
    }
}
