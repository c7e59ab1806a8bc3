namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1301
    {
        /// <summary>
        /// Empty; every member is static, so nothing here needs an instance.
        /// </summary>
        public Scripts_Version_1301()
        {
        }

        public static System.Version G_VRS_VERSION = new System.Version("1.3.0.1");
        public static long G_LNG_VERSION = 1301;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The pieces are joined with no separator, so each one must end or begin with a space
        /// unless a bracket or parenthesis already splits the tokens, as in ")" + "BEGIN". Each
        /// foreign key is added WITH CHECK right after its column, which holds only NULLs at that
        /// point, so the check passes; CHECK CONSTRAINT then leaves the key enabled. The
        /// nullability changes run only while IS_NULLABLE is still 'NO'.
        /// </summary>
        public static string G_STR_SCRIPT = 
"IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'VTA_AlbaranesFacturasLineas' )" +
" BEGIN " +
"  ALTER TABLE [VTA_AlbaranesFacturasLineas]ADD[idRetencionTipo] bigint NULL" +
" " +
"  ALTER TABLE[VTA_AlbaranesFacturasLineas] WITH CHECK ADD  CONSTRAINT[FK_VTA_AlbaranesFacturasLineas_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES[GEN_RetencionesTipos] ([id])" +
" " +
"  ALTER TABLE[VTA_AlbaranesFacturasLineas] CHECK CONSTRAINT[FK_VTA_AlbaranesFacturasLineas_GEN_RetencionesTipos]" +
" END" +
" IF exists (" +
"" +
"  SELECT *" +
"" +
"  FROM INFORMATION_SCHEMA.COLUMNS" +
"" +
"  WHERE COLUMN_NAME = 'idImpuestoTipo' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' AND IS_NULLABLE = 'NO'" +
"" +
")" +
"BEGIN" +
" " +
"  ALTER TABLE VTA_FacturasCabecera_Resumen ALTER COLUMN idImpuestoTipo bigint null" +
" " +
"END" +
" IF exists (" +
"" +
"  SELECT *" +
"" +
"  FROM INFORMATION_SCHEMA.COLUMNS" +
"" +
"  WHERE COLUMN_NAME = 'idImpuestoLinea' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' AND IS_NULLABLE = 'NO'" +
"" +
")" +
"BEGIN" +
" " +
"  ALTER TABLE VTA_FacturasCabecera_Resumen ALTER COLUMN idImpuestoLinea bigint null" +
" " +
"END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idRetencionTipo' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )" +
" BEGIN " +
"  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[idRetencionTipo] bigint NULL" +
" " +
"  ALTER TABLE[VTA_FacturasCabecera_Resumen] WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_RetencionesTipos] FOREIGN KEY([idRetencionTipo]) REFERENCES[GEN_RetencionesTipos] ([id])" +
" " +
"  ALTER TABLE[VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_RetencionesTipos]" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idRetencion' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )" +
" BEGIN " +
"  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[idRetencion] bigint NULL" +
" " +
"  ALTER TABLE[VTA_FacturasCabecera_Resumen] WITH CHECK ADD  CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_Retenciones] FOREIGN KEY([idRetencion]) REFERENCES[GEN_Retenciones] ([id])" +
" " +
"  ALTER TABLE[VTA_FacturasCabecera_Resumen] CHECK CONSTRAINT[FK_VTA_FacturasCabecera_Resumen_GEN_Retenciones]" +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_Final' AND TABLE_NAME = 'VTA_FacturasCabecera_Resumen' )" +
" BEGIN " +
"  ALTER TABLE [VTA_FacturasCabecera_Resumen]ADD[total_Final] decimal(18,2) NULL " +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_retencion' AND TABLE_NAME = 'VTA_FacturasCabecera' )" +
" BEGIN " +
"  ALTER TABLE [VTA_FacturasCabecera]ADD[total_retencion] decimal(18,2) NULL " +
" END" +
" IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='total_Final' AND TABLE_NAME = 'VTA_FacturasCabecera' )" +
" BEGIN " +
"  ALTER TABLE [VTA_FacturasCabecera]ADD[total_Final] decimal(18,2) NULL " +
" END ";
        
    }
}
