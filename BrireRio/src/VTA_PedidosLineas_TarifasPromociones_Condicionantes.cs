/*
 * Expresses one condition for a VTA_PedidosLineas_TarifasPromociones entry as Desde and Hasta
 * pairs for cantidad and importe, each an operator string plus a nullable decimal value.
 */
namespace BrireRio
{
    using System;
    
    public class VTA_PedidosLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idPedidoLineaTarifaPromocion { get; set; }
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        /// <summary>
        /// condicionante_Y_O is an int rather than a bool, so it can hold more than two values;
        /// none is defined here.
        /// </summary>
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
    
        public virtual VTA_PedidosLineas_TarifasPromociones VTA_PedidosLineas_TarifasPromociones { get; set; }
    }
}
