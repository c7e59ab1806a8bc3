/*
 * Stores one expense entry of a commission order as a concept id plus a value held as text, with
 * an int tipoDato beside it. Nothing here converts valor according to that int.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTG_OrdenComisionServiciosGastos
    {
        public long id { get; set; }
        public long idOrdenComisionServiciosCabecera { get; set; }
        public long idConcepto { get; set; }
        public int tipoDato { get; set; }
        public string valor { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTG_Conceptos CTG_Conceptos { get; set; }
        public virtual CTG_OrdenComisionServiciosCabecera CTG_OrdenComisionServiciosCabecera { get; set; }
    }
}
