/*
 * Records one received file with its type id, a text body, an optional date and an optional user,
 * and links to its type, its user and the return and remittance rows that reference it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class PRV_RecepcionFicheros
    {
        public PRV_RecepcionFicheros()
        {
            this.VTA_DevolucionesCobros = new HashSet<VTA_DevolucionesCobros>();
            this.VTA_RemesasCabecera = new HashSet<VTA_RemesasCabecera>();
        }
    
        public long id { get; set; }
        public long idRecepcionFicheroTipo { get; set; }
        public string texto { get; set; }
        /// <summary>
        /// fecha and idUsuario are nullable, so a record may carry neither a date nor a user, while
        /// idRecepcionFicheroTipo must hold a value.
        /// </summary>
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<long> idUsuario { get; set; }
    
        public virtual PRV_RecepcionFicherosTipos PRV_RecepcionFicherosTipos { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual ICollection<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }
        public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }
    }
}
