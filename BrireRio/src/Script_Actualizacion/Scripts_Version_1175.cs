using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Update 1.1.7.5. Its version number is higher than the 118x scripts, so these classes are not
    /// kept in version order here.
    /// </summary>
    public class Scripts_Version_1175
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.7.5");
        public static long G_LNG_VERSION = 1175;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The column is added only if INFORMATION_SCHEMA does not list it yet, so running the
        /// batch again does nothing.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='confidencial' AND TABLE_NAME = 'MAE_Empleados'
) BEGIN
 ALTER TABLE [MAE_Empleados]
ADD [confidencial] TEXT NULL
END
";

    }
}
