/*
 * Condition row for one COM_EntradasMercanciaLineas_TarifasPromociones. It bounds cantidad and
 * importe each with a Desde and a Hasta limit, written as an operator string plus a nullable
 * value, and uses condicionante_Y_O as a nullable int joiner.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idEntradaMercanciaLineaTarifaPromocion { get; set; }
        /// <summary>
        /// Operator and value are separate fields, so a bound can hold an operator with no value,
        /// or a value with no operator.
        /// </summary>
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
    
        public virtual COM_EntradasMercanciaLineas_TarifasPromociones COM_EntradasMercanciaLineas_TarifasPromociones { get; set; }
    }
}
