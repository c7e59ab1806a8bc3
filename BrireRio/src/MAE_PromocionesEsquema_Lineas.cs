/*
 * One line of a promotion scheme, tied to its header through idPromocionEsquemaCabecera, that may
 * also point at a parent line and a tariff. It carries quantity and amount bounds, each stored as
 * an operator string plus a nullable decimal. Only the child collection is created by the
 * constructor; the single references start null.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_PromocionesEsquema_Lineas
    {
        public MAE_PromocionesEsquema_Lineas()
        {
            this.MAE_PromocionesEsquema_Lineas1 = new HashSet<MAE_PromocionesEsquema_Lineas>();
        }
    
        public long id { get; set; }
        public long idPromocionEsquemaCabecera { get; set; }
        /// <summary>
        /// This nullable parent key sits beside a child collection of this same type and the single
        /// reference MAE_PromocionesEsquema_Lineas2, so lines can nest. Null here leaves a line
        /// without a parent.
        /// </summary>
        public Nullable<long> idPromocionEsquemaLinea_Padre { get; set; }
        public int tipo { get; set; }
        public int orden { get; set; }
        public string descripcion { get; set; }
        public Nullable<long> idTarifaPromocion { get; set; }
        /// <summary>
        /// Each bound is split into an operator held as text and a nullable value. The class
        /// neither checks the operator string nor requires both halves to be set together.
        /// </summary>
        public string condicionante_Cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> condicionante_Cantidad_Desde_Valor { get; set; }
        public string condicionante_Cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> condicionante_Cantidad_Hasta_Valor { get; set; }
        /// <summary>
        /// A nullable int between the quantity and amount groups; the class attaches no meaning to
        /// its values.
        /// </summary>
        public Nullable<int> condicionante_Y_O { get; set; }
        public string condicionante_Importe_Desde_Operador { get; set; }
        public Nullable<decimal> condicionante_Importe_Desde_Valor { get; set; }
        public string condicionante_Importe_Hasta_Operador { get; set; }
        public Nullable<decimal> condicionante_Importe_Hasta_Valor { get; set; }
    
        public virtual MAE_PromocionesEsquema_Cabecera MAE_PromocionesEsquema_Cabecera { get; set; }
        public virtual ICollection<MAE_PromocionesEsquema_Lineas> MAE_PromocionesEsquema_Lineas1 { get; set; }
        public virtual MAE_PromocionesEsquema_Lineas MAE_PromocionesEsquema_Lineas2 { get; set; }
        public virtual MAE_TarifasPromociones MAE_TarifasPromociones { get; set; }
    }
}
