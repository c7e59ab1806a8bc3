/*
 * Adds a nullable varchar(5) marcoLegalNacional column to CTP_Contratos, behind an
 * INFORMATION_SCHEMA test so a rerun leaves an existing column untouched.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
     class Scripts_Version_1375
    {
        public Scripts_Version_1375()
        {
        }


        public static System.Version G_VRS_VERSION = new System.Version("1.3.7.5");
        public static Int64 G_LNG_VERSION = 1375;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// NULL lets the column be added to a table that already has rows.
        /// </summary>
        public static String G_STR_SCRIPT =     "IF not exists ( " +
	                                            "    SELECT * " +
	                                            "    FROM INFORMATION_SCHEMA.COLUMNS " +
	                                            "    WHERE COLUMN_NAME='marcoLegalNacional' AND TABLE_NAME = 'CTP_Contratos' " +
                                            ") " +
                                            "BEGIN ALTER TABLE [CTP_Contratos]" +
                                            "ADD[marcoLegalNacional] varchar(5) NULL  END ";
    }
}
