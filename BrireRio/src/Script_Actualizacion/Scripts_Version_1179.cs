using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1179
    {

        public static Version G_VRS_VERSION = new Version("1.1.7.9");
        public static long G_LNG_VERSION = 1179;
        public static int G_INT_TIPO = 0;
      
        /// <summary>
        /// Each block checks INFORMATION_SCHEMA.COLUMNS first, so a rerun skips existing columns.
        /// All new columns allow NULL, so existing rows need no default. The pieces join with no
        /// spaces around ADD, which only parses because the square brackets delimit the names.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'COM_FacturasCabecera_Resumen' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera_Resumen]" +
"ADD" +
"[retencion_Base] decimal(18,2) NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='retencion_Porcentaje' AND TABLE_NAME = 'COM_FacturasCabecera' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera]" +
"ADD" +
"[retencion_Porcentaje] decimal(18,2) NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'COM_FacturasCabecera' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera]" +
"ADD" +
"[retencion_Valor] decimal(18,2) NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'COM_FacturasCabecera' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera]" +
"ADD" +
"[retencion_Base] decimal(18,2) NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='proveedorAcreedor' AND TABLE_NAME = 'COM_FacturasCabecera' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera]" +
"ADD" +
"[proveedorAcreedor] bit NULL " +
" END " +
"IF not exists ( " +
"    SELECT * " +
"    FROM INFORMATION_SCHEMA.COLUMNS " +
"    WHERE COLUMN_NAME='numeroFacturaProveedor' AND TABLE_NAME = 'COM_FacturasCabecera' ) " +
"BEGIN " +
" ALTER TABLE [COM_FacturasCabecera]" +
"ADD" +
"[numeroFacturaProveedor] varchar(50) NULL " +
" END "

;


    }
}
