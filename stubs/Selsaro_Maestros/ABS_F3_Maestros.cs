// Stand-in for the host's sibling module Selsaro_Maestros: the ABS_F3 of its MAE_* options and of the GEN_* options it
// serves, i.e. the fields of their records that an F3 look-up control shows (code, description, deletion date, auxiliary data).
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public class ABS_F3_MAE_Proveedores : ABS_F3
    {
        public override string NOMBRE_CAMPO_DESCRIPCION() { return "razonSocial"; }
    }

    public class ABS_F3_MAE_Empleados : ABS_F3
    {
        public override string NOMBRE_CAMPO_DESCRIPCION() { return "nombre"; }
    }

    public class ABS_F3_MAE_Codigo_Descripcion : ABS_F3
    {
    }

    public class ABS_F3_MAE_CuentasBancariasSEPA_Pagos : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "iban"; }
    }

    public class ABS_F3_MAE_Proveedores_CodigosArticuloProveedor : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "codigoArticuloProveedor"; }
        public override string NOMBRE_CAMPO_DESCRIPCION() { return "codigoArticuloProveedor"; }
    }

    /// <summary>Lote: el código es el lote y el dato auxiliar 1 si tiene existencias.</summary>
    public class ABS_F3_MAE_Articulos_Trazabilidad : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "lote"; }
        public override string NOMBRE_CAMPO_DESCRIPCION() { return "observaciones"; }
        public override string NOMBRE_CAMPO_DATOSAUXILIARES_1() { return "tieneStock"; }
    }

    public class ABS_F3_GEN_Monedas : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "moneda"; }
    }

    public class ABS_F3_GEN_Paises : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "codigo_ISO2D"; }
    }

    public class ABS_F3_GEN_Municipios : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "codigoINE"; }
    }

    public class ABS_F3_GEN_EjerciciosActivos_Empresa : ABS_F3
    {
        public override string NOMBRE_CAMPO_CODIGO() { return "anioControl"; }
    }
}
