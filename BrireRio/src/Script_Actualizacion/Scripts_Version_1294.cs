/*
 * Makes PER_NominasVencimientos.estado required, adds a nullable idTesoreria key from
 * MAE_Empleados to MAE_Tesorerias and removes idProveedor from PER_Nominas, each behind a catalog
 * check.
 */
using System;
namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1294
    {
        public static Version G_VRS_VERSION = new Version("1.2.9.4");
        public static long G_LNG_VERSION = 1294;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Every row gets estado 'C' before NOT NULL is applied, because the ALTER fails on NULL
        /// rows. The IS_NULLABLE guard stops a second run. The key is dropped before idProveedor
        /// because SQL Server won't drop a column a constraint depends on.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF exists 
(     
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME = 'estado' AND TABLE_NAME = 'PER_NominasVencimientos' AND IS_NULLABLE='YES'
) BEGIN
 UPDATE [PER_NominasVencimientos] SET estado='C'
 ALTER TABLE [PER_NominasVencimientos] ALTER COLUMN [estado] VARCHAR(1) NOT NULL
END

IF not exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idTesoreria' AND TABLE_NAME = 'MAE_Empleados'
) BEGIN
 ALTER TABLE [MAE_Empleados]
 ADD [idTesoreria] bigint NULL

 ALTER TABLE [MAE_Empleados] WITH CHECK ADD  CONSTRAINT [FK_MAE_Empleados_MAE_Tesorerias] FOREIGN KEY([idTesoreria])
REFERENCES [MAE_Tesorerias] ([id])
 ALTER TABLE [MAE_Empleados] CHECK CONSTRAINT [FK_MAE_Empleados_MAE_Tesorerias]
END


IF exists (
     SELECT *
     FROM INFORMATION_SCHEMA.COLUMNS
     WHERE COLUMN_NAME='idProveedor' AND TABLE_NAME = 'PER_Nominas'
) BEGIN
 
 ALTER TABLE PER_Nominas DROP CONSTRAINT [FK_PER_Nominas_MAE_Proveedores]
 ALTER TABLE PER_Nominas DROP COLUMN [idProveedor]
END
";
    }
}
