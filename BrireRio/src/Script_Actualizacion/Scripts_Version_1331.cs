/*
 * Adds a nullable bit column limpiar to GTD_PlantillasDocumentosLineas, skipping the ALTER when
 * INFORMATION_SCHEMA.COLUMNS already lists it, so reruns change nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1331
    {
        public Scripts_Version_1331()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.3.3.1");
        public static long G_LNG_VERSION = 1331;
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        public static string G_STR_SCRIPT = @"IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='limpiar' AND TABLE_NAME = 'GTD_PlantillasDocumentosLineas'
)
BEGIN
	ALTER TABLE [GTD_PlantillasDocumentosLineas]ADD[limpiar] bit NULL 
END";
    }
}
