/*
 * Records the time when synchronization was forced for one product, linked to that product row.
 */
namespace BrireRio
{
    using System;
    
    public partial class SNC_SincronizacionForzar
    {
        public long id { get; set; }
        public long idProducto { get; set; }
        public System.DateTime fechaForzado { get; set; }
    
        public virtual PRV_Productos PRV_Productos { get; set; }
    }
}
