/*
 * Holds one row of bounds for its parent COM_SolicitudesOfertaLineas_TarifasPromociones. The
 * cantidad group and the importe group each have a Desde pair and a Hasta pair, made of an
 * operator string and a nullable decimal value.
 */
namespace BrireRio
{
    using System;
    
    public class COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes
    {
        public long id { get; set; }
        public long idSolicitudOfertaLineaTarifaPromocion { get; set; }
        public string cantidad_Desde_Operador { get; set; }
        public Nullable<decimal> cantidad_Desde_Valor { get; set; }
        public string cantidad_Hasta_Operador { get; set; }
        public Nullable<decimal> cantidad_Hasta_Valor { get; set; }
        /// <summary>
        /// condicionante_Y_O is a nullable int and every value may be null, so a row can leave any
        /// bound unset.
        /// </summary>
        public Nullable<int> condicionante_Y_O { get; set; }
        public string importe_Desde_Operador { get; set; }
        public Nullable<decimal> importe_Desde_Valor { get; set; }
        public string importe_Hasta_Operador { get; set; }
        public Nullable<decimal> importe_Hasta_Valor { get; set; }
    
        public virtual COM_SolicitudesOfertaLineas_TarifasPromociones COM_SolicitudesOfertaLineas_TarifasPromociones { get; set; }
    }
}
