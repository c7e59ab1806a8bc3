using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_FacturasCabecera rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_COM_FacturasCabecera_Modelo
    {
        public long id { get; set; }
        public string numeroFactura { get; set; }
        public decimal total { get; set; }
        public decimal total_sinRetencion { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fechaIntroduccion { get; set; }
        public string estado { get; set; }
        public string descripcion { get; set; }
        public decimal? descuentoProntoPago { get; set; }
        public decimal? total_descuentoFinalFactura { get; set; }
        public decimal? descuentoFinalFactura { get; set; }
        public decimal? total_descuentoProntoPago { get; set; }
        public string observaciones { get; set; }
        public bool? autoliquidacion { get; set; }
        public bool? noDeclararEnInformativas { get; set; }
        public bool? facturaArrendamiento { get; set; }
        public bool? facturaAduana { get; set; }
        public bool? bienesInversion { get; set; }
        public bool? gasto { get; set; }
        public bool? criterioCaja { get; set; }
        public decimal? total_retencion { get; set; }
        public decimal? total_retencion_Base { get; set; }
        public string numeroFacturaProveedor { get; set; }
        public decimal? total_bruto { get; set; }
        public decimal? total_baseImponible { get; set; }
        public decimal? total_impuesto { get; set; }
        public decimal? total_recargo { get; set; }
        public long idProveedor { get; set; }
        public long idDelegacion { get; set; }
        public long idFormaPago { get; set; }
        public long idEmpresa { get; set; }
        public long? idPredefinidoCabecera { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idEmpleado { get; set; }
        public long? idPredefinidoCabecera_Abono { get; set; }
        public long? idExpediente { get; set; }
        public long? idContrato { get; set; }
        public long? idConcepto { get; set; }
        public long? idClaveAnalitica { get; set; }
        public long? idRetencionTipo { get; set; }
        public decimal Importe_Vencimientos { get; set; }
        public decimal Importe_Pagos { get; set; }
        public decimal Importe_Devoluciones { get; set; }
    }
}
