/*
 * Carries one due payment with its invoice data, supplier bank accounts and last payment code, as
 * a flat unit for automatic generation. Only Importe_Pendiente is computed; every other member is
 * set by the caller.
 */
using System;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.Modelos_Generales;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_GeneracionAutomatica_Modelo
    {
        // -----------------
        public long id { get; set; }

        public decimal Importe { get; set; }

        public decimal? Importe_Devoluciones { get; set; }

        public decimal? Importe_Pagos { get; set; }

        public System.Nullable<long> idProveedor { get; set; }

        public long idFactura { get; set; }

        public DateTime Factura_Fecha { get; set; }

        public string Delegacion_Codigo { get; set; }

        public string Factura_Numero { get; set; }

        public long Vencimiento_Codigo { get; set; }

        public DateTime Vencimiento_Fecha { get; set; }

        public long? Pagos_UltimoCodigo { get; set; }
        // -----------------

        // -----------------
        // Cuentas bancarias del proveedor
        public INTERNO_CuentasBancarias_Pagos_Modelo CuentasBancariasSEPA_Pagos { get; set; }
        // -----------------

        // -----------------
        public decimal Importe_Pendiente
        {
            get
            {
                // Importe − Importe_Pagos + Importe_Devoluciones; e.g. 500, 300 and 50 give 250.
                // Returns are ignored while Importe_Pagos is null, so the result is then just
                // Importe.
                decimal resultado = this.Importe;

                if (Importe_Pagos != null)
                {
                    resultado -= (decimal)Importe_Pagos;

                    if (Importe_Devoluciones != null)
                    {
                        resultado += (decimal)Importe_Devoluciones;
                    }
                }

                return resultado;
            }
        }
        // -----------------
    }
}
