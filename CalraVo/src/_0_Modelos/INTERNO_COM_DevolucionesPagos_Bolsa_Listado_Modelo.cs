/*
 * Holds one row of the payment-return listing as Database.SqlQuery fills it: the return's own
 * columns, the ids of its relations, and for each relation the code, description and deletion date
 * brought in by the same query. The read-only properties at the end have no setter, so they are
 * computed on every read from those stored values and give the listing its display columns. The
 * exercise columns come from Ejercicios_Empresa instead, which only matches a column if the query
 * returns one of that name; while it is null, idEjercicio is null and Ejercicio is empty.
 * Estado_Texto shows the closed or dumped text for those two codes and the open text for any other
 * state, null included.
 */
using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_DevolucionesPagos_Bolsa_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_COM_DevolucionesPagos_Bolsa_Listado_Modelo
    {
        /// <summary>
        /// id, codigo, idPago, fecha, importe, idProveedor and idEmpresa are non-nullable, so
        /// SqlQuery cannot store a NULL coming back in any of these columns; the nullable ones may
        /// come back empty.
        /// </summary>
        public long id { get; set; }
        public long codigo { get; set; }
        public long idPago { get; set; }
        public DateTime fecha { get; set; }
        public long? idTesoreria { get; set; }
        public decimal? comision { get; set; }
        public decimal? correo { get; set; }
        public decimal? porcentajeComision { get; set; }
        public decimal? importeComision { get; set; }
        public string observaciones { get; set; }
        public long? idClaveAnalitica { get; set; }
        public long? idPredefinidoCabecera_DevolucionPago { get; set; }
        public decimal importe { get; set; }
        public string estado { get; set; }
        public long idProveedor { get; set; }
        public long idEmpresa { get; set; }
        public long? idVencimiento { get; set; }
        public string Tesoreria_Codigo { get; set; }
        public string Tesoreria_Descripcion { get; set; }
        public DateTime? Tesoreria_FechaBorrado { get; set; }
        public long? Vencimiento_Codigo { get; set; }
        public string Vencimiento_Descripcion { get; set; }
        public DateTime? Vencimiento_FechaBorrado { get; set; }
        public string ClaveAnalitica_Codigo { get; set; }
        public string ClaveAnalitica_Descripcion { get; set; }
        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }
        public string PredefinidoCabecera_Pago_Codigo { get; set; }
        public string PredefinidoCabecera_Pago_Descripcion { get; set; }
        public DateTime? PredefinidoCabecera_Pago_FechaBorrado { get; set; }
        /// <summary>
        /// These describe the purchase invoice the return belongs to. FacturaCabecera_Fecha is a
        /// non-nullable DateTime, unlike the deletion dates next to it.
        /// </summary>
        public string FacturaCabecera_Proveedor_Codigo { get; set; }
        public string FacturaCabecera_Proveedor_RazonSocial { get; set; }
        public DateTime? FacturaCabecera_Proveedor_FechaBorrado { get; set; }
        public string FacturaCabecera_Empresa_Codigo { get; set; }
        public string FacturaCabecera_Empresa_Descripcion { get; set; }
        public DateTime? FacturaCabecera_Empresa_FechaBorrado { get; set; }
        public string FacturaCabecera_NumeroFactura { get; set; }
        public DateTime FacturaCabecera_Fecha { get; set; }
        /// <summary>
        /// Pago_Importe and Pago_Codigo are nullable, so a row can come without payment data.
        /// </summary>
        public decimal? Pago_Importe { get; set; }
        public long? Pago_Codigo { get; set; }
        /// <summary>
        /// Source of the idEjercicio and Ejercicio columns.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        /// <summary>Ejercicio de la empresa de la fila: el filtro del ejercicio del listado compara idEjercicio.</summary>
        public long? idEjercicio { get { return Ejercicios_Empresa?.id; } }
        // Columnas de los listados: textos del estado y de las relaciones ("(código) descripción").
        public string Estado_Texto { get { return estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO ? Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO : estado == Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO ? Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO : Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO; } }
        /// <summary>
        /// Joins code and name with " - " directly instead of through Relacionado. C# concatenation
        /// turns null into an empty string, so code "P01" with a null name gives "P01 - ", and both
        /// null give " - ".
        /// </summary>
        public string FacturaCabecera_Proveedor { get { return FacturaCabecera_Proveedor_Codigo + " - " + FacturaCabecera_Proveedor_RazonSocial; } }
        public string FacturaCabecera_Empresa { get { return FacturaCabecera_Empresa_Codigo + " - " + FacturaCabecera_Empresa_Descripcion; } }
        /// <summary>
        /// These four delegate the code and description text to Relacionado of the payments listing
        /// model, so changing that method changes these columns too. Vencimiento passes a nullable
        /// long code where the others pass strings.
        /// </summary>
        public string Tesoreria { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Tesoreria_Codigo, Tesoreria_Descripcion); } }
        public string Vencimiento { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Vencimiento_Codigo, Vencimiento_Descripcion); } }
        public string ClaveAnalitica { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(ClaveAnalitica_Codigo, ClaveAnalitica_Descripcion); } }
        public string PredefinidoCabecera_Pago { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(PredefinidoCabecera_Pago_Codigo, PredefinidoCabecera_Pago_Descripcion); } }
        /// <summary>
        /// The ?. and ?? operators give "" both when Ejercicios_Empresa is null and when its
        /// anioControl is null.
        /// </summary>
        public string Ejercicio { get { return Ejercicios_Empresa?.anioControl ?? ""; } }
    }
}
