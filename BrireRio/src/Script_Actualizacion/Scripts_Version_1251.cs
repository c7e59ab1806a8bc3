using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1251
    {
        public Scripts_Version_1251()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.2.5.1");
        public static Int64 G_LNG_VERSION = 1251;
        public static Int32 G_INT_TIPO = 0; 
        /// <summary>
        /// Each column has its own IF not exists test against INFORMATION_SCHEMA.COLUMNS, so a
        /// rerun, or a database that already has some of the columns, only adds the missing ones.
        /// For example, if total_bruto and total already exist, only the other six are added. The
        /// test matches table and column names only, not the schema. decimal(18,2) keeps two
        /// decimals and up to 16 integer digits, and rows already in the table get NULL.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_bruto' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_bruto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoProntoPago' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_descuentoProntoPago] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalFactura' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_descuentoFinalFactura] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_baseImponible' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_baseImponible] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_impuesto' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_impuesto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_recargo' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_recargo] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total_descuentoFinalAlbaran] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[total] decimal(18,2) NULL   END ";

    }
}
