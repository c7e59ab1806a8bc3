/*
 * Extends a due-payment record for a listing of grouped due payments, adding state text, paid and
 * returned amounts, the outstanding amount, a pending-state label, treasury and invoice captions,
 * and fiscal-year data. Importe_Pendiente is derived from the inherited importe and the two
 * optional amounts, and Pendiente is in turn chosen from Importe_Pendiente, so both follow any
 * change to those three values. Supplier, employee and company captions join a code and a name as
 * "(code) name" and skip blank parts. Members match the plain due-payment listing model in this
 * folder except for its Bolsa flag.
 */
using System;
using Selsaro_Aplicacion.General;
using CalraVo.General;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_Vencimientos_Bolsa_Listado_Modelo : COM_Vencimientos
    {
        // -----------------

        public string Estado_Texto
        {
            // Starts from the open-state text and replaces it only when estado equals the closed
            // or the posted code; any other value reads as open.
            get
            {
                string resultado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;

                if (estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    resultado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                }
                else if (estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    resultado = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO;
                }

                return resultado;
            }
        }

        /// <summary>
        /// Null means no returns or payments were loaded; a payment total is needed before returns
        /// are counted.
        /// </summary>
        public decimal? Importe_Devoluciones { get; set; }

        public decimal? Importe_Pagos { get; set; }

        public decimal Importe_Pendiente
        {
            get
            {
                // Outstanding = importe − payments + returns. Example: importe 100, payments 60,
                // returns 10 give 50. Returns are only added inside the payments branch, so with
                // payments null the result is importe even if returns are set.
                decimal resultado = this.importe;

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

        public string Pendiente
        {
            get
            {
                // Chooses the label from Importe_Pendiente: nonzero and equal to importe gives
                // total pending, 0 gives fully collected, below 0 gives over-collected, and
                // anything else, such as 40 of 100, stays partly pending. The order matters:
                // importe 0 with no payments gives 0 and so reads fully collected, not total
                // pending.
                string resultado = Variables_Compras.G_MDL_VENCIMIENTOS_PARTEPENDIENTE.Descripcion;

                if (Importe_Pendiente != 0 && this.importe == Importe_Pendiente)
                {
                    resultado = Variables_Compras.G_MDL_VENCIMIENTOS_TOTALPENDIENTE.Descripcion;
                }
                else if (Importe_Pendiente == 0)
                {
                    resultado = Variables_Compras.G_MDL_VENCIMIENTOS_TOTALCOBRADO.Descripcion;
                }
                else if (Importe_Pendiente < 0)
                {
                    resultado = Variables_Compras.G_MDL_VENCIMIENTOS_SOBRECOBRADO.Descripcion;
                }

                return resultado;
            }
        }

        public string Tesoreria_Codigo { get; set; }

        public string Tesoreria_Descripcion { get; set; }

        public System.Nullable<System.DateTime> Tesoreria_FechaBorrado { get; set; }

        /// <summary>
        /// Joins treasury code and description as "(code) description", skipping blank parts.
        /// </summary>
        public string Tesoreria
        {
            get
            {
                string resultado = "";

                if (Tesoreria_Codigo != null && Tesoreria_Codigo.Trim().Length > 0)
                    resultado = "(" + Tesoreria_Codigo + ") ";

                if (Tesoreria_Descripcion != null && Tesoreria_Descripcion.Trim().Length > 0)
                    resultado += Tesoreria_Descripcion;

                return resultado;
            }
        }

        // -----------------

        // -----------------
        // Muestra datos que vienen de la factura relacionada
        public string FacturaCabecera_NumeroFactura { get; set; }

        /// <summary>
        /// Invoice fields below are filled from the related invoice and are not derived here.
        /// </summary>
        public DateTime FacturaCabecera_Fecha { get; set; }

        public System.Nullable<long> idProveedor { get; set; }

        public string FacturaCabecera_Proveedor_Codigo { get; set; }

        public string FacturaCabecera_Proveedor_RazonSocial { get; set; }

        public System.Nullable<System.DateTime> FacturaCabecera_Proveedor_FechaBorrado { get; set; }

        /// <summary>
        /// Joins the invoice supplier's code and company name, e.g. "(P7) Aceros"; blank parts are
        /// omitted.
        /// </summary>
        public string FacturaCabecera_Proveedor
        {
            get
            {
                string resultado = "";

                if (FacturaCabecera_Proveedor_Codigo != null && FacturaCabecera_Proveedor_Codigo.Trim().Length > 0)
                    resultado = "(" + FacturaCabecera_Proveedor_Codigo + ") ";

                if (FacturaCabecera_Proveedor_RazonSocial != null && FacturaCabecera_Proveedor_RazonSocial.Trim().Length > 0)
                    resultado += FacturaCabecera_Proveedor_RazonSocial;

                return resultado;
            }
        }

        public System.Nullable<long> idEmpleado { get; set; }

        public string FacturaCabecera_Empleado_Codigo { get; set; }

        public string FacturaCabecera_Empleado_RazonSocial { get; set; }

        public System.Nullable<System.DateTime> FacturaCabecera_Empleado_FechaBorrado { get; set; }

        public string FacturaCabecera_Empleado
        {
            get
            {
                string resultado = "";

                if (FacturaCabecera_Empleado_Codigo != null && FacturaCabecera_Empleado_Codigo.Trim().Length > 0)
                    resultado = "(" + FacturaCabecera_Empleado_Codigo + ") ";

                if (FacturaCabecera_Empleado_RazonSocial != null && FacturaCabecera_Empleado_RazonSocial.Trim().Length > 0)
                    resultado += FacturaCabecera_Empleado_RazonSocial;

                return resultado;
            }
        }

        public System.Nullable<long> idEmpresa { get; set; }

        public string FacturaCabecera_Empresa_Codigo { get; set; }

        public string FacturaCabecera_Empresa_Descripcion { get; set; }

        public System.Nullable<System.DateTime> FacturaCabecera_Empresa_FechaBorrado { get; set; }

        /// <summary>
        /// Same joining rule for the invoice company code and description.
        /// </summary>
        public string FacturaCabecera_Empresa
        {
            get
            {
                string resultado = "";

                if (FacturaCabecera_Empresa_Codigo != null && FacturaCabecera_Empresa_Codigo.Trim().Length > 0)
                    resultado = "(" + FacturaCabecera_Empresa_Codigo + ") ";

                if (FacturaCabecera_Empresa_Descripcion != null && FacturaCabecera_Empresa_Descripcion.Trim().Length > 0)
                    resultado += FacturaCabecera_Empresa_Descripcion;

                return resultado;
            }
        }
        // -----------------

        // -----------------
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }

        /// <summary>
        /// Id of the attached fiscal year, or -1 when Ejercicios_Empresa is null, so callers can
        /// test for -1 rather than null.
        /// </summary>
        public long idEjercicio
        {
            get
            {
                long resultado = -1;

                if (Ejercicios_Empresa != null)
                {
                    resultado = Ejercicios_Empresa.id;
                }

                return resultado;
            }
        }

        /// <summary>
        /// Year text of the attached fiscal year, or "" when none is attached.
        /// </summary>
        public string Ejercicio
        {
            get
            {
                string resultado = "";

                if (Ejercicios_Empresa != null)
                {
                    resultado = Ejercicios_Empresa.anioControl;
                }

                return resultado;
            }
        }
        // -----------------
    }
}
