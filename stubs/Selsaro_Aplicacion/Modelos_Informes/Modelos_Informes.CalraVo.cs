// Stand-in for the host library Selsaro_Aplicacion: the models of the purchase order report
// (Selsaro_Aplicacion.Modelos_Informes) that CalraVo fills before printing an order: the document, its company
// and supplier, its lines and its tax summary.
using System.Collections.Generic;

namespace Selsaro_Aplicacion.Modelos_Informes
{
    /// <summary>Pedido de compra para el informe: cabecera, totales, empresa, proveedor, líneas y resumen de impuestos.</summary>
    public partial class INTERNO_Informes_Compras_Pedido
    {
        public string tipoTitulo { get; set; }
        public string numero { get; set; }
        public string fecha { get; set; }
        public string delegacionCodigo { get; set; }
        public decimal descuentoProntoPago { get; set; }
        public decimal descuentoFinalFactura { get; set; }
        public decimal totalBruto { get; set; }
        public decimal totalDescuentoProntoPago { get; set; }
        public decimal totalDescuentoFinalFactura { get; set; }
        public decimal totalBaseImponible { get; set; }
        public decimal totalImpuesto { get; set; }
        public decimal totalRecargo { get; set; }
        public decimal total { get; set; }
        public INTERNO_Informes_Ventas_Empresa Empresa { get; set; }
        public INTERNO_Informes_Compras_Proveedor Proveedor { get; set; }
        public List<INTERNO_Informes_Ventas_PedidoLinea> Lineas { get; set; }
        public List<INTERNO_Informes_Ventas_PedidoResumen> Resumen { get; set; }
        /// <summary>Logo de la esquina superior izquierda (configuración de informes del ejercicio).</summary>
        public byte[] Logo_Superior_Izquierda { get; set; }
    }

    /// <summary>Datos de la empresa que encabezan el informe.</summary>
    public partial class INTERNO_Informes_Ventas_Empresa
    {
        public string razonSocial { get; set; }
        public string nombreComercial { get; set; }
        public string cif { get; set; }
        public string nombreVia { get; set; }
        public string codigoPostal { get; set; }
        public string poblacion { get; set; }
        public string municipio { get; set; }
        public string provincia { get; set; }
        public string pais { get; set; }
        public string telefono { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
    }

    /// <summary>Datos del proveedor en el informe.</summary>
    public partial class INTERNO_Informes_Compras_Proveedor
    {
        public string codigo { get; set; }
        public string razonSocial { get; set; }
        public string nombreComercial { get; set; }
        public string cif { get; set; }
        public string nombreVia { get; set; }
        public string codigoPostal { get; set; }
        public string poblacion { get; set; }
        public string municipio { get; set; }
        public string provincia { get; set; }
        public string pais { get; set; }
        public string telefono { get; set; }
        public string iban { get; set; }
    }

    /// <summary>Línea del pedido en el informe.</summary>
    public partial class INTERNO_Informes_Ventas_PedidoLinea
    {
        public string articuloCodigo { get; set; }
        public string articuloDescripcion { get; set; }
        public decimal? cantidad { get; set; }
        public decimal? precio { get; set; }
        public decimal? descuento { get; set; }
        public decimal? importe { get; set; }
    }

    /// <summary>Línea del resumen de impuestos del pedido en el informe.</summary>
    public partial class INTERNO_Informes_Ventas_PedidoResumen
    {
        public string impuestoDescripcion { get; set; }
        public decimal? bruto { get; set; }
        public decimal? descuentoProntoPago { get; set; }
        public decimal? descuentoFinalFactura { get; set; }
        public decimal? baseImponible { get; set; }
        public decimal? impuestoPorcentaje { get; set; }
        public decimal? impuestoValor { get; set; }
        public decimal? recargoPorcentaje { get; set; }
        public decimal? recargoValor { get; set; }
        public decimal? total { get; set; }
    }
}
