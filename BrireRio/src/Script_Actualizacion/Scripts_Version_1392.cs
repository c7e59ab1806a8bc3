using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1392
    {
        public Scripts_Version_1392() { }

        public static Version G_VRS_VERSION = new Version("1.3.9.2");
        public static Int64 G_LNG_VERSION = 1392;
        public static Int32 G_INT_TIPO = 0;

        /// <summary>
        /// The composite primary key allows each client and tarifa header pair once. Both foreign
        /// keys cascade, so deleting a client or an HRM_TarifasCabecera row deletes its links. The
        /// keys sit inside BEGIN...END and are added only when the table is created.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists " +
            " ( " +
            " SELECT * " +
            " FROM INFORMATION_SCHEMA.TABLES " +
            " WHERE TABLE_NAME = 'MAE_Clientes_TarifasCabecera' " +
            " ) " +
            " BEGIN " +
            " CREATE TABLE[MAE_Clientes_TarifasCabecera] " +
            " ( " +
            " [idCliente][bigint]NOT NULL, " +
            " [idTarifaCabecera] [bigint]NOT NULL, " +
            " [observaciones] [varchar](50) NULL, " +
            " CONSTRAINT[PK_MAE_Clientes_TarifasCabecera] PRIMARY KEY CLUSTERED " +
            " ( " +
            " [idCliente] ASC, " +
            " [idTarifaCabecera] ASC " +
            " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
            " ) ON[PRIMARY] " +

            " ALTER TABLE[dbo].[MAE_Clientes_TarifasCabecera]WITH CHECK ADD CONSTRAINT[FK_MAE_Clientes_TarifasCabecera_HRM_TarifasCabecera] FOREIGN KEY([idTarifaCabecera])REFERENCES[dbo].[HRM_TarifasCabecera] ([id])ON DELETE CASCADE " +

            " ALTER TABLE[dbo].[MAE_Clientes_TarifasCabecera]CHECK CONSTRAINT[FK_MAE_Clientes_TarifasCabecera_HRM_TarifasCabecera] " +

            " ALTER TABLE[dbo].[MAE_Clientes_TarifasCabecera]WITH CHECK ADD CONSTRAINT[FK_MAE_Clientes_TarifasCabecera_MAE_Clientes] FOREIGN KEY([idCliente])REFERENCES[dbo].[MAE_Clientes] ([id])ON DELETE CASCADE " +

            " ALTER TABLE[dbo].[MAE_Clientes_TarifasCabecera]CHECK CONSTRAINT[FK_MAE_Clientes_TarifasCabecera_MAE_Clientes] " +

            " END " +
        "";
    }
}
