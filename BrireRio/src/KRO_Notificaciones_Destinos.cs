/*
 * Plain data record for one email destination belonging to a KRO_Notificaciones, reached both by
 * idNotificacion and by object reference.
 */
namespace BrireRio {
    using System;
    
    public class KRO_Notificaciones_Destinos {
        public long id { get; set; }
        public long idNotificacion { get; set; }
        public string email { get; set; }
        public Nullable<bool> emailOculto { get; set; }
        public virtual KRO_Notificaciones KRO_Notificaciones { get; set; }
    }
}
