/*
 * Holds SQL that runs four guarded steps in order. It retypes
 * ERP_ValoresGenerales.idConfiguracionEmail to nullable bigint, adds idArticulo with a key to
 * MAE_Articulos on ERP_ValoresGenerales, and adds idValoresGenerales with a key to
 * ERP_ValoresGenerales on HRM_PreciosCombustible_Historico. Last, it removes idArticulo from that
 * history table. Afterwards the article link sits on ERP_ValoresGenerales, and history rows reach
 * it through idValoresGenerales.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1426
    {
        /// <summary>
        /// Empty constructor; the script is read only from the static fields.
        /// </summary>
        public Scripts_Version_1426()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.6");   // Versión del script
        public static long G_LNG_VERSION = 1426;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The first step checks only that the column exists, not its type, so its ALTER COLUMN
        /// runs on every execution. The last step drops
        /// FK_HRM_PreciosCombustible_Historico_MAE_Articulos before the column, because SQL Server
        /// will not drop a column that a constraint still references. That step relies on the key
        /// created by Scripts_Version_1424 still being present, and it copies no idArticulo values
        /// anywhere before the drop.
        /// </summary>
        public static string G_STR_SCRIPT = @"
                /*Modificar tipo idConfiguracionEmail*/
                IF exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'idConfiguracionEmail' AND TABLE_NAME = 'ERP_ValoresGenerales'
                    )
	                
                BEGIN
                    ALTER TABLE ERP_ValoresGenerales ALTER COLUMN idConfiguracionEmail [bigint] NULL
                END
                
                /*Crear columna idArticulo*/
                IF (exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_NAME = 'ERP_ValoresGenerales'
                        )
	                ) AND 
	                (not exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE COLUMN_NAME = 'idArticulo' AND TABLE_NAME = 'ERP_ValoresGenerales'
                        )
	                )
                BEGIN
                    ALTER TABLE [ERP_ValoresGenerales] ADD [idArticulo] [bigint] NULL
                    ALTER TABLE [ERP_ValoresGenerales] WITH CHECK ADD CONSTRAINT [FK_ERP_ValoresGenerales_MAE_Articulos] FOREIGN KEY([idArticulo]) REFERENCES MAE_Articulos ([id])
                    ALTER TABLE [ERP_ValoresGenerales] CHECK CONSTRAINT [FK_ERP_ValoresGenerales_MAE_Articulos]
                END

                /*Crear columna idValoresGenerales*/
                IF (exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_NAME = 'HRM_PreciosCombustible_Historico'
                        )
	                ) AND 
	                (not exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE COLUMN_NAME = 'idValoresGenerales' AND TABLE_NAME = 'HRM_PreciosCombustible_Historico'
                        )
	                )
                BEGIN
                    ALTER TABLE [HRM_PreciosCombustible_Historico] ADD [idValoresGenerales] [bigint] NULL
                    ALTER TABLE [HRM_PreciosCombustible_Historico] WITH CHECK ADD CONSTRAINT [FK_HRM_PreciosCombustible_Historico_ERP_ValoresGenerales] FOREIGN KEY([idValoresGenerales]) REFERENCES ERP_ValoresGenerales ([id])
                    ALTER TABLE [HRM_PreciosCombustible_Historico] CHECK CONSTRAINT [FK_HRM_PreciosCombustible_Historico_ERP_ValoresGenerales]
                END

                /*Eliminar columna idArticulo*/
                IF exists 
		            (
                        SELECT * 
                        FROM INFORMATION_SCHEMA.COLUMNS
                        WHERE COLUMN_NAME = 'idArticulo' AND TABLE_NAME = 'HRM_PreciosCombustible_Historico'
                    )
	                
                BEGIN
                    ALTER TABLE [HRM_PreciosCombustible_Historico] DROP CONSTRAINT [FK_HRM_PreciosCombustible_Historico_MAE_Articulos]
                    ALTER TABLE [HRM_PreciosCombustible_Historico] DROP COLUMN idArticulo
                END";
    }
}
