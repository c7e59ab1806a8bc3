/*
 * Records a clave, a MAC string and a non-nullable fechaHora against one GEN_Terminales. If unset,
 * fechaHora is DateTime.MinValue.
 */
namespace BrireRio
{
    using System;
    
    public class GEN_Terminales_ValidacionesHistorico
    {
        public long id { get; set; }
        public string clave { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idTerminal { get; set; }
        public string MAC { get; set; }
    
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
