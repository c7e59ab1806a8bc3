/*
 * Holds one database update step: a version, a type value and a SQL Server script that adds to
 * MAE_Clientes a nullable idCliente_Cadena key pointing back at MAE_Clientes.id, plus a nullable
 * cadena bit column.
 */
using System;
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1292
    {
        public static Version G_VRS_VERSION = new Version("1.2.9.2");
        public static long G_LNG_VERSION = 1292;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// WITH CHECK passes because every new idCliente_Cadena value is NULL. Each block is
        /// skipped once its column exists.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idCliente_Cadena' AND TABLE_NAME = 'MAE_Clientes'
) BEGIN
 ALTER TABLE [MAE_Clientes]
 ADD [idCliente_Cadena] bigint NULL

 ALTER TABLE [MAE_Clientes] WITH CHECK ADD  CONSTRAINT [FK_MAE_Clientes_MAE_Clientes] FOREIGN KEY([idCliente_Cadena])
REFERENCES [MAE_Clientes] ([id])
 ALTER TABLE [MAE_Clientes] CHECK CONSTRAINT [FK_MAE_Clientes_MAE_Clientes]
END

IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='cadena' AND TABLE_NAME = 'MAE_Clientes'
) BEGIN
 ALTER TABLE [MAE_Clientes]
 ADD [cadena] bit NULL
END
";
    }
}
