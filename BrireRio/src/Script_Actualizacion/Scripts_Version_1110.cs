using Selsaro_Aplicacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1110
    {
        public Scripts_Version_1110()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.1.1.0");
        public static Int64 G_LNG_VERSION = 1110;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The INFORMATION_SCHEMA check skips the ALTER once the column exists, so running the
        /// script again does not fail.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='fechaBorrado' AND TABLE_NAME = 'MAE_Proveedores_CodigosArticuloProveedor'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Proveedores_CodigosArticuloProveedor]ADD[fechaBorrado] datetime NULL
                     END ";
    }
}
