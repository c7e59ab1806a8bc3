using Selsaro_Aplicacion;
using System;
using System.Data.Entity;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Makes idTipoPago nullable on both settlement payment-type tables and creates the two Z
    /// settlement summary tables, each step guarded so the script can run again.
    /// </summary>
    class Scripts_Version_1234
    {
        public Scripts_Version_1234() { }

        public static System.Version G_VRS_VERSION = new System.Version("1.2.3.4");
        public static long G_LNG_VERSION = 1234;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// A column's nullability is changed here by dropping the foreign key, altering the column
        /// to bigint NULL and adding the key again, so existing idTipoPago values are kept. The key
        /// is dropped first because the column cannot be altered while the constraint refers to
        /// it. The IS_NULLABLE = 'NO' guard makes a second run do nothing.
        /// HPVS_Liquidaciones_Z is keyed by the four-column settlement key plus
        /// idAgrupacionPLVLinea, giving one row per grouping line per settlement.
        /// HPVH_Liquidaciones_Z uses an identity id and points to HPVH_Liquidaciones through
        /// idLiquidacion instead. The foreign keys are added WITH NOCHECK and then enabled with
        /// CHECK CONSTRAINT, so new rows are validated but existing rows are not. The table-exists
        /// guards check only TABLE_NAME, not the schema. cantidad keeps three decimals and importe
        /// keeps two.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idTipoPago' AND TABLE_NAME = 'HPVS_Liquidaciones_TiposPagos' and IS_NULLABLE = 'NO' )  BEGIN  ALTER TABLE HPVS_Liquidaciones_TiposPagos DROP CONSTRAINT[FK_HPVS_Liquidaciones_TiposPagos_MAE_TiposPagos]  ALTER TABLE [HPVS_Liquidaciones_TiposPagos] ALTER COLUMN [idTipoPago] bigint NULL   ALTER TABLE HPVS_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES MAE_TiposPagos ([id])  ALTER TABLE HPVS_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_HPVS_Liquidaciones_TiposPagos_MAE_TiposPagos]  END  IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idTipoPago' AND TABLE_NAME = 'HPVH_Liquidaciones_TiposPagos' and IS_NULLABLE = 'NO' )  BEGIN  ALTER TABLE HPVH_Liquidaciones_TiposPagos DROP CONSTRAINT[FK_HPVH_Liquidaciones_TiposPagos_MAE_TiposPagos]  ALTER TABLE [HPVH_Liquidaciones_TiposPagos] ALTER COLUMN [idTipoPago] bigint NULL   ALTER TABLE HPVH_Liquidaciones_TiposPagos WITH CHECK ADD CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_MAE_TiposPagos] FOREIGN KEY([idTipoPago]) REFERENCES MAE_TiposPagos ([id])  ALTER TABLE HPVH_Liquidaciones_TiposPagos CHECK CONSTRAINT [FK_HPVH_Liquidaciones_TiposPagos_MAE_TiposPagos]  END  IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'HPVS_Liquidaciones_Z'  ) BEGIN  CREATE TABLE HPVS_Liquidaciones_Z  (  [numeroLiquidacion] [bigint] NOT NULL,  [idTerminal] [bigint] NOT NULL,  [idEmpresa] [bigint] NOT NULL,  [fechaHora_Inicial] [datetime] NOT NULL,  [idAgrupacionPLVLinea] [bigint] NOT NULL,  [cantidad] [decimal](18,3) NOT NULL,  [importe] [decimal](18,2) NOT NULL,  PRIMARY KEY CLUSTERED  (  [numeroLiquidacion] ASC,  [idTerminal] ASC,  [idEmpresa] ASC,  [fechaHora_Inicial] ASC,  [idAgrupacionPLVLinea] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVS_Liquidaciones_Z_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVS_Liquidaciones_Z_GEN_Empresas]  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES[dbo].[HPV_Terminales] ([id])  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPV_Terminales]  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPVS_Liquidaciones] FOREIGN KEY([numeroLiquidacion], [idTerminal], [idEmpresa], [fechaHora_Inicial]) REFERENCES[dbo].[HPVS_Liquidaciones] ([numeroLiquidacion], [idTerminal], [idEmpresa], [fechaHora_Inicial])  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPVS_Liquidaciones]  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES[dbo].[HPV_AgrupacionesPLVLineas] ([id])  ALTER TABLE[dbo].[HPVS_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVS_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] END  IF not exists  (  SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE TABLE_NAME = 'HPVH_Liquidaciones_Z'  ) BEGIN  CREATE TABLE HPVH_Liquidaciones_Z  (  [id][bigint] IDENTITY(1,1) NOT NULL,  [idLiquidacion][bigint] NOT NULL,  [numeroLiquidacion] [bigint] NOT NULL,  [idTerminal] [bigint] NOT NULL,  [idEmpresa] [bigint] NOT NULL,  [fechaHora_Inicial] [datetime] NOT NULL,  [idAgrupacionPLVLinea] [bigint] NOT NULL,  [cantidad] [decimal](18,3) NOT NULL,  [importe] [decimal](18,2) NOT NULL,  PRIMARY KEY CLUSTERED  (  [id] ASC  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]  ) ON[PRIMARY]  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVH_Liquidaciones_Z_GEN_Empresas] FOREIGN KEY([idEmpresa]) REFERENCES[dbo].[GEN_Empresas] ([id])  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVH_Liquidaciones_Z_GEN_Empresas]  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPV_Terminales] FOREIGN KEY([idTerminal]) REFERENCES[dbo].[HPV_Terminales] ([id])  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPV_Terminales]  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPVS_Liquidaciones] FOREIGN KEY(idLiquidacion) REFERENCES[dbo].[HPVH_Liquidaciones] (id)  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPVS_Liquidaciones]  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] WITH NOCHECK ADD CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] FOREIGN KEY([idAgrupacionPLVLinea]) REFERENCES[dbo].[HPV_AgrupacionesPLVLineas] ([id])  ALTER TABLE[dbo].[HPVH_Liquidaciones_Z] CHECK CONSTRAINT[FK_HPVH_Liquidaciones_Z_HPV_AgrupacionesPLVLineas] END ";
    }
}
