using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1173
    {
        public static Version G_VRS_VERSION = new Version("1.1.7.3");
        public static long G_LNG_VERSION = 1173;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The foreign key is dropped before its column because SQL Server refuses to drop a column
        /// that a constraint depends on. Every drop here discards the data those columns hold.
        /// </summary>
        public static string G_STR_SCRIPT =
       @"IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='idRelacionClienteProveedor' AND TABLE_NAME = 'VTA_FacturasCabecera' ) 
         BEGIN 
            ALTER TABLE VTA_FacturasCabecera DROP CONSTRAINT[FK_VTA_FacturasCabecera_SRV_Relacion_ClienteProveedor] 
            ALTER TABLE VTA_FacturasCabecera DROP COLUMN [idRelacionClienteProveedor] 
         END

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='numeroDocumentoManual' AND TABLE_NAME = 'VTA_FacturasCabecera_Anexos' ) 
         BEGIN 
            ALTER TABLE VTA_FacturasCabecera_Anexos DROP COLUMN [numeroDocumentoManual] 
         END

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='identicket' AND TABLE_NAME = 'VTA_FacturasCabecera_Anexos' ) 
         BEGIN 
            ALTER TABLE VTA_FacturasCabecera_Anexos DROP COLUMN [identicket] 
         END 

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='seccion' AND TABLE_NAME = 'VTA_FacturasCabecera_Anexos' ) 
         BEGIN 
            ALTER TABLE VTA_FacturasCabecera_Anexos DROP COLUMN [seccion] 
         END 

         IF exists (   
            SELECT * 
            FROM INFORMATION_SCHEMA.COLUMNS 
            WHERE COLUMN_NAME='departamento' AND TABLE_NAME = 'VTA_FacturasCabecera_Anexos' ) 
         BEGIN 
            ALTER TABLE VTA_FacturasCabecera_Anexos DROP COLUMN [departamento] 
         END 

            ";
    }
}
