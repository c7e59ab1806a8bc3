// Stand-in for the host's Selsaro_Aplicacion.Modelos_Volcado: the documents of the purchasing module as the posting to accounting (volcado) reads them; each is its table's entity plus the related rows the data classes load for the posting.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.Modelos_Volcado
{
    /// <summary>Factura de compra para el volcado, con sus relaciones y los totales de sus albaranes.</summary>
    public partial class INTERNO_COM_FacturasCabecera_Volcado_Modelo : COM_FacturasCabecera
    {
        public decimal Total_Albaranes { get; set; }
        public decimal Total_Bruto_Albaranes { get; set; }
        public decimal Total_BaseImponible_Albaranes { get; set; }
        /// <summary>Diferencias entre la factura y la suma de sus albaranes (factura menos albaranes).</summary>
        public decimal Diferencia_Bruto_EntradaMercancia_Factura { get { return (total_bruto ?? 0) - Total_Bruto_Albaranes; } }
        public decimal Diferencia_BaseImponible_EntradaMercancia_Factura { get { return (total_baseImponible ?? 0) - Total_BaseImponible_Albaranes; } }
        public decimal Diferencia_Total_EntradaMercancia_Factura { get { return total - Total_Albaranes; } }
    }

    /// <summary>Pago de compra para el volcado.</summary>
    public partial class INTERNO_COM_Pagos_Volcado_Modelo : COM_Pagos
    {
        public long idProveedor { get; set; }
        public long idEmpresa { get; set; }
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
        public string FacturaCabecera_NumeroFactura { get; set; }
        public DateTime FacturaCabecera_Fecha { get; set; }
        public COM_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Proveedores Proveedor { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
    }

    /// <summary>Devolución de pago para el volcado.</summary>
    public partial class INTERNO_COM_DevolucionesPagos_Volcado_Modelo : COM_DevolucionesPagos
    {
        public COM_Vencimientos Vencimiento { get; set; }
        public COM_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Proveedores Proveedor { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
    }

    /// <summary>Remesa de pagos para el volcado, con sus líneas.</summary>
    public partial class INTERNO_COM_RemesasCabecera_Volcado_Modelo : COM_RemesasCabecera
    {
        public List<INTERNO_COM_RemesasLinea_Volcado_Modelo> RemesaLineas { get; set; }
    }

    /// <summary>Línea de remesa para el volcado, con su vencimiento.</summary>
    public partial class INTERNO_COM_RemesasLinea_Volcado_Modelo : COM_RemesasLinea
    {
        public COM_Vencimientos Vencimiento { get; set; }
    }
}
