using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Update step for version 1.2.5.3. It adds the breakdown totals to delivery note and invoice
    /// headers.
    /// </summary>
    internal class Scripts_Version_1253
    {
        public Scripts_Version_1253()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.2.5.3");
        public static Int64 G_LNG_VERSION = 1253;
        public static Int32 G_INT_TIPO = 0; 
        /// <summary>
        /// Each column is added only if INFORMATION_SCHEMA does not list it yet, so running the
        /// script again is harmless. All columns are decimal(18,2) NULL, so existing rows get NULL
        /// rather than a computed amount. A value therefore keeps at most 16 digits before the
        /// point and 2 after it, for example 9999999999999999.99. Delivery notes get
        /// total_descuentoFinalAlbaran. Invoices get total_descuentoProntoPago and
        /// total_descuentoFinalFactura instead.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_bruto' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[total_bruto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_baseImponible' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[total_baseImponible] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_impuesto' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[total_impuesto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_recargo' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[total_recargo] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_AlbaranesCabecera' )  BEGIN  ALTER TABLE [VTA_AlbaranesCabecera]ADD[total_descuentoFinalAlbaran] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_bruto' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_bruto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoProntoPago' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_descuentoProntoPago] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalFactura' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_descuentoFinalFactura] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_baseImponible' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_baseImponible] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_impuesto' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_impuesto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_recargo' AND TABLE_NAME = 'VTA_FacturasCabecera' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera]ADD[total_recargo] decimal(18,2) NULL   END ";

    }
}
