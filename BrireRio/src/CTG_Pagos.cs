/*
 * Records one payment: its amount and date, the expense line and file it belongs to, its payment
 * type, optional proposing and authorising employees, a predefined header and its state.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTG_Pagos
    {
        /// <summary>
        /// The constructor is empty because this class owns no child collection to set up.
        /// </summary>
        public CTG_Pagos()
        {
        }
    
        public long id { get; set; }
        /// <summary>
        /// The file id is held here and also, through the expense line, on that line's header.
        /// Nothing here checks that the two agree.
        /// </summary>
        public long idExpediente { get; set; }
        public long idGastoLinea { get; set; }
        public long idTipoPago { get; set; }
        public System.DateTime fecha { get; set; }
        public decimal importe { get; set; }
        public Nullable<long> idPredefinidoCabecera_Pago { get; set; }
        public Nullable<long> idEmpleado_Propuesto { get; set; }
        public Nullable<long> idEmpleado_Autorizado { get; set; }
        public string observaciones { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTG_Expedientes CTG_Expedientes { get; set; }
        public virtual CTG_GastosLineas CTG_GastosLineas { get; set; }
        public virtual MAE_TiposPagos MAE_TiposPagos { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual MAE_Empleados MAE_Empleados1 { get; set; }
    }
}
