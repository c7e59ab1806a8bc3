using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1121
    {
        public static Version G_VRS_VERSION = new Version("1.1.2.1");
        public static Int64 G_LNG_VERSION = 1121;
        public static Int32 G_INT_TIPO = 0;
        /// <summary>
        /// After the rename, the first check finds no 'REMESA NOMINAS' row, and after the drop,
        /// INFORMATION_SCHEMA no longer lists the column.
        /// </summary>
        public static string G_STR_SCRIPT = " IF exists "
                +" ( "
                +" SELECT * "
                +" FROM CTA_PredefinidosFicheros "
                +" WHERE codigoAuxiliar= 'NO' "
                +" AND descripcion = 'REMESA NOMINAS' "
                +" ) "
                +" BEGIN "
                +" UPDATE  CTA_PredefinidosFicheros "
                    +" SET descripcion = 'NOMINAS' "
                    +" WHERE codigoAuxiliar = 'NO' AND descripcion = 'REMESA NOMINAS' "
                +" END "
                +"IF exists " 
                +"("
                +"	SELECT * "
                +"	FROM INFORMATION_SCHEMA.COLUMNS "
                +"	WHERE COLUMN_NAME='modoDescuento' AND TABLE_NAME = 'MAE_Proveedores'" 
                +")"
                +"BEGIN "
                +" ALTER TABLE [MAE_Proveedores]"
                +"DROP "
                +"COLUMN modoDescuento"
                +" END ";
        public Scripts_Version_1121()
        {

        }

    }
}
