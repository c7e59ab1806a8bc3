using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_Pagos_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos: las de la fila de la bolsa (INTERNO_COM_Pagos_Bolsa_Listado_Modelo) y las suyas.
    /// </summary>
    public partial class INTERNO_COM_Pagos_Listado_Modelo : INTERNO_COM_Pagos_Bolsa_Listado_Modelo
    {
        public string observaciones { get; set; }
        public bool Bolsa { get; set; }
        /// <summary>Texto del estado de contabilidad (abierto, cerrado o volcado).</summary>
        public string Estado_Texto
        {
            get
            {
                if (estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) return Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO;
                if (estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO) return Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO;
                return Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
            }
        }
        /// <summary>Proveedor de la factura: código y razón social.</summary>
        public string FacturaCabecera_Proveedor { get { return FacturaCabecera_Proveedor_Codigo + " - " + FacturaCabecera_Proveedor_RazonSocial; } }
        /// <summary>Empresa de la factura: código y descripción.</summary>
        public string FacturaCabecera_Empresa { get { return FacturaCabecera_Empresa_Codigo + " - " + FacturaCabecera_Empresa_Descripcion; } }
    }
}
