/*
 * Holds one capture range for a VTA_RemesasCabecera row: required header and delegation keys, an
 * optional date range, and a start and end document given as strings.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_RemesasCabecera_TipoCapturaDocumento
    {
        public long id { get; set; }
        public long idRemesaCabecera { get; set; }
        public long idDelegacion { get; set; }
        public Nullable<System.DateTime> fechaInicio { get; set; }
        public Nullable<System.DateTime> fechaFinal { get; set; }
        public string documentoInicio { get; set; }
        public string documentoFinal { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual VTA_RemesasCabecera VTA_RemesasCabecera { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
