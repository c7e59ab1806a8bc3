using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Update step for version 1.2.5.0. It adds document template fields.
    /// </summary>
    internal class Scripts_Version_1250
    {
        public Scripts_Version_1250()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.2.5.0");
        public static Int64 G_LNG_VERSION = 1250;
        public static Int32 G_INT_TIPO = 0; 
        /// <summary>
        /// Both ALTERs are skipped when the column already exists.
        /// posicionDocumento_CabeceraPieOtra is declared NOT NULL with a default of 0.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='posicionDocumento_CabeceraPieOtra' AND TABLE_NAME = 'GTD_Documentos_BusquedaEtiquetas' )  BEGIN  ALTER TABLE [GTD_Documentos_BusquedaEtiquetas]ADD[posicionDocumento_CabeceraPieOtra] int NOT NULL DEFAULT 0   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='nombreFicheroPorDefecto' AND TABLE_NAME = 'GTD_PlantillasDocumentosCabecera' )  BEGIN  ALTER TABLE [GTD_PlantillasDocumentosCabecera]ADD[nombreFicheroPorDefecto] varchar(500) NULL   END ";

    }
}
