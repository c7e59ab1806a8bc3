namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1305
    {
        public Scripts_Version_1305()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.5");
        public static long G_LNG_VERSION = 1305;
        public static int G_INT_TIPO = 0;

        public static string G_STR_SCRIPT = 
"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'GEN_EntidadesBancarias' AND CHARACTER_MAXIMUM_LENGTH=150 )" +
" BEGIN " +
"  ALTER TABLE [GEN_EntidadesBancarias]ALTER COLUMN[descripcion] varchar(200) NOT NULL" +
" END ";
        
    }
}
