// Stand-in for the host's general models that the purchasing module fills and other host parts read (stock diary updates,
// stock movements, tax summaries, remaining quantities of orders, invoice amounts). Filled by Database.SqlQuery: names as
// the SELECT aliases of the data classes.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.Modelos_Generales
{
    /// <summary>Movimiento de un documento para actualizar el diario de existencias del artículo: valores actuales y anteriores.</summary>
    public partial class INTERNO_ArticuloDiarioActualizar_Documentos_Modelo
    {
        public string TipoDocumento { get; set; }
        public long IdArticulo_Actual { get; set; }
        public DateTime? Fecha_Actual { get; set; }
        public long? IdDelegacion_Actual { get; set; }
        public long IdAlmacen_Actual { get; set; }
        public long? IdUbicacion_Actual { get; set; }
        public decimal Cantidad_Actual { get; set; }
        public decimal? Cantidad_SegundaUnidad_Actual { get; set; }
        public string TipoCompraVentaOpcion_Actual { get; set; }
        public decimal Relacion_Actual { get; set; }
        public string Operacion_Actual { get; set; }
        public bool Modificacion { get; set; }
        public long? IdArticuloComodin_Anterior { get; set; }
        public long? IdArticulo_Anterior { get; set; }
        public DateTime? Fecha_Anterior { get; set; }
        public long? IdDelegacion_Anterior { get; set; }
        public long? IdAlmacen_Anterior { get; set; }
        public long? IdUbicacion_Anterior { get; set; }
        public string TipoCompraVentaOpcion_Anterior { get; set; }
        public decimal? Cantidad_Anterior { get; set; }
        public decimal? Cantidad_SegundaUnidad_Anterior { get; set; }
        public decimal? Relacion_Anterior { get; set; }
        public string Operacion_Anterior { get; set; }
    }

    /// <summary>Como el anterior, por lote (MAE_Articulos_Trazabilidad) del artículo.</summary>
    public partial class INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo
    {
        public string TipoDocumento { get; set; }
        public long IdArticulotrazabilidad_Actual { get; set; }
        public long IdArticulo_Actual { get; set; }
        public DateTime? Fecha_Actual { get; set; }
        public long? IdDelegacion_Actual { get; set; }
        public long IdAlmacen_Actual { get; set; }
        public long? IdUbicacion_Actual { get; set; }
        public decimal Cantidad_Actual { get; set; }
        public decimal? Cantidad_SegundaUnidad_Actual { get; set; }
        public string TipoCompraVentaOpcion_Actual { get; set; }
        public decimal Relacion_Actual { get; set; }
        public string Operacion_Actual { get; set; }
        public bool Modificacion { get; set; }
        public long? IdArticulotrazabilidad_Anterior { get; set; }
        public long? IdArticulo_Anterior { get; set; }
        public DateTime? Fecha_Anterior { get; set; }
        public long? IdDelegacion_Anterior { get; set; }
        public long? IdAlmacen_Anterior { get; set; }
        public long? IdUbicacion_Anterior { get; set; }
        public string TipoCompraVentaOpcion_Anterior { get; set; }
        public decimal? Cantidad_Anterior { get; set; }
        public decimal? Cantidad_SegundaUnidad_Anterior { get; set; }
        public decimal? Relacion_Anterior { get; set; }
        public string Operacion_Anterior { get; set; }
    }

    /// <summary>Importes de un tipo de impuesto de un documento (bruto, descuentos, base, impuesto, recargo y total).</summary>
    public partial class INTERNO_ImportesImpuestos_Modelo
    {
        public long? IdImpuestoTipo { get; set; }
        public string ImpuestoTipo_Descripcion { get; set; }
        public long? IdImpuestoLinea { get; set; }
        public decimal Bruto { get; set; }
        public decimal DescuentoProntoPago_Calculado { get; set; }
        public decimal DescuentoFacturaFinal_Calculado { get; set; }
        public decimal Retencion_Calculado { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal? Impuesto_Porcentaje { get; set; }
        public decimal Impuesto_Calculado { get; set; }
        public decimal? Recargo_Porcentaje { get; set; }
        public decimal Recargo_Calculado { get; set; }
        public decimal Total { get; set; }
        public bool Modificado { get; set; }
        /// <summary>Tipo de impuesto tal como lo muestran los resúmenes de los documentos (columna ImpuestoTipo).</summary>
        public string ImpuestoTipo { get { return ImpuestoTipo_Descripcion; } }
        /// <summary>Fila de totales del resumen (columna EsLineaTotal).</summary>
        public bool EsLineaTotal { get; set; }

        public INTERNO_ImportesImpuestos_Modelo() { }

        public INTERNO_ImportesImpuestos_Modelo(long? _lng_IdImpuestoTipo, string _str_ImpuestoTipo_Descripcion, long? _lng_IdImpuestoLinea, decimal _dcm_Bruto, decimal _dcm_DescuentoProntoPago, decimal _dcm_DescuentoFacturaFinal,
            decimal _dcm_BaseImponible, decimal? _dcm_Impuesto_Porcentaje, decimal _dcm_Impuesto, decimal? _dcm_Recargo_Porcentaje, decimal _dcm_Recargo, decimal _dcm_Total, bool _bol_Modificado)
            : this(_lng_IdImpuestoTipo, _str_ImpuestoTipo_Descripcion, _lng_IdImpuestoLinea, _dcm_Bruto, _dcm_DescuentoProntoPago, _dcm_DescuentoFacturaFinal, 0, _dcm_BaseImponible, _dcm_Impuesto_Porcentaje, _dcm_Impuesto, _dcm_Recargo_Porcentaje, _dcm_Recargo, _dcm_Total, _bol_Modificado)
        {
        }

        public INTERNO_ImportesImpuestos_Modelo(long? _lng_IdImpuestoTipo, string _str_ImpuestoTipo_Descripcion, long? _lng_IdImpuestoLinea, decimal _dcm_Bruto, decimal _dcm_DescuentoProntoPago, decimal _dcm_DescuentoFacturaFinal, decimal _dcm_Retencion,
            decimal _dcm_BaseImponible, decimal? _dcm_Impuesto_Porcentaje, decimal _dcm_Impuesto, decimal? _dcm_Recargo_Porcentaje, decimal _dcm_Recargo, decimal _dcm_Total, bool _bol_Modificado)
        {
            IdImpuestoTipo = _lng_IdImpuestoTipo;
            ImpuestoTipo_Descripcion = _str_ImpuestoTipo_Descripcion;
            IdImpuestoLinea = _lng_IdImpuestoLinea;
            Bruto = _dcm_Bruto;
            DescuentoProntoPago_Calculado = _dcm_DescuentoProntoPago;
            DescuentoFacturaFinal_Calculado = _dcm_DescuentoFacturaFinal;
            Retencion_Calculado = _dcm_Retencion;
            BaseImponible = _dcm_BaseImponible;
            Impuesto_Porcentaje = _dcm_Impuesto_Porcentaje;
            Impuesto_Calculado = _dcm_Impuesto;
            Recargo_Porcentaje = _dcm_Recargo_Porcentaje;
            Recargo_Calculado = _dcm_Recargo;
            Total = _dcm_Total;
            Modificado = _bol_Modificado;
        }
    }
}

namespace Selsaro_Aplicacion.General
{
    /// <summary>Cantidades ya recibidas de una línea de pedido, por embalaje, para calcular lo que queda por servir.</summary>
    public partial class INTERNO_Calculos_CantidadesRestantes
    {
        public long idArticulo { get; set; }
        public long Embalaje_id { get; set; }
        public string Embalaje_Operacion { get; set; }
        public decimal Embalaje_Relacion { get; set; }
        public int? PrecioCantidadSegundaUnidad { get; set; }
        public decimal Cantidad { get; set; }
        public long? EmbalajeSegundaUnidad_id { get; set; }
        public decimal? EmbalajeSegundaUnidad_Relacion { get; set; }
        public decimal? Cantidad_SegundaUnidad { get; set; }
        public long EmbalajePrincipal_idEmbalaje { get; set; }
        public long? EmbalajePrincipal_idEmbalaje_SegundaUnidad { get; set; }
    }

    /// <summary>Importes de vencimientos, pagos y devoluciones de una factura de compra.</summary>
    public partial class AUX_FacturasCabecera_Importes_Modelo
    {
        public long IdFacturaCabecera { get; set; }
        public decimal? Total_Importe_Vencimientos { get; set; }
        public decimal? Total_Importe_Pagos { get; set; }
        public decimal? Total_Importe_Devoluciones { get; set; }
    }

    /// <summary>Movimiento de un artículo en un documento (informe de movimientos).</summary>
    public partial class INTERNO_INF_MovimientosArticulos_Listado_Modelo
    {
        public DateTime? Fecha { get; set; }
        public string TipoDocumento { get; set; }
        public string TipoCompraVenta { get; set; }
        public string TipoCompraVenta_Opcion { get; set; }
        public long? Delegacion_Id { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public long? Almacen_Id { get; set; }
        public string Almacen_Codigo { get; set; }
        public string Almacen_Descripcion { get; set; }
        public long? Ubicacion_Id { get; set; }
        public string Ubicacion_Codigo { get; set; }
        public string Ubicacion_Descripcion { get; set; }
        public long? Documento { get; set; }
        public decimal Cantidad { get; set; }
        public decimal? Cantidad_SegundaUnidad { get; set; }
        public decimal Relacion { get; set; }
        public string Operacion { get; set; }
    }

    /// <summary>Línea del resumen de IVA soportado: factura y tipo de impuesto.</summary>
    public partial class INTERNO_ResumenImpuestos_Soportado_Listado_Modelo
    {
        public long id { get; set; }
        public string NumeroFactura { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaDeclaracion { get; set; }
        public string estado { get; set; }
        public string Factura { get; set; }
        public decimal? BaseImponible { get; set; }
        public decimal? Impuesto_Porcentaje { get; set; }
        public decimal? Impuesto_Valor { get; set; }
        public decimal? Recargo_Porcentaje { get; set; }
        public decimal? Recargo_Valor { get; set; }
        public decimal? total { get; set; }
        public long? ImpuestoTipo_Id { get; set; }
        public string ImpuestoTipo_Descripcion { get; set; }
        public long? Proveedor_Id { get; set; }
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_CIF { get; set; }
        public long? Delegacion_Id { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public long? ImpuestoCabecera_Id { get; set; }
        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
    }

    /// <summary>Datos de una factura de compra para la declaración de operaciones con terceros.</summary>
    public partial class INTERNO_ResultadoDeclaracion
    {
        public long? idProveedor { get; set; }
        public string cif { get; set; }
        public decimal totalFinal { get; set; }
        public DateTime fecha { get; set; }
        public bool? operacionCriterioCaja { get; set; }
        public bool? bienesInversion { get; set; }
        public bool? facturaArrendamiento { get; set; }
        public string codigoProvincia { get; set; }
        public string codigoPais { get; set; }
    }
}

namespace Selsaro_Aplicacion.Modelos_Listado_Filtros
{
    /// <summary>Registro simple (id, código, descripción, fecha de borrado y un dato auxiliar) para filtros de listados relacionados.</summary>
    public partial class INTERNO_Listado_Simple_Modelo
    {
        public long ID { get; set; }
        public string CODIGO { get; set; }
        public string DESCRIPCION { get; set; }
        public DateTime? FECHABORRADO { get; set; }
        public string AUXILIAR_1 { get; set; }
    }
}

namespace Selsaro_Aplicacion.General
{
    /// <summary>Vencimiento de una factura con lo pagado y devuelto: lo pendiente es el importe menos los pagos más las devoluciones.</summary>
    public partial class AUX_Vencimientos_Importes_Modelo
    {
        public long IdVencimento { get; set; }
        public decimal Importe { get; set; }
        public decimal? Importe_Pagos { get; set; }
        public decimal? Importe_Devoluciones { get; set; }
        public decimal Importe_Pendiente { get { return Importe - (Importe_Pagos ?? 0) + (Importe_Devoluciones ?? 0); } }
    }
}
