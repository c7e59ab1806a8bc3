/*
 * Ties one KRO_TareasProgramadas to an optional GEN_ConfiguracionesEmails and a set of
 * KRO_Notificaciones_Destinos. The constructor creates that set empty, so destinations can be
 * added without a null check.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class KRO_Notificaciones {
        public KRO_Notificaciones() {
            this.KRO_Notificaciones_Destinos = new HashSet<KRO_Notificaciones_Destinos>();
        }
        public long id { get; set; }
        public long idTareaProgramada { get; set; }
        public int tipo { get; set; }
        public Nullable<long> idConfiguracionEmail { get; set; }
        /// <summary>
        /// Three states: null is distinct from false, so code reading it must choose what an unset
        /// value means.
        /// </summary>
        public Nullable<bool> notificarSiError { get; set; }
        public virtual GEN_ConfiguracionesEmails GEN_ConfiguracionesEmails { get; set; }
        public virtual ICollection<KRO_Notificaciones_Destinos> KRO_Notificaciones_Destinos { get; set; }
        public virtual KRO_TareasProgramadas KRO_TareasProgramadas { get; set; }
    }
}
