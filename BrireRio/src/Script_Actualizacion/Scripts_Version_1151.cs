using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1151
    {
        public Scripts_Version_1151() { }

        public static System.Version G_VRS_VERSION = new Version("1.1.5.1");
        public static long G_LNG_VERSION = 1151;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each sp_rename is guarded on the old name, so a rerun after the rename skips it; if both
        /// the old and the new column exist, the rename fails. The added columns are nullable
        /// decimal(18,2), so existing rows get NULL rather than zero, and code that reads them must
        /// handle NULL. The _Valor columns sit on the summary tables, which look like they hold the
        /// computed amount, while the header tables hold the discount itself.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoOtro' AND TABLE_NAME = 'MAE_Clientes' )    BEGIN     EXEC sp_rename 'MAE_Clientes.descuentoOtro', 'descuentoFinalAlbaran', 'COLUMN' END 
IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinFactura' AND TABLE_NAME = 'MAE_Clientes' )    BEGIN     EXEC sp_rename 'MAE_Clientes.descuentoFinFactura', 'descuentoFinalFactura', 'COLUMN' END 
IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idImpuestosCabecera' AND TABLE_NAME = 'MAE_Clientes' )    BEGIN     EXEC sp_rename 'MAE_Clientes.idImpuestosCabecera', 'idImpuestoCabecera', 'COLUMN' END 
IF not exists (    SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_PresupuestosCabecera' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera]ADD[descuentoFinalAlbaran] decimal(18,2) NULL END 
IF not exists (    SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran_Valor' AND TABLE_NAME = 'VTA_PresupuestosCabecera_Resumen' )  BEGIN  ALTER TABLE [VTA_PresupuestosCabecera_Resumen]ADD[descuentoFinalAlbaran_Valor] decimal(18,2) NULL END 
IF not exists (    SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_PedidosCabecera' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera]ADD[descuentoFinalAlbaran] decimal(18,2) NULL END 
IF not exists (    SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran_Valor' AND TABLE_NAME = 'VTA_PedidosCabecera_Resumen' )  BEGIN  ALTER TABLE [VTA_PedidosCabecera_Resumen]ADD[descuentoFinalAlbaran_Valor] decimal(18,2) NULL END 
";
    }
}
