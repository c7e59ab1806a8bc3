using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Schema upgrade to version 1.1.6.5. It adds one nullable column, so existing terminals read
    /// NULL.
    /// </summary>
    public class Scripts_Version_1165
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.6.5");
        public static Int64 G_LNG_VERSION = 1165;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT =
                                            @"IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='permite_Arqueo' AND TABLE_NAME = 'HPV_Terminales'
)
 BEGIN
ALTER TABLE [HPV_Terminales]ADD[permite_Arqueo] bit NULL
END
";
    }
}
