/*
 * Tariff or promotion definition holding up to five nullable discounts, an increment, a rounding
 * number, price fields and a group of fields prefixed AB_. It is scoped to a company and to a
 * required int clienteProveedor. Client and supplier article rows and promotion-scheme lines refer
 * to it, and the constructor starts those three collections empty. It also points at a price
 * nomenclature, a packaging, a company and an article.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_TarifasPromociones
    {
        public MAE_TarifasPromociones()
        {
            this.MAE_Clientes_Articulos = new HashSet<MAE_Clientes_Articulos>();
            this.MAE_PromocionesEsquema_Lineas = new HashSet<MAE_PromocionesEsquema_Lineas>();
            this.MAE_Proveedores_Articulos = new HashSet<MAE_Proveedores_Articulos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Five separate nullable discount slots. The class does not combine them, so the order and
        /// manner of applying them is left to the code that reads them.
        /// </summary>
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        public Nullable<System.DateTime> desactivada { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// clienteProveedor, tipo and precioFijoDinamico are plain ints defaulting to 0, and the
        /// class does not restrict them to any set of values.
        /// </summary>
        public int clienteProveedor { get; set; }
        public Nullable<int> aportacionProveedor_Tipo { get; set; }
        public Nullable<decimal> aportacionProveedor_Porcentaje { get; set; }
        public long idEmpresa { get; set; }
        public int tipo { get; set; }
        public int precioFijoDinamico { get; set; }
        public Nullable<decimal> precio { get; set; }
        /// <summary>
        /// Nullable key beside the MAE_NomenclaturasPrecios reference; null leaves the tariff
        /// without a nomenclature. This class does not keep the key and the reference in step.
        /// </summary>
        public Nullable<long> idNomenclaturaPrecio { get; set; }
        public Nullable<decimal> descuentoMoneda { get; set; }
        /// <summary>
        /// The AB_ fields are all nullable and independent of one another. AB_idArticulo and
        /// AB_idEmbalaje sit beside the MAE_Articulos and MAE_Embalajes references.
        /// </summary>
        public Nullable<decimal> AB_Cantidad_A { get; set; }
        public Nullable<decimal> AB_Cantidad_B { get; set; }
        public Nullable<decimal> AB_Porcentaje { get; set; }
        public Nullable<long> AB_idArticulo { get; set; }
        public Nullable<long> AB_idEmbalaje { get; set; }
    
        public virtual ICollection<MAE_Clientes_Articulos> MAE_Clientes_Articulos { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual ICollection<MAE_PromocionesEsquema_Lineas> MAE_PromocionesEsquema_Lineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<MAE_Proveedores_Articulos> MAE_Proveedores_Articulos { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
