using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1116
    {
        public Scripts_Version_1116()
        {
        }

        public static System.Version G_VRS_VERSION = new Version("1.1.1.6");
        public static long G_LNG_VERSION = 1116;
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The idEmpleado step fires only while IS_NULLABLE is 'NO', and the estado step only while
        /// that column exists; dropping it discards the column's data.
        /// </summary>
        public static string G_STR_SCRIPT =
@"IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='operacion' AND TABLE_NAME = 'MAE_Articulos_Embalajes' )
BEGIN  ALTER TABLE [MAE_Articulos_Embalajes]ADD[operacion] varchar(1) NULL
END


IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='liquido' AND TABLE_NAME = 'PER_Nominas' )
BEGIN  ALTER TABLE [PER_Nominas]ADD[liquido] decimal(18,2) NULL
END


IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='concepto' AND TABLE_NAME = 'PER_Nominas' )
BEGIN  ALTER TABLE [PER_Nominas]ADD[concepto] varchar(5000) NULL
END


IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idEmpleado' AND TABLE_NAME = 'PER_Nominas' AND IS_NULLABLE='NO' )
BEGIN  ALTER TABLE [PER_Nominas] ALTER COLUMN [idEmpleado] BIGINT NULL
END


IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idProveedor' AND TABLE_NAME = 'PER_Nominas' )
BEGIN  ALTER TABLE [PER_Nominas]ADD[idProveedor] bigint NULL  ALTER TABLE PER_Nominas WITH CHECK ADD CONSTRAINT [FK_PER_Nominas_MAE_Proveedores] FOREIGN KEY([idProveedor]) REFERENCES MAE_Proveedores ([id])  ALTER TABLE PER_Nominas CHECK CONSTRAINT [FK_PER_Nominas_MAE_Proveedores]
END


IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='estado' AND TABLE_NAME = 'PER_NominasVencimientos' )
BEGIN  ALTER TABLE [PER_NominasVencimientos] DROP COLUMN [estado]
END


IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='idFormaPago' AND TABLE_NAME = 'MAE_Empleados' )
BEGIN  ALTER TABLE [MAE_Empleados]ADD[idFormaPago] bigint NULL  ALTER TABLE MAE_Empleados WITH CHECK ADD CONSTRAINT [FK_MAE_Empleados_MAE_FormasPago] FOREIGN KEY([idFormaPago]) REFERENCES MAE_FormasPago ([id])  ALTER TABLE MAE_Empleados CHECK CONSTRAINT [FK_MAE_Empleados_MAE_FormasPago]
END";
    }
}
