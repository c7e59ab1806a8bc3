using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Schema upgrade to version 1.1.6.4. Both columns are nullable, so rows already in the tables
    /// need no values.
    /// </summary>
    public class Scripts_Version_1164
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.4");
        public static Int64 G_LNG_VERSION = 1164;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT =
                                            @"IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='opcion' AND TABLE_NAME = 'MAE_TiposPagos'
)
 BEGIN
ALTER TABLE [MAE_TiposPagos]ADD[opcion] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='email' AND TABLE_NAME = 'MAE_Empleados'
)
 BEGIN
ALTER TABLE [MAE_Empleados]ADD[email] varchar(50) NULL
END
";
    }
}
