/*
 * Holds one condition row for a COM_PedidosComprasLineas_TarifasPromociones record, with optional
 * Desde and Hasta bounds on cantidad and on importe. Each bound pairs an operator string with a
 * Nullable decimal value. condicionante_Y_O is a nullable int stored beside them, and nothing here
 * evaluates any of them.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_PedidosComprasLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idPedidoCompraLineaTarifaPromocion { get; set; }
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
    
        public virtual COM_PedidosComprasLineas_TarifasPromociones COM_PedidosComprasLineas_TarifasPromociones { get; set; }
    }
}
