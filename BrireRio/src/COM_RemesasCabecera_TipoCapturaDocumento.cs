/*
 * Holds one row tied to a COM_RemesasCabecera record by idRemesaCabecera. It names a delegation by
 * idDelegacion, with optional fechaInicio and fechaFinal and a nullable fechaBorrado.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_RemesasCabecera_TipoCapturaDocumento
    {
        public long id { get; set; }
        public long idRemesaCabecera { get; set; }
        public long idDelegacion { get; set; }
        public Nullable<System.DateTime> fechaInicio { get; set; }
        public Nullable<System.DateTime> fechaFinal { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual COM_RemesasCabecera COM_RemesasCabecera { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
