namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1303
    {
        public Scripts_Version_1303()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.3");
        public static long G_LNG_VERSION = 1303;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// For each old column, if the new name already exists the old column is dropped along with
        /// its data; otherwise sp_rename renames it and the values carry over. When the old column
        /// is missing, the outer IF skips the pair, so a second run changes nothing.
        /// </summary>
        public static string G_STR_SCRIPT = 
"IF exists (" +
" " +
"    SELECT *" +
" " +
"    FROM INFORMATION_SCHEMA.COLUMNS" +
" " +
"    WHERE COLUMN_NAME='retencion_Valor' AND TABLE_NAME = 'COM_FacturasCabecera'" +
" " +
")" +
" BEGIN" +
" " +
"IF exists (" +
" " +
"    SELECT *" +
" " +
"    FROM INFORMATION_SCHEMA.COLUMNS" +
" " +
"    WHERE COLUMN_NAME='total_retencion' AND TABLE_NAME = 'COM_FacturasCabecera'" +
" " +
")" +
" BEGIN" +
" " +
" ALTER TABLE COM_FacturasCabecera DROP COLUMN [retencion_Valor]" +
" " +
"END" +
" " +
"ELSE BEGIN" +
" " +
" EXEC sp_RENAME 'COM_FacturasCabecera.retencion_Valor', 'total_retencion', 'COLUMN'" +
" " +
"END" +
" END" +
" " +
" IF exists (" +
" " +
"    SELECT *" +
" " +
"    FROM INFORMATION_SCHEMA.COLUMNS" +
" " +
"    WHERE COLUMN_NAME='retencion_Base' AND TABLE_NAME = 'COM_FacturasCabecera'" +
" " +
")" +
" BEGIN" +
" " +
" " +
"IF exists (" +
" " +
"    SELECT *" +
" " +
"    FROM INFORMATION_SCHEMA.COLUMNS" +
" " +
"    WHERE COLUMN_NAME='total_retencion_Base' AND TABLE_NAME = 'COM_FacturasCabecera'" +
" " +
")" +
" BEGIN" +
" " +
" ALTER TABLE COM_FacturasCabecera DROP COLUMN [retencion_Base]" +
" " +
"END" +
" " +
"ELSE BEGIN" +
" " +
" EXEC sp_RENAME 'COM_FacturasCabecera.retencion_Base', 'total_retencion_Base', 'COLUMN'" +
" " +
"" +
" " +
"END" +
" " +
" END ";
        
    }
}
