/*
 * Maps one condition row of a tariff or promotion entry, linked by
 * idAlbaranFacturaLineaTarifaPromocion. It holds two ranges, cantidad_ and importe_, each with a
 * desde and hasta bound made of an operator string and a decimal value, plus condicionante_Y_O.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes")]
    public class VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }

        public long idAlbaranFacturaLineaTarifaPromocion { get; set; }

        /// <summary>
        /// Each operator is at most five characters and pairs with the _Valor field after it; all
        /// are nullable, so any bound may be absent.
        /// </summary>
        [StringLength(5)]
        public string cantidad_Desde_Operador { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? cantidad_Desde_Valor { get; set; }

        [StringLength(5)]
        public string cantidad_Hasta_Operador { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? cantidad_Hasta_Valor { get; set; }

        /// <summary>
        /// Nullable int; nothing here limits its values.
        /// </summary>
        public int? condicionante_Y_O { get; set; }

        [StringLength(5)]
        public string importe_Desde_Operador { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? importe_Desde_Valor { get; set; }

        [StringLength(5)]
        public string importe_Hasta_Operador { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? importe_Hasta_Valor { get; set; }

        public virtual VTA_AlbaranesFacturasLineas_TarifasPromociones VTA_AlbaranesFacturasLineas_TarifasPromociones { get; set; }
    }
}
