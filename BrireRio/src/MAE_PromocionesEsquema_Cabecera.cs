/*
 * Header of a promotion scheme with a code, a description, a required int clienteProveedor and a
 * nullable flag. It also holds collections of its lines and of the client and supplier article
 * rows that use it, and the constructor starts each one empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_PromocionesEsquema_Cabecera
    {
        public MAE_PromocionesEsquema_Cabecera()
        {
            this.MAE_PromocionesEsquema_Lineas = new HashSet<MAE_PromocionesEsquema_Lineas>();
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// A plain int, so a new instance reads 0 until it is set; the class gives no meaning to
        /// any value.
        /// </summary>
        public int clienteProveedor { get; set; }
        /// <summary>
        /// Nullable bool, so callers see null, false and true as three distinct states.
        /// </summary>
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MAE_PromocionesEsquema_Lineas> MAE_PromocionesEsquema_Lineas { get; set; }
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
    }
}
