/*
 * Pairs a decimal importe and a fecha with a concepto text and four nullable long ids, each of
 * which may be left null.
 */
namespace BrireRio
{
    using System;
    
    public partial class PRE_Previsiones
    {
        public long id { get; set; }
        public decimal importe { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<long> idVencimiento_Venta { get; set; }
        public Nullable<long> idCobro_Venta { get; set; }
        public Nullable<long> idVencimiento_Compra { get; set; }
        public string concepto { get; set; }
    
        /// <summary>
        /// Declared virtual, so a derived type may override this property.
        /// </summary>
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
    }
}
