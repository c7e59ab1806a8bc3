/*
 * Supplies one update step as static data: a four-part version, the same version as a number, a
 * type code, and a T-SQL string that nothing in this class runs. The string drops up to six
 * HRM_TarifasCabecera columns and adds six decimal(14,2) NULL columns to MAE_Clientes. It then
 * creates HRM_Agencias_TarifasCabecera, which needs HRM_Agencias for its second foreign key. Its
 * key (idAgencia, idTarifaCabecera) allows one row per pair, and both foreign keys cascade, so
 * deleting an HRM_Agencias or HRM_TarifasCabecera row deletes its link rows. Pieces such as
 * "[MAE_Clientes]" + "ADD" + "[seguro_Minimo]" join with no spaces, which parses only because the
 * brackets delimit the names.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Carries the update that moves insurance, cash-on-delivery commission and pickup surcharge
    /// fields from the rate header to the customer, and adds the agency-to-rate link table. Every
    /// step checks the schema first, so running the script again on an already updated database
    /// changes nothing.
    /// </summary>
    class Scripts_Version_1395
    {
        /// <summary>
        /// Has an empty body. All fields are static, so they are read through the type and no
        /// instance is needed.
        /// </summary>
        public Scripts_Version_1395() { }

        public static Version G_VRS_VERSION = new Version("1.3.9.5");
        /// <summary>
        /// Holds the same version as an Int64, one more than the 1394 of Scripts_Version_1394. Keep
        /// it equal to the digits of G_VRS_VERSION run together.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1395;
        /// <summary>
        /// Set to 0, as in Scripts_Version_1391 through 1394. None of these classes reads it.
        /// </summary>
        public static Int32 G_INT_TIPO = 0;

        /// <summary>
        /// The drops from HRM_TarifasCabecera run without copying any values to MAE_Clientes, so
        /// data held in those columns is gone once this runs. The header column is spelled
        /// IncrementoRecogida_Porcentaje, while the customer column added below is
        /// incrementoRecogida_Porcentaje.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='seguro_Porcentaje' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [seguro_Porcentaje] " +
            "END " +
            "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='seguro_Minimo' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [seguro_Minimo] " +
            "END " +

            "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Porcentaje' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [comisionReembolso_Porcentaje] " +
            "END " +

            "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Minimo' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [comisionReembolso_Minimo] " +
            "END " +

            "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Maximo' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [comisionReembolso_Maximo] " +
            "END " +

            "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='IncrementoRecogida_Porcentaje' AND TABLE_NAME = 'HRM_TarifasCabecera' ) BEGIN " +
            " ALTER TABLE HRM_TarifasCabecera DROP COLUMN [IncrementoRecogida_Porcentaje] " +
            "END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='seguro_Porcentaje' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[seguro_Porcentaje] decimal(14,2) NULL " +
            " END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='seguro_Minimo' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[seguro_Minimo] decimal(14,2) NULL " +
            " END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Porcentaje' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[comisionReembolso_Porcentaje] decimal(14,2) NULL " +
            " END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Minimo' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[comisionReembolso_Minimo] decimal(14,2) NULL " +
            " END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='comisionReembolso_Maximo' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[comisionReembolso_Maximo] decimal(14,2) NULL " +
            " END " +

            "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='incrementoRecogida_Porcentaje' AND TABLE_NAME = 'MAE_Clientes' ) BEGIN " +
            " ALTER TABLE [MAE_Clientes]" +
            "ADD" +
            "[incrementoRecogida_Porcentaje] decimal(14,2) NULL " +
            " END " +

            " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'HRM_Agencias_TarifasCabecera' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE[HRM_Agencias_TarifasCabecera] " +
            " ( " +
            " [idAgencia][bigint]NOT NULL, " +
            " [idTarifaCabecera] [bigint]NOT NULL, " +
            " [observaciones] [varchar](50) NULL, " +
            " CONSTRAINT[PK_HRM_Agencias_TarifasCabecera] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [idAgencia] ASC, " +
            " [idTarifaCabecera] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +

            " ALTER TABLE[dbo].[HRM_Agencias_TarifasCabecera]WITH CHECK ADD CONSTRAINT[FK_HRM_Agencias_TarifasCabecera_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera])REFERENCES[dbo].[HRM_TarifasCabecera] ([id])ON DELETE CASCADE " +

            " ALTER TABLE[dbo].[HRM_Agencias_TarifasCabecera]CHECK CONSTRAINT[FK_HRM_Agencias_TarifasCabecera_HRM_TarifasCabecera] " +

            " ALTER TABLE[dbo].[HRM_Agencias_TarifasCabecera]WITH CHECK ADD CONSTRAINT[FK_HRM_Agencias_TarifasCabecera_HRM_Agencias] FOREIGN KEY([idAgencia])REFERENCES[dbo].[HRM_Agencias] ([id])ON DELETE CASCADE " +

            " ALTER TABLE[dbo].[HRM_Agencias_TarifasCabecera]CHECK CONSTRAINT[FK_HRM_Agencias_TarifasCabecera_HRM_Agencias] " +

            " END " 
        ;
    }
}
