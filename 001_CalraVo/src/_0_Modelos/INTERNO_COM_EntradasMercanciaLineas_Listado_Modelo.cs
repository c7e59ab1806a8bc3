using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_EntradasMercanciaLineas_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos; hereda la entidad COM_EntradasMercanciaLineas (sus columnas y relaciones).
    /// </summary>
    public partial class INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo : COM_EntradasMercanciaLineas
    {
        public string TipoCompraVenta_Codigo { get; set; }
        public string TipoCompraVenta_Descripcion { get; set; }
        public string TipoCompraVenta_Opcion { get; set; }
        public DateTime? TipoCompraVenta_FechaBorrado { get; set; }
        public string Articulo_Codigo { get; set; }
        public string Articulo_Descripcion { get; set; }
        public long? Articulo_ImpuestoTipo { get; set; }
        public string Articulo_TipoTrazabilidad { get; set; }
        public string Almacen_Codigo { get; set; }
        public string Almacen_Descripcion { get; set; }
        public MAE_Embalajes EmbalajePrincipal_Modelo { get; set; }
        public MAE_Embalajes EmbalajeRelacional_Modelo { get; set; }

        /// <summary>"(código) descripción" del embalaje, como en las líneas de pedido.</summary>
        public string EmbalajePrincipal
        {
            get { return Texto_Embalaje(EmbalajePrincipal_Modelo); }
        }

        public string EmbalajeRelacional
        {
            get { return Texto_Embalaje(EmbalajeRelacional_Modelo); }
        }

        private static string Texto_Embalaje(MAE_Embalajes _mdl_Embalaje)
        {
            string resultado = "";

            if (_mdl_Embalaje != null)
            {
                if (_mdl_Embalaje.codigo != null && _mdl_Embalaje.codigo.Trim().Length > 0)
                    resultado = "(" + _mdl_Embalaje.codigo + ") ";

                if (_mdl_Embalaje.descripcion != null && _mdl_Embalaje.descripcion.Trim().Length > 0)
                    resultado += _mdl_Embalaje.descripcion;
            }

            return resultado;
        }
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> EntradasMercanciaLineas_Trazabilidad_AUX { get; set; }
    }
}
