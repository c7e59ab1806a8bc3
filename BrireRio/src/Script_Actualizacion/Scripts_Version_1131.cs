using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1131
    {
        public static Version G_VRS_VERSION = new Version("1.1.3.1");
        public static Int64 G_LNG_VERSION = 1131;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// The old column is dropped before the new ones are added, and its values are not copied
        /// into them. decimal(8,2) keeps two decimals and six integer digits, so 999999.99 is the
        /// largest value it holds.
        /// </summary>
        public static string G_STR_SCRIPT = ""
+"IF not exists " 
+"("
+"	SELECT * "
+"	FROM INFORMATION_SCHEMA.COLUMNS "
+"	WHERE COLUMN_NAME='autorizarPedidoCompraAutomatico' AND TABLE_NAME = 'GEN_EjerciciosActivos_Empresa'" 
+")"
+"BEGIN "
+" ALTER TABLE [GEN_EjerciciosActivos_Empresa]"
+"ADD"
+"[autorizarPedidoCompraAutomatico] bit NULL"
+" END "

+"IF exists " 
+"("
+"	SELECT * "
+"	FROM INFORMATION_SCHEMA.COLUMNS "
+"	WHERE COLUMN_NAME='porcentajeCancelacion' AND TABLE_NAME = 'MAE_Articulos'" 
+")"
+"BEGIN "
+" ALTER TABLE [MAE_Articulos] DROP COLUMN "
+"[porcentajeCancelacion]"
+" END "

+"IF not exists " 
+"("
+"	SELECT * "
+"	FROM INFORMATION_SCHEMA.COLUMNS "
+"	WHERE COLUMN_NAME='porcentajeCancelacion_Compras' AND TABLE_NAME = 'MAE_Articulos'" 
+")"
+"BEGIN "
+" ALTER TABLE [MAE_Articulos]"
+"ADD"
+"[porcentajeCancelacion_Compras] decimal(8,2) NULL"
+" END "

+"IF not exists " 
+"("
+"	SELECT * "
+"	FROM INFORMATION_SCHEMA.COLUMNS "
+"	WHERE COLUMN_NAME='porcentajeCancelacion_Ventas' AND TABLE_NAME = 'MAE_Articulos'" 
+")"
+"BEGIN "
+" ALTER TABLE [MAE_Articulos]"
+"ADD"
+"[porcentajeCancelacion_Ventas] decimal(8,2) NULL"
+" END ";
        public Scripts_Version_1131()
        {

        }

    }
}
