/*
 * Holds one email account setup as plain data: sender address and display name, SMTP settings,
 * optional POP3 settings, and collections of the notificaciones and general values that use it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_ConfiguracionesEmails
    {
        public GEN_ConfiguracionesEmails()
        {
            // Both collections start empty.
            this.KRO_Notificaciones = new HashSet<KRO_Notificaciones>();
            this.ERP_ValoresGenerales = new HashSet<ERP_ValoresGenerales>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string email { get; set; }
        public string smtp_Servidor { get; set; }
        /// <summary>
        /// Ports are strings here, so they must be parsed before use.
        /// </summary>
        public string smtp_Puerto { get; set; }
        /// <summary>
        /// The SMTP and POP3 flags are nullable bools; null differs from false, and the caller
        /// decides how to read it.
        /// </summary>
        public Nullable<bool> smtp_RequiereAutenticacion { get; set; }
        public string smtp_Usuario { get; set; }
        public string smtp_Clave { get; set; }
        public Nullable<bool> smtp_ConexionSSL { get; set; }
        public Nullable<bool> pop3 { get; set; }
        public string pop3_Servidor { get; set; }
        public string pop3_Puerto { get; set; }
        public string pop3_Usuario { get; set; }
        public string pop3_Clave { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string descripcion { get; set; }
        public string nombreAMostrar { get; set; }
    
        public virtual ICollection<KRO_Notificaciones> KRO_Notificaciones { get; set; }
        public virtual ICollection<ERP_ValoresGenerales> ERP_ValoresGenerales { get; set; }
    }
}
