/*
 * Records the code a supplier uses for an article, keyed by article and supplier ids. It gathers
 * the purchase-request, order and goods-entry lines that refer to it, and the constructor starts
 * each of those collections empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Proveedores_CodigosArticuloProveedor
    {
        public MAE_Proveedores_CodigosArticuloProveedor()
        {
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
        }
    
        public long id { get; set; }
        public long idArticulo { get; set; }
        public long idProveedor { get; set; }
        /// <summary>
        /// Free text. As far as this class goes, one article and supplier pair may appear in
        /// several rows with different codes.
        /// </summary>
        public string codigoArticuloProveedor { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
