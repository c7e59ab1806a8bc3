/*
 * Holds each column name of one table as a string constant, so that SQL built elsewhere spells
 * every column the same way.
 */
namespace AlleMex._1_Datos
{
    /// <summary>
    /// Nombre de la tabla CTA_Modelo347Cabecera y de sus columnas, con los que CTA_Modelo347Cabecera_Datos escribe su SQL.
    /// </summary>
    internal static class ctCTA_Modelo347Cabecera
    {
        /// <summary>
        /// Being const, these values are copied into each call site at compile time, so renaming a
        /// column here takes effect only after the code that uses it is rebuilt.
        /// </summary>
        public const string ctID = "id";
        /// <summary>
        /// The table name sits among the column names, so callers must pick it by name.
        /// </summary>
        public const string ctNombreTabla = "CTA_Modelo347Cabecera";
        public const string ctIdEjercicio = "idEjercicio";
        public const string ctIdEmpresa = "idEmpresa";
        public const string ctCodigo = "codigo";
        public const string ctTipoSoporte = "tipoSoporte";
        public const string ctTelefono = "telefono";
        public const string ctContacto = "contacto";
        public const string ctJustificante = "justificante";
        public const string ctComplementaria = "complementaria";
        public const string ctSustitutiva = "sustitutiva";
        public const string ctJustificanteAnterior = "justificanteAnterior";
        public const string ctFecha = "fecha";
        public const string ctFechaDesde = "fechaDesde";
        public const string ctFechaHasta = "fechaHasta";
        public const string ctEstado = "estado";
        public const string ctNumeroOperaciones = "numeroOperaciones";
        public const string ctImporteOperaciones = "importeOperaciones";
        public const string ctNumeroInmuebles = "numeroInmuebles";
        public const string ctImporteInmuebles = "importeInmuebles";
        public const string ctLimiteTotalFacturas = "limiteTotalFacturas";
        public const string ctLimiteTotalCobros = "limiteTotalCobros";
        /// <summary>
        /// ctEjercicio and ctIdEjercicio hold different strings and so name two separate columns.
        /// </summary>
        public const string ctEjercicio = "ejercicio";
    }
}
