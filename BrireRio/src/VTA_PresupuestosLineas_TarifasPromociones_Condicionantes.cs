/*
 * Holds one condition for a VTA_PresupuestosLineas_TarifasPromociones row: a quantity range and an
 * amount range, each bound given as an operator string plus a nullable decimal, and a nullable int
 * joining conditions.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_PresupuestosLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idPresupuestoLineaTarifaPromocion { get; set; }
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
    
        /// <summary>
        /// A back link to the row whose collection holds this condition.
        /// </summary>
        public virtual VTA_PresupuestosLineas_TarifasPromociones VTA_PresupuestosLineas_TarifasPromociones { get; set; }
    }
}
