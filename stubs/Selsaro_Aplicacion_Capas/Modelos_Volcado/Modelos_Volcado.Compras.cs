// Stand-in for the host's Selsaro_Aplicacion.Modelos_Volcado: the documents of the purchasing module as the posting to accounting (volcado) reads them; the data classes fill the columns by Database.SqlQuery and then the related rows.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.Modelos_Volcado
{
    /// <summary>Factura de compra para el volcado, con sus relaciones y los totales de sus albaranes.</summary>
    public partial class INTERNO_COM_FacturasCabecera_Volcado_Modelo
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
        public MAE_Proveedores MAE_Proveedores { get; set; }
        public GEN_Delegaciones GEN_Delegaciones { get; set; }
        public GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public GEN_Empresas GEN_Empresas { get; set; }
        public GEN_RetencionesTipos GEN_RetencionesTipos { get; set; }
        public List<COM_FacturasCabecera_Resumen> COM_FacturasCabecera_Resumen { get; set; }
        public decimal Total_Albaranes { get; set; }
        public decimal Total_Bruto_Albaranes { get; set; }
        public decimal Total_BaseImponible_Albaranes { get; set; }
        /// <summary>Diferencias entre la factura y la suma de sus albaranes (factura menos albaranes).</summary>
        public decimal Diferencia_Bruto_EntradaMercancia_Factura { get { return (total_bruto ?? 0) - Total_Bruto_Albaranes; } }
        public decimal Diferencia_BaseImponible_EntradaMercancia_Factura { get { return (total_baseImponible ?? 0) - Total_BaseImponible_Albaranes; } }
        public decimal Diferencia_Total_EntradaMercancia_Factura { get { return total - Total_Albaranes; } }
    }

    /// <summary>Pago de compra para el volcado.</summary>
    public partial class INTERNO_COM_Pagos_Volcado_Modelo
    {
        public long id { get; set; }
        public long idVencimiento { get; set; }
        public DateTime fecha { get; set; }
        public long codigo { get; set; }
        public long? idTesoreria { get; set; }
        public decimal? comision { get; set; }
        public decimal? correo { get; set; }
        public decimal? porcentajeComision { get; set; }
        public decimal? importeComision { get; set; }
        public DateTime? fechaVencimientoTalon { get; set; }
        public DateTime? confirmado { get; set; }
        public bool? efecto { get; set; }
        public long? idClaveAnalitica { get; set; }
        public long? idPredefinidoCabecera_Pago { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public long? idRemesaLinea { get; set; }
        public object idProveedor { get; set; }
        public object idEmpresa { get; set; }
        public string Tesoreria_Codigo { get; set; }
        public string Tesoreria_Descripcion { get; set; }
        public DateTime? Tesoreria_FechaBorrado { get; set; }
        public long? Vencimiento_Codigo { get; set; }
        public string Vencimiento_Descripcion { get; set; }
        public DateTime? Vencimiento_FechaBorrado { get; set; }
        public string ClaveAnalitica_Codigo { get; set; }
        public string ClaveAnalitica_Descripcion { get; set; }
        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }
        public string PredefinidoCabecera_Pago_Codigo { get; set; }
        public string PredefinidoCabecera_Pago_Descripcion { get; set; }
        public DateTime? PredefinidoCabecera_Pago_FechaBorrado { get; set; }
        public string FacturaCabecera_Proveedor_Codigo { get; set; }
        public string FacturaCabecera_Proveedor_RazonSocial { get; set; }
        public DateTime? FacturaCabecera_Proveedor_FechaBorrado { get; set; }
        public string FacturaCabecera_Empresa_Codigo { get; set; }
        public string FacturaCabecera_Empresa_Descripcion { get; set; }
        public DateTime? FacturaCabecera_Empresa_FechaBorrado { get; set; }
        public object FacturaCabecera_NumeroFactura { get; set; }
        public object FacturaCabecera_Fecha { get; set; }
        public MAE_Tesorerias MAE_Tesorerias { get; set; }
        public CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public COM_Vencimientos COM_Vencimientos { get; set; }
        public COM_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Proveedores Proveedor { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
    }

    /// <summary>Devolución de pago para el volcado.</summary>
    public partial class INTERNO_COM_DevolucionesPagos_Volcado_Modelo
    {
        public long id { get; set; }
        public long codigo { get; set; }
        public long idPago { get; set; }
        public DateTime fecha { get; set; }
        public long? idTesoreria { get; set; }
        public decimal? comision { get; set; }
        public decimal? correo { get; set; }
        public decimal? porcentajeComision { get; set; }
        public decimal? importeComision { get; set; }
        public string observaciones { get; set; }
        public long? idClaveAnalitica { get; set; }
        public long? idPredefinidoCabecera_DevolucionPago { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public MAE_Tesorerias MAE_Tesorerias { get; set; }
        public CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public COM_Pagos COM_Pagos { get; set; }
        public COM_Vencimientos Vencimiento { get; set; }
        public COM_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Proveedores Proveedor { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
    }

    /// <summary>Remesa de pagos para el volcado, con sus líneas.</summary>
    public partial class INTERNO_COM_RemesasCabecera_Volcado_Modelo
    {
        public long id { get; set; }
        public long codigo { get; set; }
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idTesoreria { get; set; }
        public long? idPredefinidoCabecera_Remesa { get; set; }
        public long? idPredefinidoCabecera_PagoManual { get; set; }
        public string observaciones { get; set; }
        public DateTime fecha { get; set; }
        public bool? tipoCaptura_GeneraRemesa { get; set; }
        public DateTime? fechaPago { get; set; }
        public DateTime? fechaEmision { get; set; }
        public bool? envio_Bloqueado { get; set; }
        public bool? pago_Bloqueado { get; set; }
        public decimal importe { get; set; }
        public int tipoCaptura { get; set; }
        public DateTime? tipoCaptura_Fecha_Inicio { get; set; }
        public DateTime? tipoCaptura_Fecha_Final { get; set; }
        public bool tipoCaptura_Negativos { get; set; }
        public bool tipoCaptura_Bolsa { get; set; }
        public DateTime? fechaEnvioFichero { get; set; }
        public int? tipoPago { get; set; }
        public int? norma_TipoFecha { get; set; }
        public bool resumen_Acumular { get; set; }
        public string estado { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public string numeroTalonPagare { get; set; }
        public MAE_Tesorerias MAE_Tesorerias { get; set; }
        public GEN_Delegaciones GEN_Delegaciones { get; set; }
        public List<INTERNO_COM_RemesasLinea_Volcado_Modelo> RemesaLineas { get; set; }
    }

    /// <summary>Línea de remesa para el volcado, con su vencimiento.</summary>
    public partial class INTERNO_COM_RemesasLinea_Volcado_Modelo
    {
        public long id { get; set; }
        public long idRemesaCabecera { get; set; }
        public long? idRemesaAcumulado { get; set; }
        public long idVencimiento { get; set; }
        public long? idCuentaBancariaSEPA_Pago { get; set; }
        public decimal importe { get; set; }
        public bool bloqueado { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public DateTime? fechaVencimiento { get; set; }
        public string concepto { get; set; }
        public int tipoPago { get; set; }
        public int? prioridad { get; set; }
        public int? gastos { get; set; }
        public bool transferencia_MismoDia { get; set; }
        public int? tipoCheque { get; set; }
        public int? cruzado { get; set; }
        public int? carta { get; set; }
        public int? tipoEntrega { get; set; }
        public COM_Vencimientos Vencimiento { get; set; }
    }
}
