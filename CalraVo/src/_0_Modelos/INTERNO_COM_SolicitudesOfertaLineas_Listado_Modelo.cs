/*
 * Extends a request-for-offer line with display data for a listing: item code and description,
 * warehouse, packaging and price-nomenclature captions, a promotion flag, a second-unit price flag
 * and a non-null discount. Captions follow one rule, "(code) description", where any null or blank
 * part is left out. Every computed property is a getter over settable or inherited fields, so
 * results change as soon as those fields do. Model references may be null, which yields an empty
 * caption.
 */
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo : COM_SolicitudesOfertaLineas
    {
        // -------------------
        public string Articulo_Codigo { get; set; }

        /// <summary>
        /// Returns the item code as a number, e.g. "042" gives 42; any code that
        /// Funciones.IsNumeric rejects, including null, gives 0.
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

        public GEN_ImpuestosTipos Articulo_ImpuestoTipo { get; set; }

        /// <summary>
        /// True whenever idSolicitudOfertaLinea_Padre holds a value, marking a line hung from a
        /// parent line.
        /// </summary>
        public bool EnPromocion
        {
            get
            {
                bool resultado = false;

                if (idSolicitudOfertaLinea_Padre != null)
                {
                    resultado = true;
                }

                return resultado;
            }
        }

        public string Almacen_Codigo { get; set; }

        public string Almacen_Descripcion { get; set; }

        public System.Nullable<System.DateTime> Almacen_FechaBorrado { get; set; }

        /// <summary>
        /// Example: code "M01" and description "Central" give "(M01) Central"; code alone keeps the
        /// trailing space, and both blank give "".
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
        /// Empty when no packaging model is attached; otherwise its codigo and descripcion joined
        /// as "(codigo) descripcion".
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
        /// Same rule as EmbalajePrincipal, for the relational packaging model.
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
        /// Same rule as EmbalajePrincipal, for the price-nomenclature model.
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
        /// True only when segundaUnidad_Precio_Cantidad_SegundaUnidad is exactly 1; null or any
        /// other value is false.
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

        /// <summary>
        /// Gives descuentoGeneral as a plain decimal, so null reads as 0 and grids always receive a
        /// number.
        /// </summary>
        public decimal Descuento
        {
            get
            {
                decimal resultado = 0m;

                if (descuentoGeneral != null)
                {
                    resultado = (decimal)descuentoGeneral;
                }

                return resultado;
            }
        }
        // -------------------
    }
}
