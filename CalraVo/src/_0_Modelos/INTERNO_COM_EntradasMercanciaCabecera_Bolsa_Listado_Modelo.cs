/*
 * Holds one row of the goods-receipt header listing (the bolsa variant, which the non-bolsa
 * listing model inherits) as Database.SqlQuery fills it. The row carries the header's dates,
 * discounts and totals, its relation ids, and for each relation the code, description and usually
 * a deletion date. Read-only properties then build the listing's display texts from those values,
 * and the exercise comes from Ejercicios_Empresa. Because they have no setter, they are recomputed
 * on every read and never stored.
 */
using System;
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_EntradasMercanciaCabecera_Bolsa_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo
    {
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public DateTime fecha { get; set; }
        /// <summary>
        /// fechaAlbaran is nullable while fecha is not, so only fecha is guaranteed on every row.
        /// </summary>
        public DateTime? fechaAlbaran { get; set; }
        public string guid { get; set; }
        public string estado { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public decimal? descuentoProntoPago { get; set; }
        public decimal? descuentoFinalFactura { get; set; }
        public string referencia { get; set; }
        public bool? recargo { get; set; }
        /// <summary>
        /// Every total is nullable; a header whose totals were never computed comes back with nulls
        /// here rather than zeros.
        /// </summary>
        public decimal? total { get; set; }
        public decimal? total_baseImponible { get; set; }
        public decimal? total_bruto { get; set; }
        public decimal? total_descuentoFinalFactura { get; set; }
        public decimal? total_descuentoProntoPago { get; set; }
        public decimal? total_impuesto { get; set; }
        public decimal? total_recargo { get; set; }
        /// <summary>
        /// Empresa, delegación, proveedor, moneda and impuesto ids are required (non-nullable).
        /// Empleado, predefinido and clave analítica are nullable, and their text columns may then
        /// be null too.
        /// </summary>
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idProveedor { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long? idEmpleado { get; set; }
        public long? idPredefinidoCabecera_EntradaMercancia { get; set; }
        public long? idClaveAnalitica { get; set; }
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        /// <summary>
        /// The proveedor brings both the razón social and the nombre comercial, and unlike the
        /// other relations it has no deletion-date column.
        /// </summary>
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_NombreComercial { get; set; }
        public string Moneda_Codigo { get; set; }
        public string Moneda_Descripcion { get; set; }
        public DateTime? Moneda_FechaBorrado { get; set; }
        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }
        public string Empleado_Codigo { get; set; }
        public string Empleado_Nombre { get; set; }
        public DateTime? Empleado_FechaBorrado { get; set; }
        public string PredefinidoCabeceraEntradaMercancia_Codigo { get; set; }
        public string PredefinidoCabeceraEntradaMercancia_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraEntradaMercancia_FechaBorrado { get; set; }
        public string ClaveAnalitica_Codigo { get; set; }
        public string ClaveAnalitica_Descripcion { get; set; }
        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }
        /// <summary>
        /// Read by idEjercicio and Ejercicio below. Null when nothing assigns it.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }

        #region Textos de las columnas del listado
        // Las columnas y filtros de ABS_Listado_COM_EntradasMercanciaCabecera y de su bolsa leen estos nombres: "(código) descripción"
        // de cada relación, el texto del estado y el ejercicio de la fecha (el filtro del ejercicio compara idEjercicio).
        public string Empresa { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Empresa_Codigo, Empresa_Descripcion); } }
        /// <summary>
        /// Each text goes through Relacionado of the payments listing model, so all these columns
        /// follow whatever format that method builds.
        /// </summary>
        public string Delegacion { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Delegacion_Codigo, Delegacion_Descripcion); } }
        public string Moneda { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Moneda_Codigo, Moneda_Descripcion); } }
        public string ImpuestoCabecera { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(ImpuestoCabecera_Codigo, ImpuestoCabecera_Descripcion); } }
        /// <summary>
        /// For the empleado, the name column plays the role of the description.
        /// </summary>
        public string Empleado { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Empleado_Codigo, Empleado_Nombre); } }
        public string PredefinidoCabeceraEntradaMercancia { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(PredefinidoCabeceraEntradaMercancia_Codigo, PredefinidoCabeceraEntradaMercancia_Descripcion); } }
        public string ClaveAnalitica { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(ClaveAnalitica_Codigo, ClaveAnalitica_Descripcion); } }

        /// <summary>
        /// Only two outcomes: the closed text when estado equals the closed code, otherwise the
        /// open text. Any other code, and null, shows as open.
        /// </summary>
        public string Estado_Texto
        {
            get
            {
                // The null test comes before Equals so that a row with a null estado does not
                // throw.
                return estado != null && estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) ? Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO : Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO;
            }
        }

        /// <summary>
        /// Non-nullable, so it returns -1 instead of null when Ejercicios_Empresa is not set. The
        /// listing's exercise filter sees that value for such rows.
        /// </summary>
        public long idEjercicio { get { return Ejercicios_Empresa != null ? Ejercicios_Empresa.id : -1; } }
        /// <summary>
        /// Empty text when there is no exercise.
        /// </summary>
        public string Ejercicio { get { return Ejercicios_Empresa != null ? Ejercicios_Empresa.anioControl : ""; } }
        #endregion
    }
}
