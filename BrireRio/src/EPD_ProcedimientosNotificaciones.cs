/*
 * Records one notificación for a procedimiento as plain data: the required procedimiento id, a
 * required receipt date, a note and a navigation property back to the procedimiento.
 */
namespace BrireRio
{
    using System;
    
    public partial class EPD_ProcedimientosNotificaciones
    {
        public long id { get; set; }
        public long idProcedimiento { get; set; }
        public System.DateTime fechaRecepcion { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual EPD_Procedimientos EPD_Procedimientos { get; set; }
    }
}
