/*
 * Holds SQL that links VTA_AlbaranesCabecera_DatosViaje to a vehicle. It adds the column
 * idVehiculo with a foreign key to MAE_Vehiculos, but only when the table exists and the column
 * does not.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1425
    {
        public Scripts_Version_1425()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.5");   // Versión del script
        public static long G_LNG_VERSION = 1425;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// The new column is nullable, so existing rows get NULL and pass the WITH CHECK validation
        /// of the key. The key is enabled by the CHECK CONSTRAINT line and is created only together
        /// with the column, inside the same block.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF (exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.TABLES
                            WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_DatosViaje'
                        )
	                ) AND 
	                (not exists 
		                (
                            SELECT * 
                            FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE COLUMN_NAME = 'idVehiculo' AND TABLE_NAME = 'VTA_AlbaranesCabecera_DatosViaje'
                        )
	                )
                BEGIN
                    ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] ADD [idVehiculo] [bigint] NULL
                    ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_MAE_Vehiculos] FOREIGN KEY([idVehiculo]) REFERENCES MAE_Vehiculos ([id])
                    ALTER TABLE [VTA_AlbaranesCabecera_DatosViaje] CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_DatosViaje_MAE_Vehiculos]
                END";
    }
}
