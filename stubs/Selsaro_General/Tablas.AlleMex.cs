// Stand-in for the host library Selsaro_General: Tablas and Tablas_Campos, the names of the database tables and
// columns, which the data classes use to write their SQL (each constant holds its own name).
namespace Selsaro_General
{
    public static class Tablas
    {
        public const string CTA_Modelo347Lineas = "CTA_Modelo347Lineas";
        public const string GEN_Paises = "GEN_Paises";
        public const string GEN_Provincias = "GEN_Provincias";
        public const string MAE_Clientes = "MAE_Clientes";
        public const string MAE_Proveedores = "MAE_Proveedores";
    }

    public static class Tablas_Campos
    {
        public const string arrendamientoLocal = "arrendamientoLocal";
        public const string claveOperacion = "claveOperacion";
        public const string codigo = "codigo";
        public const string codigoPais = "codigoPais";
        public const string codigoProvincia = "codigoProvincia";
        public const string codigo_ISO2D = "codigo_ISO2D";
        public const string depositoNoAduanero = "depositoNoAduanero";
        public const string descripcion = "descripcion";
        public const string ejercicioCobro = "ejercicioCobro";
        public const string fechaBorrado = "fechaBorrado";
        public const string id = "id";
        public const string idCliente = "idCliente";
        public const string idModelo347Cabecera = "idModelo347Cabecera";
        public const string idProveedor = "idProveedor";
        public const string importeCobroMetalico = "importeCobroMetalico";
        public const string importeCriterioCaja = "importeCriterioCaja";
        public const string importeOperaciones = "importeOperaciones";
        public const string importeTransmisiones = "importeTransmisiones";
        public const string importeTransmisiones1 = "importeTransmisiones1";
        public const string importeTransmisiones2 = "importeTransmisiones2";
        public const string importeTransmisiones3 = "importeTransmisiones3";
        public const string importeTransmisiones4 = "importeTransmisiones4";
        public const string importeTrimestre1 = "importeTrimestre1";
        public const string importeTrimestre2 = "importeTrimestre2";
        public const string importeTrimestre3 = "importeTrimestre3";
        public const string importeTrimestre4 = "importeTrimestre4";
        public const string inversionSujetoPasivo = "inversionSujetoPasivo";
        public const string nifDeclarado = "nifDeclarado";
        public const string nifOperadorComunitario = "nifOperadorComunitario";
        public const string nifRepresentanteLegal = "nifRepresentanteLegal";
        public const string operacionCriterioCaja = "operacionCriterioCaja";
        public const string operacionSeguro = "operacionSeguro";
        public const string razonSocial = "razonSocial";
        public const string tipoHoja = "tipoHoja";
    }
}
