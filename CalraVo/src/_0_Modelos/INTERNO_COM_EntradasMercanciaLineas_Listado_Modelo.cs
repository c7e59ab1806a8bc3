/*
 * Holds one goods-receipt line as Database.SqlQuery fills it, on top of the inherited
 * COM_EntradasMercanciaLineas columns, plus the codes and descriptions of its sale/purchase type,
 * article and warehouse. The packaging models and the traceability rows are object properties, so
 * they stay null unless some code assigns them. Read-only properties turn all of this into listing
 * texts. The traceability state compares the summed traced quantity with the line's cantidad, so
 * it depends on EntradasMercanciaLineas_Trazabilidad_AUX being loaded first. Two private helpers
 * build the "(code) description" texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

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
        /// <summary>
        /// Compared against the obligatory and optional traceability codes below. Null or any other
        /// value counts as no traceability.
        /// </summary>
        public string Articulo_TipoTrazabilidad { get; set; }
        public string Almacen_Codigo { get; set; }
        public string Almacen_Descripcion { get; set; }
        /// <summary>
        /// Null packaging gives an empty text in EmbalajePrincipal and EmbalajeRelacional.
        /// </summary>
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

        /// <summary>
        /// Code "E1" with description "Caja" gives "(E1) Caja". Code only gives "(E1) " with its
        /// trailing space, description only gives "Caja", and null or blank parts give "". Parts
        /// are tested with Trim but added untrimmed.
        /// </summary>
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
        /// <summary>
        /// Summed by EstadoTrazabilidad. A null list counts as zero traced quantity.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> EntradasMercanciaLineas_Trazabilidad_AUX { get; set; }

        /// <summary>Línea hija de otra (promoción), como en las líneas de pedido.</summary>
        public bool EnPromocion
        {
            // idEntradaMercanciaLinea_Padre comes from the inherited entity; any value marks the
            // line as the child of another line.
            get { return idEntradaMercanciaLinea_Padre != null; }
        }

        public string TipoCompraVenta
        {
            // Same rules as Texto_Embalaje, but applied to plain strings.
            get { return Texto_CodigoDescripcion(TipoCompraVenta_Codigo, TipoCompraVenta_Descripcion); }
        }

        public string Almacen
        {
            get { return Texto_CodigoDescripcion(Almacen_Codigo, Almacen_Descripcion); }
        }

        /// <summary>
        /// True only when the inherited field holds exactly 1. Null or any other value gives false.
        /// </summary>
        public bool PrecioPorSegundaUnidad
        {
            get { return segundaUnidad_Precio_Cantidad_SegundaUnidad != null && segundaUnidad_Precio_Cantidad_SegundaUnidad == 1; }
        }

        public string TipoTrazabilidad_Texto
        {
            get
            {
                // Starts from the no-traceability text and only replaces it on an exact match with
                // a known code.
                string resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion;

                if (Articulo_TipoTrazabilidad != null)
                {
                    // string.Equals is case-sensitive, so a code that differs only in case falls
                    // back to no traceability.
                    if (Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                        resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion;
                    else if (Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                        resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion;
                }

                return resultado;
            }
        }

        /// <summary>
        /// Cantidad trazada (suma de las filas de trazabilidad de la línea) frente a la cantidad de la línea:
        /// nada si el artículo no lleva trazabilidad, vacío sin cantidad trazada, sin completar si es menor,
        /// correcto si es igual, sobrepasado si es mayor.
        /// </summary>
        public string EstadoTrazabilidad
        {
            get
            {
                // Lines whose article has no obligatory or optional traceability show the "nada"
                // state and never look at the traced quantities.
                if (Articulo_TipoTrazabilidad == null || !(Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo) || Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo)))
                    return Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_NADA.Descripcion;

                // With cantidad 10: rows of 4 and 6 sum to 10 and give correcto, a single row of 4
                // gives sin completar, and 12 gives sobrepasado.
                decimal decTotalTrazas = EntradasMercanciaLineas_Trazabilidad_AUX != null ? EntradasMercanciaLineas_Trazabilidad_AUX.Sum(m => m.cantidad) : 0;

                // Tested first, so a sum of zero shows vacío even when the line's cantidad is also
                // zero.
                if (decTotalTrazas == 0)
                    return Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_VACIO.Descripcion;
                if (decTotalTrazas < cantidad)
                    return Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SINCOMPLETAR.Descripcion;
                if (decTotalTrazas == cantidad)
                    return Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_CORRECTO.Descripcion;
                return Variables.G_MDL_TIPOSESTADOSLINEATRAZABILIDAD_SOBREPASADO.Descripcion;
            }
        }

        /// <summary>
        /// Keeps the same order and spacing as the packaging texts, so all "(code) description"
        /// columns of the line read alike.
        /// </summary>
        private static string Texto_CodigoDescripcion(string _str_Codigo, string _str_Descripcion)
        {
            string resultado = "";

            if (_str_Codigo != null && _str_Codigo.Trim().Length > 0)
                resultado = "(" + _str_Codigo + ") ";

            if (_str_Descripcion != null && _str_Descripcion.Trim().Length > 0)
                resultado += _str_Descripcion;

            return resultado;
        }
    }
}
