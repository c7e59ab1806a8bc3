/*
 * Connects two report lines through two long ids and through two references of the line type. It
 * also carries an ordering number, an int operation code, and an optional decimal value and
 * operation for a calculation. The ids and the references are separate auto-properties, so setting
 * one never updates the other.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTA_InformesContablesLineaAcumulados
    {
        public long id { get; set; }
        public long idInformeContableLinea { get; set; }
        public long idInformeContableLinea_Operacion { get; set; }
        public int linea { get; set; }
        public Nullable<decimal> calculo_valor { get; set; }
        public Nullable<int> calculo_operacion { get; set; }
        public int operacion { get; set; }
        public Nullable<System.DateTime> fechaActualizacionInterna { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_InformesContablesLinea CTA_InformesContablesLinea { get; set; }
        public virtual CTA_InformesContablesLinea CTA_InformesContablesLinea1 { get; set; }
    }
}
