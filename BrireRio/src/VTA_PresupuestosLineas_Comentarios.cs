/*
 * Keeps one comment for a VTA_PresupuestosLineas row; mostrarImpresion is a nullable bool, so null
 * is a third state beside true and false.
 */
namespace BrireRio
{
    using System;
    
    public class VTA_PresupuestosLineas_Comentarios
    {
        public long id { get; set; }
        public long idPresupuestoLinea { get; set; }
        public string comentario { get; set; }
        public Nullable<bool> mostrarImpresion { get; set; }
    
        public virtual VTA_PresupuestosLineas VTA_PresupuestosLineas { get; set; }
    }
}
