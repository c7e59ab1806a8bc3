/*
 * Holds version values and a SQL batch that adds a nullable esImagen bit column to GTD_Documentos
 * and to GTD_PlantillasDocumentosArchivos, each only when INFORMATION_SCHEMA.COLUMNS shows it is
 * missing.
 */
using System;
using System.Data.Entity;
using Selsaro_Aplicacion;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1314
    {
        /********************************************************************/
        /********                  VERSION: 1.3.1.4                   *******/
        /********                  FECHA: 15/03/2021                  *******/
        /********************************************************************/
        public Scripts_Version_1314() { }

        public static Version G_VRS_VERSION = new Version("1.3.1.4");     // Indicar la version del script
        public static long G_LNG_VERSION = 1314;                            // Indicar la version en formato longitud
        public static int G_INT_TIPO = 0;                                  // Tipo 0: Datos | 1: Estructura 
        /// <summary>
        /// Each table has its own check, so if one already has esImagen, only the other is altered.
        /// Existing rows get NULL in the new column, since it is declared NULL with no default.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='esImagen' AND TABLE_NAME = 'GTD_Documentos' ) BEGIN  ALTER TABLE [GTD_Documentos]ADD[esImagen] bit NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='esImagen' AND TABLE_NAME = 'GTD_PlantillasDocumentosArchivos' ) BEGIN  ALTER TABLE [GTD_PlantillasDocumentosArchivos]ADD[esImagen] bit NULL END ";
    }
}
