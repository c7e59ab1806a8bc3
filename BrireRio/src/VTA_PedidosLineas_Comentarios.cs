/*
 * Keeps one comment for a VTA_PedidosLineas row; mostrarImpresion is a nullable bool, so it has
 * three states: true, false and null.
 */
namespace BrireRio
{
    using System;
    
    public class VTA_PedidosLineas_Comentarios
    {
        public long id { get; set; }
        public long idPedidoLinea { get; set; }
        public string comentario { get; set; }
        public Nullable<bool> mostrarImpresion { get; set; }
    
        public virtual VTA_PedidosLineas VTA_PedidosLineas { get; set; }
    }
}
