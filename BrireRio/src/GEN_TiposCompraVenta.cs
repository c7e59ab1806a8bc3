/*
 * Holds a code, a description, an int tipo and an opcion string. It collects six kinds of line
 * records that refer to it, each in a HashSet the constructor creates empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_TiposCompraVenta
    {
        public GEN_TiposCompraVenta()
        {
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// No allowed values are defined in this class for tipo or opcion, so callers must agree on
        /// their meaning. A new instance has tipo 0 and opcion null.
        /// </summary>
        public int tipo { get; set; }
        public string opcion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
    }
}
