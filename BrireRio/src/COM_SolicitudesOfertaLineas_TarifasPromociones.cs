/*
 * Holds one record that belongs to a COM_SolicitudesOfertaLineas through idSolicitudOfertaLinea
 * and the matching back reference. It also owns a collection of
 * COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes. The constructor only sets that
 * collection to an empty HashSet; everything else is plain get/set storage with optional links to
 * MAE_Embalajes, MAE_NomenclaturasPrecios and MAE_Articulos.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class COM_SolicitudesOfertaLineas_TarifasPromociones
    {
        public COM_SolicitudesOfertaLineas_TarifasPromociones()
        {
            this.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = new HashSet<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes>();
        }
    
        public long id { get; set; }
        public long idSolicitudOfertaLinea { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The five descuento slots are independent nullable properties, so each can be absent on
        /// its own. Nothing in this class combines them.
        /// </summary>
        public Nullable<decimal> descuento_1 { get; set; }
        public Nullable<decimal> descuento_2 { get; set; }
        public Nullable<decimal> descuento_3 { get; set; }
        public Nullable<decimal> descuento_4 { get; set; }
        public Nullable<decimal> descuento_5 { get; set; }
        public Nullable<decimal> incremento { get; set; }
        public Nullable<int> numeroRedondeo { get; set; }
        /// <summary>
        /// tipo, precioFijoDinamico and orden are non-nullable, so they read 0 on a new instance
        /// until assigned.
        /// </summary>
        public int tipo { get; set; }
        public int precioFijoDinamico { get; set; }
        public Nullable<decimal> precio { get; set; }
        public Nullable<long> idNomenclaturaPrecio { get; set; }
        public Nullable<decimal> descuentoMoneda { get; set; }
        /// <summary>
        /// All six AB_ properties are nullable, so a record can leave the whole group empty.
        /// AB_idArticulo and AB_idEmbalaje sit beside the MAE_Articulos and MAE_Embalajes
        /// references.
        /// </summary>
        public Nullable<decimal> AB_Cantidad_A { get; set; }
        public Nullable<decimal> AB_Cantidad_B { get; set; }
        public Nullable<decimal> AB_Porcentaje { get; set; }
        public Nullable<long> AB_idArticulo { get; set; }
        public Nullable<long> AB_idEmbalaje { get; set; }
        public Nullable<bool> AB_Cancelado { get; set; }
        public int orden { get; set; }
        public string mensaje_Error { get; set; }
        public Nullable<bool> desactivado { get; set; }
        public Nullable<bool> noAplicarTarifa { get; set; }
        public Nullable<bool> aplicadaEnLinea { get; set; }
    
        public virtual COM_SolicitudesOfertaLineas COM_SolicitudesOfertaLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes> COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
