/*
 * Holds a SQL batch that changes the schema, along with its version values, as static fields. The
 * batch drops obsolete columns from MAE_Clientes and VTA_FacturasCabecera and adds a nullable
 * criterioCaja flag to MAE_Clientes. It also merges two older declaration flags into columns named
 * noDeclararModelosOficiales. Every step checks INFORMATION_SCHEMA.COLUMNS first, so running the
 * batch again on an updated database changes nothing.
 */
using System;
using System.Data.Entity;
using Selsaro_Aplicacion;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1312
    {
        /********************************************************************/
        /********                  VERSION: 1.3.1.2                   *******/
        /********                  FECHA: 26/02/2021                  *******/
        /********************************************************************/
        public Scripts_Version_1312() { }

        public static Version G_VRS_VERSION = new Version("1.3.1.2");     // Indicar la version del script
        public static long G_LNG_VERSION = 1312;                            // Indicar la version en formato longitud
        public static int G_INT_TIPO = 0;                                  // Tipo 0: Datos | 1: Estructura 
        /// <summary>
        /// The four drops and the add each test only their own column, so a partly updated table is
        /// finished without errors. For each legacy flag, if noDeclararModelosOficiales already
        /// exists, the old column is dropped and its values are lost; otherwise sp_RENAME turns the
        /// old column into noDeclararModelosOficiales and keeps its data. Example: a
        /// VTA_FacturasCabecera that has only noDeclararModelo190 gets it renamed, while a
        /// MAE_Clientes that has both noModelo347 and noDeclararModelosOficiales simply loses
        /// noModelo347.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tipoVenta' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN  ALTER TABLE MAE_Clientes DROP COLUMN [tipoVenta] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='facturaAduana' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [facturaAduana] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='bienesInversion' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [bienesInversion] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='gasto' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [gasto] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='clienteArrendamiento' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [clienteArrendamiento] END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='criterioCaja' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN  ALTER TABLE [MAE_Clientes]ADD[criterioCaja] bit NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='noDeclararModelo190' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='noDeclararModelosOficiales' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [noDeclararModelo190] END  ELSE BEGIN  EXEC sp_RENAME 'VTA_FacturasCabecera.noDeclararModelo190', 'noDeclararModelosOficiales', 'COLUMN' END END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='noModelo347' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='noDeclararModelosOficiales' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN  ALTER TABLE MAE_Clientes DROP COLUMN [noModelo347] END  ELSE BEGIN  EXEC sp_RENAME 'MAE_Clientes.noModelo347', 'noDeclararModelosOficiales', 'COLUMN' END END ";
    }
}
