using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1246
    {
        public Scripts_Version_1246()
        {
        }

        public static Version G_VRS_VERSION = new Version("1.2.4.6");
        public static long G_LNG_VERSION = 1246;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The foreign key to VTA_Cobros is dropped before the idCobro column because SQL Server
        /// will not drop a column that a constraint still uses. The new column is nullable, so WITH
        /// CHECK finds no existing row that breaks the new key. Fragments are joined with no
        /// separator, so each one carries its own spaces.
        /// </summary>
        public static String G_STR_SCRIPT = "IF exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "WHERE COLUMN_NAME='idCobro' AND TABLE_NAME = 'VTA_CobrosRecargosIntereses' " +
                                            ") " +
                                            "BEGIN" +
                                            "  ALTER TABLE VTA_CobrosRecargosIntereses DROP CONSTRAINT[FK_VTA_CobrosRecargosIntereses_VTA_Cobros] " +
                                            "  ALTER TABLE VTA_CobrosRecargosIntereses DROP COLUMN [idCobro] " +
                                            "END " + 

                                            "IF not exists " +
                                            "( " +
                                            "SELECT * " +
                                            "FROM INFORMATION_SCHEMA.COLUMNS " +
                                            "WHERE COLUMN_NAME='idRemesaLinea' AND TABLE_NAME = 'VTA_CobrosRecargosIntereses' " +
                                            ") " +
                                            "BEGIN" +
                                            " ALTER TABLE [VTA_CobrosRecargosIntereses]ADD[idRemesaLinea] bigint NULL " +
                                            " ALTER TABLE[dbo].[VTA_CobrosRecargosIntereses] WITH CHECK ADD CONSTRAINT[FK_VTA_CobrosRecargosIntereses_VTA_RemesasLinea] FOREIGN KEY([idRemesaLinea]) REFERENCES[dbo].[VTA_RemesasLinea] ([id]) " +
                                            " ALTER TABLE[dbo].[VTA_CobrosRecargosIntereses] CHECK CONSTRAINT[FK_VTA_CobrosRecargosIntereses_VTA_RemesasLinea] " +
                                            "END ";

    }
}
