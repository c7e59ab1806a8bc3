/*
 * Adds route 14 to INF_Rutas when that table exists and has no row with id 14. The id and codigo
 * are both given explicitly. A rerun finds id 14 and inserts nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1437
    {
        public Scripts_Version_1437()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.3.7");
        public static long G_LNG_VERSION = 1437;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The @ prefix keeps each backslash in the path literal as a single character.
        /// </summary>
        public static string G_STR_SCRIPT = @"
            IF (exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.TABLES
                        WHERE TABLE_NAME = 'INF_Rutas'
                    )
	            ) AND 
	            (not exists 
		            (
                        SELECT * 
                        FROM INF_Rutas
                        WHERE id = 14
                    )
	            )
            BEGIN
                  INSERT INTO INF_Rutas(id, codigo, descripcion, rutaFichero, nombreFichero) VALUES (14, 14, 'Ruta fichero ASCII', 'C:\Pruebas\ASCII', 'ASCII[tipoModelo]_[fecha][hora]')
            END";

    }
}
