/*
 * Maps one tariff or promotion entry attached to a line through idAlbaranFacturaLinea, holding
 * discounts, an increment, a price and a group of AB_ fields, plus flags and an order. Each entry
 * owns a set of condition rows, seeded empty by the constructor so conditions can be added before
 * saving. Navigations to article, packaging and price nomenclature are virtual for lazy loading.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_AlbaranesFacturasLineas_TarifasPromociones")]
    public class VTA_AlbaranesFacturasLineas_TarifasPromociones
    {
        /// <summary>
        /// Starts the condition set empty so Add never meets null; membership is by reference, as
        /// in the line class.
        /// </summary>
        public VTA_AlbaranesFacturasLineas_TarifasPromociones()
        {
            VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes = new HashSet<VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes>();
        }

        public long id { get; set; }

        public long idAlbaranFacturaLinea { get; set; }

        /// <summary>
        /// Both codigo and descripcion are required, so validation on save rejects null or empty
        /// values and anything over 4000 characters.
        /// </summary>
        [Required]
        [StringLength(4000)]
        public string codigo { get; set; }

        [Required]
        [StringLength(4000)]
        public string descripcion { get; set; }

        /// <summary>
        /// Five separate nullable discount columns; any of them may be unset independently of the
        /// others.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? descuento_1 { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuento_2 { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuento_3 { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuento_4 { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuento_5 { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? incremento { get; set; }

        public int? numeroRedondeo { get; set; }

        /// <summary>
        /// tipo, precioFijoDinamico and orden are non-nullable ints that start at 0 on a new
        /// instance.
        /// </summary>
        public int tipo { get; set; }

        public int precioFijoDinamico { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? precio { get; set; }

        public long? idNomenclaturaPrecio { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoMoneda { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? AB_Cantidad_A { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? AB_Cantidad_B { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? AB_Porcentaje { get; set; }

        public long? AB_idArticulo { get; set; }

        public long? AB_idEmbalaje { get; set; }

        public bool? AB_Cancelado { get; set; }

        public int orden { get; set; }

        /// <summary>
        /// Carries no StringLength, so validation sets no length limit on it.
        /// </summary>
        public string mensaje_Error { get; set; }

        public bool? desactivado { get; set; }

        public bool? noAplicarTarifa { get; set; }

        public bool? aplicadaEnLinea { get; set; }

        public virtual MAE_Embalajes MAE_Embalajes { get; set; }

        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes> VTA_AlbaranesFacturasLineas_TarifasPromociones_Condicionantes { get; set; }

        public virtual VTA_AlbaranesFacturasLineas VTA_AlbaranesFacturasLineas { get; set; }

        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
