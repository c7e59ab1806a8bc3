using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1393
    {

        public Scripts_Version_1393() { }

        public static Version G_VRS_VERSION = new Version("1.3.9.3");
        public static Int64 G_LNG_VERSION = 1393;
        public static Int32 G_INT_TIPO = 0;

        /// <summary>
        /// Fragments such as "]" + "ADD" + "[neto]" join with no spaces into
        /// "[HRM_TarifasLineas]ADD[neto]", which parses only because brackets delimit the names.
        /// The importe block tests NUMERIC_SCALE=2, so it runs only while the column has two
        /// decimals and is skipped once it is decimal(19,3).
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='neto' AND TABLE_NAME = 'HRM_TarifasLineas' ) BEGIN " +
            " ALTER TABLE [HRM_TarifasLineas]" +
            "ADD" +
            "[neto] bit NULL " +
            " END " +
        "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='importe' AND TABLE_NAME = 'HRM_TarifasLineas' AND NUMERIC_SCALE=2 ) BEGIN " +
            " ALTER TABLE [HRM_TarifasLineas] ALTER COLUMN [importe] decimal(19,3) NULL " +
            "END " +
        "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='conversionVolumen' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [conversionVolumen] " +
            "END " +
        "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='saltoEscala' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [saltoEscala] " +
            "END " +
        "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='conversionVolumen' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[conversionVolumen] decimal(19,2) NULL " +
            " END " +
        "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='saltoEscala' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[saltoEscala] varchar(1) NULL " +
            " END " +
        "";
    }
}
