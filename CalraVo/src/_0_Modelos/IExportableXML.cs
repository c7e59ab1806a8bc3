namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Internal contract for items exported to the XML bank file. The first block has setters and
    /// mirrors database fields; the rest are get-only, so implementers derive them.
    /// </summary>
    internal interface IExportableXML
    {
        // ------------
        // Modelo de la bbdd
        long id { get; set; }

        int tipoPago { get; set; }

        /// <summary>
        /// Payment options other than tipoPago are nullable, so implementers may leave them unset.
        /// </summary>
        int? tipoCheque { get; set; }

        int? prioridad { get; set; }

        int? cruzado { get; set; }

        int? carta { get; set; }

        int? tipoEntrega { get; set; }

        string CuentaBancaria_BicSwift { get; set; }

        string CuentaBancaria_IBAN { get; set; }
        // ------------

        // ------------
        // Tesoreria
        decimal Importe { get; }

        // ------------
        // Proveedor
        /// <summary>
        /// RazonSocial del proveedor que está realizando la factura
        /// </summary>
        string Proveedor_RazonSocial { get; }

        /// <summary>
        /// Identifiación fiscal
        /// </summary>
        string Proveedor_CIF { get; }

        /// <summary>
        /// Dirección fiscal donde está la sede
        /// </summary>
        string DireccionFiscal_Nombrevia { get; }

        string DireccionFiscal_CodigoPostal { get; }

        // ------------

        // ------------
        // Factura
        /// <summary>
        /// Concepto de la factura
        /// </summary>
        string concepto { get; }
        // ------------

        // ------------
        // Datos del pais
        string DireccionFiscal_Pais_Codigo_ISO2D { get; }

        string DireccionFiscal_Poblacion_Descripcion { get; }

        string DireccionFiscal_Provincia_Descripcion { get; }
        // ------------
    }
}
