/*
 * Plain data record with a start and an end DateTime, text and colour strings, a bool flag, and
 * links to a GEN_Empresas and an optional GEN_Delegaciones, each held both as a key value and as a
 * navigation object.
 */
namespace BrireRio
{
    using System;
    
    public partial class AGD_Citas
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Nothing here checks that the end comes after the start, and a DateTime left unset reads
        /// as DateTime.MinValue.
        /// </summary>
        public System.DateTime fechaHoraInicio { get; set; }
        public System.DateTime fechaHoraFin { get; set; }
        public bool avisado { get; set; }
        public Nullable<long> idDelegacion { get; set; }
        public string observaciones { get; set; }
        public string colorFondo { get; set; }
        public string colorLetra { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
