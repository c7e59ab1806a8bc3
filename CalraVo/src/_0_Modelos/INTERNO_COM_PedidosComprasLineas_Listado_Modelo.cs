/*
 * Extends a purchase-order line with display data for a listing: joined item, purchase/sale type,
 * warehouse, packaging and price-nomenclature captions, plus flags read from the base line's
 * fields. Each caption property joins a code and a description as "(code) description" and skips
 * any part that is null or blank. Nothing is stored by the getters; every value is recomputed on
 * each read from the settable properties and inherited columns. The reference properties (item tax
 * type, packaging and nomenclature models) are set by the caller and may stay null, which yields
 * an empty caption.
 */
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_PedidosComprasLineas_Listado_Modelo : COM_PedidosComprasLineas
    {
        // --------------------
        public string Articulo_Codigo { get; set; }

        /// <summary>
        /// Numeric form of Articulo_Codigo, e.g. "00125" gives 125. When Funciones.IsNumeric
        /// rejects the code, including null, the result is 0 rather than an error.
        /// </summary>
        public long Articulo_Codigo_Long
        {
            get
            {
                long resultado = 0;

                if (Funciones.IsNumeric(Articulo_Codigo))
                {
                    resultado = long.Parse(Articulo_Codigo);
                }

                return resultado;
            }
        }

        public string Articulo_Descripcion { get; set; }

        /// <summary>
        /// Example: code "A1" and description "Tornillo" give "(A1) Tornillo". Code alone gives
        /// "(A1) " with a trailing space, description alone gives the description, and neither
        /// gives "". Whitespace-only parts count as missing, but kept parts are not trimmed.
        /// </summary>
        public string Articulo
        {
            get
            {
                string resultado = "";

                if (Articulo_Codigo != null && Articulo_Codigo.Trim().Length > 0)
                    resultado = "(" + Articulo_Codigo + ") ";

                if (Articulo_Descripcion != null && Articulo_Descripcion.Trim().Length > 0)
                    resultado += Articulo_Descripcion;

                return resultado;
            }
        }

        public GEN_ImpuestosTipos Articulo_ImpuestoTipo { get; set; }

        public string Articulo_TipoTrazabilidad { get; set; }

        /// <summary>
        /// Maps the item's traceability code to its description by comparing it with the mandatory
        /// and optional codes in Variables. A null code or any code matching neither falls back to
        /// the no-traceability description.
        /// </summary>
        public string TipoTrazabilidad_Texto
        {
            get
            {
                string resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion;

                if (Articulo_TipoTrazabilidad != null)
                {
                    if (Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                    {
                        resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion;
                    }
                    else if (Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                    {
                        resultado = Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion;
                    }
                }

                return resultado;
            }
        }

        /// <summary>
        /// True whenever the line points to a parent line through idPedidoCompraLinea_Padre,
        /// whatever that parent is.
        /// </summary>
        public bool EnPromocion
        {
            get
            {
                bool resultado = false;

                if (idPedidoCompraLinea_Padre != null)
                {
                    resultado = true;
                }

                return resultado;
            }
        }

        public string TipoCompraVenta_Codigo { get; set; }

        public string TipoCompraVenta_Descripcion { get; set; }

        public string TipoCompraVenta_Opcion { get; set; }

        public System.Nullable<System.DateTime> TipoCompraVenta_FechaBorrado { get; set; }

        /// <summary>
        /// Same "(code) description" joining and blank handling as Articulo, applied to the
        /// purchase/sale type.
        /// </summary>
        public string TipoCompraVenta
        {
            get
            {
                string resultado = "";

                if (TipoCompraVenta_Codigo != null && TipoCompraVenta_Codigo.Trim().Length > 0)
                    resultado = "(" + TipoCompraVenta_Codigo + ") ";

                if (TipoCompraVenta_Descripcion != null && TipoCompraVenta_Descripcion.Trim().Length > 0)
                    resultado += TipoCompraVenta_Descripcion;

                return resultado;
            }
        }

        public string Almacen_Codigo { get; set; }

        public string Almacen_Descripcion { get; set; }

        public System.Nullable<System.DateTime> Almacen_FechaBorrado { get; set; }

        /// <summary>
        /// Same joining as Articulo, for the warehouse code and description.
        /// </summary>
        public string Almacen
        {
            get
            {
                string resultado = "";

                if (Almacen_Codigo != null && Almacen_Codigo.Trim().Length > 0)
                    resultado = "(" + Almacen_Codigo + ") ";

                if (Almacen_Descripcion != null && Almacen_Descripcion.Trim().Length > 0)
                    resultado += Almacen_Descripcion;

                return resultado;
            }
        }

        public MAE_Embalajes EmbalajePrincipal_Modelo { get; set; }

        /// <summary>
        /// Returns "" when no packaging model is attached; otherwise joins its codigo and
        /// descripcion as "(codigo) descripcion", skipping blank parts.
        /// </summary>
        public string EmbalajePrincipal
        {
            get
            {
                string resultado = "";

                if (EmbalajePrincipal_Modelo != null)
                {
                    if (EmbalajePrincipal_Modelo.codigo != null && EmbalajePrincipal_Modelo.codigo.Trim().Length > 0)
                        resultado = "(" + EmbalajePrincipal_Modelo.codigo + ") ";

                    if (EmbalajePrincipal_Modelo.descripcion != null && EmbalajePrincipal_Modelo.descripcion.Trim().Length > 0)
                        resultado += EmbalajePrincipal_Modelo.descripcion;
                }

                return resultado;
            }
        }

        public MAE_Embalajes EmbalajeRelacional_Modelo { get; set; }

        /// <summary>
        /// Same rule as EmbalajePrincipal, applied to the relational packaging model.
        /// </summary>
        public string EmbalajeRelacional
        {
            get
            {
                string resultado = "";

                if (EmbalajeRelacional_Modelo != null)
                {
                    if (EmbalajeRelacional_Modelo.codigo != null && EmbalajeRelacional_Modelo.codigo.Trim().Length > 0)
                        resultado = "(" + EmbalajeRelacional_Modelo.codigo + ") ";

                    if (EmbalajeRelacional_Modelo.descripcion != null && EmbalajeRelacional_Modelo.descripcion.Trim().Length > 0)
                        resultado += EmbalajeRelacional_Modelo.descripcion;
                }

                return resultado;
            }
        }

        public MAE_NomenclaturasPrecios NomenclaturaPrecio_Modelo { get; set; }

        /// <summary>
        /// Same rule as EmbalajePrincipal, applied to the price-nomenclature model.
        /// </summary>
        public string NomenclaturaPrecio
        {
            get
            {
                string resultado = "";

                if (NomenclaturaPrecio_Modelo != null)
                {
                    if (NomenclaturaPrecio_Modelo.codigo != null && NomenclaturaPrecio_Modelo.codigo.Trim().Length > 0)
                        resultado = "(" + NomenclaturaPrecio_Modelo.codigo + ") ";

                    if (NomenclaturaPrecio_Modelo.descripcion != null && NomenclaturaPrecio_Modelo.descripcion.Trim().Length > 0)
                        resultado += NomenclaturaPrecio_Modelo.descripcion;
                }

                return resultado;
            }
        }

        /// <summary>
        /// True only when segundaUnidad_Precio_Cantidad_SegundaUnidad equals exactly 1; null or any
        /// other value gives false.
        /// </summary>
        public bool PrecioPorSegundaUnidad
        {
            get
            {
                bool resultado = false;

                if (this.segundaUnidad_Precio_Cantidad_SegundaUnidad != null && this.segundaUnidad_Precio_Cantidad_SegundaUnidad == 1)
                {
                    resultado = true;
                }

                return resultado;
            }
        }
        // --------------------
    }
}
