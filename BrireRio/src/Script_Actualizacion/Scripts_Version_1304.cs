namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1304
    {
        public Scripts_Version_1304()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.4");
        public static long G_LNG_VERSION = 1304;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Widening matches exact lengths only: codigo goes from 4 to 20 and descripcion from 95 to
        /// 200, while any other current length, say 150, is left as it is. ALTER COLUMN restates
        /// NOT NULL, so both columns keep rejecting NULLs. Each new idEntidadBancaria column starts
        /// all NULL, so the foreign key added WITH CHECK validates at once. The IF not exists guard
        /// keeps a rerun from adding the column twice.
        /// </summary>
        public static string G_STR_SCRIPT = 
"IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='codigo' AND TABLE_NAME = 'GEN_EntidadesBancarias' AND CHARACTER_MAXIMUM_LENGTH=4 )" +
" BEGIN " +
"  ALTER TABLE [GEN_EntidadesBancarias]ALTER COLUMN[codigo] varchar(20) NOT NULL" +
" END" +
" IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'GEN_EntidadesBancarias' AND CHARACTER_MAXIMUM_LENGTH=95 )" +
" BEGIN " +
"  ALTER TABLE [GEN_EntidadesBancarias]ALTER COLUMN[descripcion] varchar(200) NOT NULL" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idEntidadBancaria' AND TABLE_NAME = 'MAE_CuentasBancariasSEPA_Cobros' )" +
" BEGIN " +
"  ALTER TABLE [MAE_CuentasBancariasSEPA_Cobros]ADD[idEntidadBancaria] bigint NULL" +
" " +
"  ALTER TABLE[MAE_CuentasBancariasSEPA_Cobros] WITH CHECK ADD  CONSTRAINT[FK_MAE_CuentasBancariasSEPA_Cobros_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES[GEN_EntidadesBancarias] ([id])" +
" " +
"  ALTER TABLE[MAE_CuentasBancariasSEPA_Cobros] CHECK CONSTRAINT[FK_MAE_CuentasBancariasSEPA_Cobros_GEN_EntidadesBancarias]" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idEntidadBancaria' AND TABLE_NAME = 'MAE_CuentasBancariasSEPA_Pagos' )" +
" BEGIN " +
"  ALTER TABLE [MAE_CuentasBancariasSEPA_Pagos]ADD[idEntidadBancaria] bigint NULL" +
" " +
"  ALTER TABLE[MAE_CuentasBancariasSEPA_Pagos] WITH CHECK ADD  CONSTRAINT[FK_MAE_CuentasBancariasSEPA_Pagos_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES[GEN_EntidadesBancarias] ([id])" +
" " +
"  ALTER TABLE[MAE_CuentasBancariasSEPA_Pagos] CHECK CONSTRAINT[FK_MAE_CuentasBancariasSEPA_Pagos_GEN_EntidadesBancarias]" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idEntidadBancaria' AND TABLE_NAME = 'MAE_Tesorerias' )" +
" BEGIN " +
"  ALTER TABLE [MAE_Tesorerias]ADD[idEntidadBancaria] bigint NULL" +
" " +
"  ALTER TABLE[MAE_Tesorerias] WITH CHECK ADD  CONSTRAINT[FK_MAE_Tesorerias_GEN_EntidadesBancarias] FOREIGN KEY([idEntidadBancaria]) REFERENCES[GEN_EntidadesBancarias] ([id])" +
" " +
"  ALTER TABLE[MAE_Tesorerias] CHECK CONSTRAINT[FK_MAE_Tesorerias_GEN_EntidadesBancarias]" +
" END ";
        
    }
}
