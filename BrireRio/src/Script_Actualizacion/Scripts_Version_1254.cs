using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1254
    {
        public Scripts_Version_1254()
        {
        }
        public static System.Version G_VRS_VERSION = new System.Version("1.2.5.4");
        public static Int64 G_LNG_VERSION = 1254;
        public static Int32 G_INT_TIPO = 0; 
        /// <summary>
        /// Each of the two header tables is handled in one of three ways. If importe and total both
        /// exist, importe is dropped and its values are lost. If only importe exists, sp_RENAME
        /// turns it into total and keeps the data. If importe is absent, nothing happens. The
        /// foreign key to VTA_AlbaranesCabecera(id) is created only in the same block that adds
        /// idAlbaranCabecera, so a table that already has that column gets no constraint from this
        /// script. WITH CHECK validates existing rows, which passes because the new column is all
        /// NULL, and CHECK CONSTRAINT leaves the key enabled.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='importe' AND TABLE_NAME = 'VTA_AlbaranesCabecera' ) BEGIN IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total' AND TABLE_NAME = 'VTA_AlbaranesCabecera' ) BEGIN  ALTER TABLE VTA_AlbaranesCabecera DROP COLUMN [importe] END  ELSE BEGIN  EXEC sp_RENAME 'VTA_AlbaranesCabecera.importe', 'total', 'COLUMN' END END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='importe' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total' AND TABLE_NAME = 'VTA_FacturasCabecera' ) BEGIN  ALTER TABLE VTA_FacturasCabecera DROP COLUMN [importe] END  ELSE BEGIN  EXEC sp_RENAME 'VTA_FacturasCabecera.importe', 'total', 'COLUMN' END END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoProntoPago' AND TABLE_NAME = 'VTA_AlbaranesCabecera' ) BEGIN  ALTER TABLE VTA_AlbaranesCabecera DROP COLUMN [descuentoProntoPago] END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoProntoPago_Valor' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Resumen' ) BEGIN  ALTER TABLE VTA_AlbaranesCabecera_Resumen DROP COLUMN [descuentoProntoPago_Valor] END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idAlbaranCabecera' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[idAlbaranCabecera] bigint NULL   ALTER TABLE[dbo].[VTA_FacturasCabecera_Resumen] WITH CHECK ADD CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES[dbo].[VTA_AlbaranesCabecera] ([id])  ALTER TABLE[dbo].[VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_VTA_AlbaranesCabecera]  END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[descuentoFinalAlbaran] decimal(18,2) NULL   END  IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descuentoFinalAlbaran_Valor' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )  BEGIN  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[descuentoFinalAlbaran_Valor] decimal(18,2) NULL   END ";

    }
}
