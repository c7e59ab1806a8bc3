// Stand-in for the host library Selsaro_Aplicacion: the models in which the host's sales, expense and payroll
// modules (Selsaro_Ventas, Selsaro_ControlGastos, Selsaro_Personal) hand a document to AlleMex for posting
// (Selsaro_Aplicacion.Modelos_Volcado): the document's row with the related rows the posting templates read.
using System;
using System.Collections.Generic;
using BrireRio;

namespace Selsaro_Aplicacion.Modelos_Volcado
{
    #region Compras (AlleMex's part of the common purchase models)

    /// <summary>A remittance line posts to its supplier's account: the supplier set, or else the
    /// supplier of the due date's invoice (AlleMex attaches the invoice to the due date before posting).</summary>
    public partial class INTERNO_COM_RemesasLinea_Volcado_Modelo
    {
        private MAE_Proveedores g_ent_Proveedor;

        public MAE_Proveedores Proveedor
        {
            get
            {
                if (g_ent_Proveedor != null) return g_ent_Proveedor;
                return Vencimiento != null && Vencimiento.COM_FacturasCabecera != null ? Vencimiento.COM_FacturasCabecera.MAE_Proveedores : null;
            }
            set { g_ent_Proveedor = value; }
        }
    }

    #endregion

    #region Ventas

    public class INTERNO_VTA_FacturasCabecera_Volcado_Modelo : VTA_FacturasCabecera
    {
    }

    public class INTERNO_VTA_Cobros_Volcado_Modelo : VTA_Cobros
    {
        public GEN_Delegaciones Delegacion { get; set; }
        public VTA_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Clientes Cliente { get; set; }
        public RALVAVEL_Socios Socio { get; set; }
    }

    public class INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo : VTA_CobrosAlbaranes
    {
        public GEN_Delegaciones Delegacion { get; set; }
        public MAE_Clientes Cliente { get; set; }
    }

    public class INTERNO_VTA_DevolucionesCobros_Volcado_Modelo : VTA_DevolucionesCobros
    {
        public VTA_Vencimientos Vencimiento { get; set; }
        public GEN_Delegaciones Delegacion { get; set; }
        public VTA_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Clientes Cliente { get; set; }
        public RALVAVEL_Socios Socio { get; set; }
    }

    public class INTERNO_VTA_RemesasCabecera_Volcado_Modelo : VTA_RemesasCabecera
    {
        public List<INTERNO_VTA_RemesasLinea_Volcado_Modelo> RemesaLineas { get; set; }
    }

    public class INTERNO_VTA_RemesasLinea_Volcado_Modelo : VTA_RemesasLinea
    {
        public GEN_Delegaciones Delegacion { get; set; }
        public VTA_FacturasCabecera FacturaCabecera { get; set; }
        public MAE_Clientes Cliente { get; set; }
        public RALVAVEL_Socios Socio { get; set; }
    }

    #endregion

    #region Control de gastos

    public class INTERNO_CTG_Anticipos_Volcado_Modelo : CTG_Anticipos
    {
    }

    public class INTERNO_CTG_GastosCabecera_Volcado_Modelo : CTG_GastosCabecera
    {
    }

    public class INTERNO_CTG_Pagos_Volcado_Modelo : CTG_Pagos
    {
    }

    #endregion

    #region Personal

    /// <summary>
    /// Nómina (la entidad PER_Nominas del modelo sólo tiene el id: los datos de la nómina vienen aquí).
    /// </summary>
    public class INTERNO_PER_Nominas_Volcado_Modelo : PER_Nominas
    {
        public long codigo { get; set; }
        public DateTime fecha { get; set; }
        public string concepto { get; set; }
        public string estado { get; set; }
        public decimal? bruto { get; set; }
        public decimal? retencionSeguridadSocial { get; set; }
        public decimal? retencionIRPF { get; set; }
        public decimal? anticipos { get; set; }
        public decimal? indemnizacion { get; set; }
        public decimal? dietasExentasIRPF { get; set; }
        public decimal? enEspecie { get; set; }
        public decimal? liquido { get; set; }
        public decimal? embargos { get; set; }
        public decimal? otrasRetenciones { get; set; }
        public decimal? importeSSAE { get; set; }
        public GEN_Delegaciones GEN_Delegaciones { get; set; }
        public MAE_Empleados MAE_Empleados { get; set; }
    }

    public class INTERNO_PER_NominasPagos_Volcado_Modelo : PER_NominasPagos
    {
        public long codigo { get; set; }
        public DateTime fecha { get; set; }
        public decimal importe { get; set; }
        public string observaciones { get; set; }
        public string estado { get; set; }
        public INTERNO_PER_Nominas_Volcado_Modelo Nomina { get; set; }
        public MAE_Empleados Empleado { get; set; }
        public MAE_Tesorerias MAE_Tesorerias { get; set; }
    }

    public class INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo : PER_NominasRemesasCabecera
    {
        public long codigo { get; set; }
        public DateTime fecha { get; set; }
        public DateTime? fechaContable { get; set; }
        public DateTime? fechaPagos { get; set; }
        public DateTime? fechaEnvioFichero { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public MAE_Tesorerias MAE_Tesorerias { get; set; }
        public List<INTERNO_PER_NominasRemesasLinea_Volcado_Modelo> RemesaLineas { get; set; }
    }

    public class INTERNO_PER_NominasRemesasLinea_Volcado_Modelo : PER_NominasRemesasLinea
    {
        public decimal importe { get; set; }
        public INTERNO_PER_Nominas_Volcado_Modelo Nominas { get; set; }
    }

    #endregion
}
