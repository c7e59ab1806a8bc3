namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1302
    {
        public Scripts_Version_1302()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.2");
        public static long G_LNG_VERSION = 1302;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The UPDATE must come before the ALTER, because NOT NULL fails while any row holds NULL;
        /// a row whose total is NULL would still make it fail. Once the column is NOT NULL,
        /// IS_NULLABLE reads 'NO', so a rerun skips both steps.
        /// </summary>
        public static string G_STR_SCRIPT = 
"IF exists (" +
"" +
"  SELECT *" +
"" +
"  FROM INFORMATION_SCHEMA.COLUMNS" +
"" +
"  WHERE COLUMN_NAME = 'total_Final' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' AND IS_NULLABLE = 'YES'" +
"" +
")" +
"BEGIN" +
" " +
"  UPDATE VTA_FacturasCabecera_Resumen SET total_Final=total" +
"" +
"  ALTER TABLE VTA_FacturasCabecera_Resumen ALTER COLUMN total_Final decimal(18,2) NOT null" +
" " +
"END" +
" " +
"IF exists (" +
"" +
"  SELECT *" +
"" +
"  FROM INFORMATION_SCHEMA.COLUMNS" +
"" +
"  WHERE COLUMN_NAME = 'total_Final' AND TABLE_NAME = 'VTA_FacturasCabecera' AND IS_NULLABLE = 'YES'" +
"" +
")" +
"BEGIN" +
" " +
"  UPDATE VTA_FacturasCabecera SET total_Final=total" +
"" +
"  ALTER TABLE VTA_FacturasCabecera ALTER COLUMN total_Final decimal(18,2) NOT null" +
" " +
"END";
        
    }
}
