using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1252
    {
        public Scripts_Version_1252()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.2.5.2");
        public static Int64 G_LNG_VERSION = 1252;
        public static Int32 G_INT_TIPO = 0; 
        /// <summary>
        /// Eight independent guarded ALTER TABLE blocks run in sequence inside one string. A column
        /// is added only when INFORMATION_SCHEMA.COLUMNS has no row with that column name and table
        /// name. The new columns allow NULL, so existing rows get NULL rather than a computed
        /// value, and nothing in this batch fills them in. Running the batch a second time leaves
        /// the table unchanged.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_bruto' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_bruto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoProntoPago' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_descuentoProntoPago] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalFactura' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_descuentoFinalFactura] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_baseImponible' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_baseImponible] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_impuesto' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_impuesto] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_recargo' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_recargo] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total_descuentoFinalAlbaran] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[total] decimal(18,2) NULL   END ";

    }
}
