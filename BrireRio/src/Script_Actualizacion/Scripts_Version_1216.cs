using System;
namespace BrireRio.Script_Actualizacion
{
    internal class Scripts_Version_1216
    {
        #region Constructores

        /// <summary>
        /// Does nothing. Every member is static and read from the class, so an instance carries no
        /// state.
        /// </summary>
        public Scripts_Version_1216()
        {


        }

        #endregion Constructores

        #region Caracteristicas Entidad Scripts

        public static Version G_VRS_VERSION = new Version("1.2.1.6");
        /// <summary>
        /// Same version as the field above with its four parts written one after another: 1, 2, 1,
        /// 6 gives 1216.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1216;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// Eight guarded ALTER TABLE ADD steps: observaciones varchar(50) on three tables, two
        /// columns on RALVAVEL_Conceptos_Ejercicio, a bit on VTA_Vencimientos and two text columns
        /// on INF_ConfiguracionVencimientos_Socios. All are NULL, so existing rows need no value.
        /// Statements are separated only by spaces, so the string runs as one batch.
        /// </summary>
        public static string G_STR_SCRIPT = "IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'MAE_Articulos_Tasas' ) BEGIN  ALTER TABLE [MAE_Articulos_Tasas]ADD[observaciones] varchar(50) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'GEN_Delegaciones_AlmacenesAControlar' ) BEGIN  ALTER TABLE [GEN_Delegaciones_AlmacenesAControlar]ADD[observaciones] varchar(50) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='observaciones' AND TABLE_NAME = 'GEN_Delegaciones_DelegacionesAsociadas' ) BEGIN  ALTER TABLE [GEN_Delegaciones_DelegacionesAsociadas]ADD[observaciones] varchar(50) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='tasa_Sancion' AND TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio' ) BEGIN  ALTER TABLE [RALVAVEL_Conceptos_Ejercicio]ADD[tasa_Sancion] decimal(18,2) NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='textoIncluidoRecibos_Sancion' AND TABLE_NAME = 'RALVAVEL_Conceptos_Ejercicio' ) BEGIN  ALTER TABLE [RALVAVEL_Conceptos_Ejercicio]ADD[textoIncluidoRecibos_Sancion] text NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='sancion' AND TABLE_NAME = 'VTA_Vencimientos' ) BEGIN  ALTER TABLE [VTA_Vencimientos]ADD[sancion] bit NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='vencimiento_Contraportada_ColumnaIzquierda_Sancion' AND TABLE_NAME = 'INF_ConfiguracionVencimientos_Socios' ) BEGIN  ALTER TABLE [INF_ConfiguracionVencimientos_Socios]ADD[vencimiento_Contraportada_ColumnaIzquierda_Sancion] text NULL END IF not exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='vencimiento_Contraportada_ColumnaDerecha_Sancion' AND TABLE_NAME = 'INF_ConfiguracionVencimientos_Socios' ) BEGIN  ALTER TABLE [INF_ConfiguracionVencimientos_Socios]ADD[vencimiento_Contraportada_ColumnaDerecha_Sancion] text NULL END ";
        #endregion Caracteristicas Entidad Scripts
    }
}
