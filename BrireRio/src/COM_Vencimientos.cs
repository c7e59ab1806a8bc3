/*
 * Holds one record tied to a COM_FacturasCabecera through the required idFacturaCabecera, and
 * optionally to MAE_Tesorerias through idTesoreria. The constructor sets its three collections, of
 * COM_Pagos, COM_RemesasLinea and COM_Vencimientos_Bolsa, to empty HashSets, so a new instance can
 * take related items at once.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class COM_Vencimientos
    {
        public COM_Vencimientos()
        {
            this.COM_Pagos = new HashSet<COM_Pagos>();
            this.COM_RemesasLinea = new HashSet<COM_RemesasLinea>();
            this.COM_Vencimientos_Bolsa = new HashSet<COM_Vencimientos_Bolsa>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public string observaciones { get; set; }
        public long idFacturaCabecera { get; set; }
        /// <summary>
        /// importe is decimal and fechaVencimiento is a non-nullable DateTime, so both always carry
        /// a value. Among the dates, only fechaBorrado may be absent.
        /// </summary>
        public decimal importe { get; set; }
        public System.DateTime fechaVencimiento { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
        public virtual ICollection<COM_Pagos> COM_Pagos { get; set; }
        public virtual ICollection<COM_RemesasLinea> COM_RemesasLinea { get; set; }
        public virtual ICollection<COM_Vencimientos_Bolsa> COM_Vencimientos_Bolsa { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
    }
}
