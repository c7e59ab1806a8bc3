using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1326
    {
        public Scripts_Version_1326()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.3.2.6");
        public static long G_LNG_VERSION = 1326;
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        /// <summary>
        /// The IF exists guard checks INFORMATION_SCHEMA first, so a second run finds no column and
        /// does nothing.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='tipoAccion' AND TABLE_NAME = 'MYTS_Liquidaciones_VehiculosAsociados'
)
BEGIN
	ALTER TABLE MYTS_Liquidaciones_VehiculosAsociados DROP COLUMN [tipoAccion]
END";
    }
}
