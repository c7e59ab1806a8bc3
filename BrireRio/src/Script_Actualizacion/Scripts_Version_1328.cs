using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1328
    {
        public Scripts_Version_1328()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.3.2.8");
        public static long G_LNG_VERSION = 1328;
        public static int G_INT_TIPO = 0; //0=es bbdd; 1=es parámetro
        /// <summary>
        /// Each foreign key sits in the same guarded block as its column, so it is created only
        /// when the column is new, and a rerun skips both. The column is NULL, so existing rows
        /// need no value.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='tipoAccion' AND TABLE_NAME = 'MYT_Liquidaciones'
)
BEGIN
	ALTER TABLE MYT_Liquidaciones DROP COLUMN [tipoAccion]
END
IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='idEmpresa' AND TABLE_NAME = 'MYT_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYT_Liquidaciones]ADD[idEmpresa] bigint NULL
	
	ALTER TABLE[MYT_Liquidaciones] WITH CHECK ADD  CONSTRAINT[FK_MYT_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa])
	REFERENCES[GEN_Empresas] ([id])
	ALTER TABLE[MYT_Liquidaciones] CHECK CONSTRAINT[FK_MYT_Liquidaciones_GEN_Empresas]

END
IF not exists
(
	SELECT *
	FROM INFORMATION_SCHEMA.COLUMNS
	WHERE COLUMN_NAME='idEmpresa' AND TABLE_NAME = 'MYTS_Liquidaciones'
)
BEGIN
	ALTER TABLE [MYTS_Liquidaciones]ADD[idEmpresa] bigint NULL
	
	ALTER TABLE[MYTS_Liquidaciones] WITH CHECK ADD  CONSTRAINT[FK_MYTS_Liquidaciones_GEN_Empresas] FOREIGN KEY([idEmpresa])
	REFERENCES[GEN_Empresas] ([id])
	ALTER TABLE[MYTS_Liquidaciones] CHECK CONSTRAINT[FK_MYTS_Liquidaciones_GEN_Empresas]

END";
    }
}
