/*
 * Stores one lodging entry of a commission order: date, nightly price, optional number of days,
 * establishment and an international flag.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTG_OrdenComisionServiciosHospedaje
    {
        public long id { get; set; }
        public long idOrdenComisionServiciosCabecera { get; set; }
        public bool internacional { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<int> numeroDias { get; set; }
        public string establecimiento { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// No total is stored. This price and numeroDias are both nullable, so a total built from
        /// them must handle a missing value.
        /// </summary>
        public Nullable<decimal> precioNoche { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTG_OrdenComisionServiciosCabecera CTG_OrdenComisionServiciosCabecera { get; set; }
    }
}
