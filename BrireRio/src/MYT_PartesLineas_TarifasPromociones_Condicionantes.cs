/*
 * Holds one condition for a MYT_PartesLineas_TarifasPromociones object: optional lower and upper
 * bounds on quantity and on amount, each as an operator string and a nullable value, plus a
 * nullable int condicionante_Y_O. Nothing here parses the operator strings or checks that a lower
 * value is below its upper one.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_PartesLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idParteLineaTarifaPromocion { get; set; }
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_PartesLineas_TarifasPromociones MYT_PartesLineas_TarifasPromociones { get; set; }
    }
}
