using Selsaro_Aplicacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Upgrade script for 1.1.1.1. The opening balance moves from the PRE_SaldosIniciales table
    /// onto each MAE_Tesorerias row, as saldoInicial and fechaSaldo. Before the old table is
    /// dropped, each treasury takes the balance and date of its row there that is not deleted.
    /// </summary>
    public class Scripts_Version_1111
    {
        public Scripts_Version_1111()
        {

        }
        public static Version G_VRS_VERSION = new Version("1.1.1.1");
        public static Int64 G_LNG_VERSION = 1111;
        public static int G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = @"IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='saldoInicial' AND TABLE_NAME = 'MAE_Tesorerias'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Tesorerias]ADD[saldoInicial] decimal (18,4) NULL
                     END
IF not exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.COLUMNS
                     WHERE COLUMN_NAME='fechaSaldo' AND TABLE_NAME = 'MAE_Tesorerias'
                     )
                     BEGIN
                     ALTER TABLE [MAE_Tesorerias]ADD[fechaSaldo] datetime NULL
                     END
IF exists
                     (
                     SELECT *
                     FROM INFORMATION_SCHEMA.TABLES
                     WHERE TABLE_NAME = 'PRE_SaldosIniciales'
                     )
                     BEGIN
                     EXEC('UPDATE MAE_Tesorerias SET saldoInicial = PRE_SaldosIniciales.saldo, fechaSaldo = PRE_SaldosIniciales.fecha FROM PRE_SaldosIniciales WHERE PRE_SaldosIniciales.idTesoreria = MAE_Tesorerias.id AND PRE_SaldosIniciales.fechaBorrado IS NULL')
                     DROP TABLE PRE_SaldosIniciales
                     END ";
    }
}
