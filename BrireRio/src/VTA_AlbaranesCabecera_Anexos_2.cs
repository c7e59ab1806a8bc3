/*
 * Holds one support line for a header: quantity, price, optional client and agency tariff lines, a
 * gross amount and two optional flags. bruto is stored as given and is not computed from cantidad
 * and precio.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_AlbaranesCabecera_Anexos_2
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public long idSoporte { get; set; }
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> precio { get; set; }
        /// <summary>
        /// The two tariff ids map to HRM_TarifasLineas and HRM_TarifasLineas1. This class does not
        /// say which reference is which.
        /// </summary>
        public Nullable<long> idTarifaLinea_Cliente { get; set; }
        public Nullable<long> idTarifaLinea_Agencia { get; set; }
        public Nullable<decimal> bruto { get; set; }
        public Nullable<bool> esAmericano { get; set; }
        public Nullable<bool> esPremium { get; set; }
    
        public virtual HRM_TarifasLineas HRM_TarifasLineas { get; set; }
        public virtual HRM_TarifasLineas HRM_TarifasLineas1 { get; set; }
        public virtual SGA_Soportes SGA_Soportes { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
