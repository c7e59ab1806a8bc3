/*
 * Holds one SQL Server schema update as static data: a version in two forms, an integer kind flag
 * and the script text. Each step is wrapped in an IF NOT EXISTS test against
 * INFORMATION_SCHEMA.COLUMNS, so running it again on a database that already has a change skips
 * that step. Nothing in this class runs the script.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Every member is static, so callers read the script and its version straight from the type,
    /// without an instance.
    /// </summary>
    class Scripts_Version_1287
    {
        public Scripts_Version_1287()
        {

        }

        public static System.Version G_VRS_VERSION = new Version("1.2.8.7");
        /// <summary>
        /// 1287 is the four parts of G_VRS_VERSION written as digits; the two are separate
        /// literals, so a change to one needs the same change to the other.
        /// </summary>
        public static long G_LNG_VERSION = 1287;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The last two steps must stay in this order: renaming total to total_sinRetencion frees
        /// the name, so the next test finds no total and adds a new decimal(18,2) column. Pieces
        /// such as "]" + "ADD" + "[" join without spaces and rely on the brackets to separate names
        /// from keywords. The TABLE_NAME tests do not filter by schema.
        /// </summary>
        public static String G_STR_SCRIPT = "IF not exists " +
" (   " +
" SELECT * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='vectorPreasiento' AND TABLE_NAME = 'GEN_ImpuestosTipos' " +
" ) " +
" BEGIN " +
" ALTER TABLE [GEN_ImpuestosTipos]" +
"ADD" +
"[vectorPreasiento] varchar(5) NULL" +
" END " +
" IF not exists " +
" (   " +
" SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='vector_AUX_1' AND TABLE_NAME = 'CTA_PredefinidosCuentas' " +
" ) " +
" BEGIN " +
" ALTER TABLE [CTA_PredefinidosCuentas]" +
"ADD" +
"[vector_AUX_1] varchar(5) NULL" +
" END " +
" IF not exists " +
" (   " +
" SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='vector_AUX_1' AND TABLE_NAME = 'CTA_PredefinidosImportes' " +
" ) " +
" BEGIN " +
" ALTER TABLE [CTA_PredefinidosImportes]" +
"ADD" +
"[vector_AUX_1] varchar(5) NULL" +
" END " +
" IF not exists " +
" (   " +
" SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='idMayor_Rec_Compras' AND TABLE_NAME = 'GEN_ImpuestosLineas' " +
" ) " +
" BEGIN " +
" ALTER TABLE [GEN_ImpuestosLineas]" +
"ADD" +
"[idMayor_Rec_Compras] bigint NULL " +
 " ALTER TABLE[GEN_ImpuestosLineas] WITH CHECK ADD  CONSTRAINT[FK_GEN_ImpuestosLineas_CTA_Mayor_5] FOREIGN KEY([idMayor_Rec_Compras]) REFERENCES[CTA_Mayor] ([id]) " +
 " ALTER TABLE[GEN_ImpuestosLineas] CHECK CONSTRAINT[FK_GEN_ImpuestosLineas_CTA_Mayor_5] " +
" END " +
" IF NOT exists " +
" (   " +
" SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='total_sinRetencion' AND TABLE_NAME = 'COM_FacturasCabecera_Resumen' " +
" ) " +
" BEGIN " +
" EXEC sp_RENAME 'COM_FacturasCabecera_Resumen.total', 'total_sinRetencion', 'COLUMN'" +
" END " +
" IF not exists " +
" (   " +
" SELECT " +
" * " +
" FROM INFORMATION_SCHEMA.COLUMNS " +
" WHERE COLUMN_NAME='total' AND TABLE_NAME = 'COM_FacturasCabecera_Resumen' " +
" ) " +
" BEGIN " +
" ALTER TABLE [COM_FacturasCabecera_Resumen]" +
"ADD" +
"[total] decimal(18,2) NULL" +
" END ";
    }
}
