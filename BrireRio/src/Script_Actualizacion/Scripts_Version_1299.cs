using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1299
    {
        public static System.Version G_VRS_VERSION = new Version("1.2.9.9");
        public static Int64 G_LNG_VERSION = 1299;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// idVendedor and idEmpresa each carry a foreign key, and SQL Server will not drop a column
        /// that a constraint depends on, so the constraint is dropped first inside the same guard.
        /// tipoPago is added as NULL, so existing rows need no value, and its NOT EXISTS guard
        /// keeps a rerun from adding it twice.
        /// </summary>
        public static String G_STR_SCRIPT = @"
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idVendedor' AND TABLE_NAME = 'COM_Pagos'
)
BEGIN
        ALTER TABLE COM_Pagos DROP CONSTRAINT[FK_COM_Pagos_MAE_Vendedores]
        ALTER TABLE COM_Pagos DROP COLUMN [idVendedor]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='idEmpresa' AND TABLE_NAME = 'COM_RemesasAcumulados'
)
BEGIN
        ALTER TABLE COM_RemesasAcumulados DROP CONSTRAINT[FK_COM_RemesasAcumulados_GEN_Empresas]
        ALTER TABLE COM_RemesasAcumulados DROP COLUMN [idEmpresa]
END


IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='resumen_AcumularNegativos' AND TABLE_NAME = 'COM_RemesasCabecera'
)
BEGIN
        ALTER TABLE COM_RemesasCabecera DROP COLUMN [resumen_AcumularNegativos]
END


IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='norma_Tipo' AND TABLE_NAME = 'COM_RemesasCabecera'
)
BEGIN
        ALTER TABLE COM_RemesasCabecera DROP COLUMN [norma_Tipo]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='tipoPago' AND TABLE_NAME = 'COM_RemesasCabecera'
)
BEGIN
        ALTER TABLE [COM_RemesasCabecera]ADD[tipoPago] int NULL
END
        ";
    }
}
