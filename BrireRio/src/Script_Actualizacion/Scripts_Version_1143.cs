using System;

namespace BrireRio.Script_Actualizacion {
    public class Scripts_Version_1143 {
        public Scripts_Version_1143() {
        }

        public static Version G_VRS_VERSION = new Version("1.1.4.3");

        public static long G_LNG_VERSION = 1143;

        public static int G_INT_TIPO = 0;

        /// <summary>
        /// Each drop is guarded by a name check against INFORMATION_SCHEMA.TABLES, so a table that
        /// is already gone is skipped instead of raising an error. Detail and traceability tables
        /// go before lines, and lines before headers; SQL Server refuses to drop a table that
        /// another table's foreign key still references.
        /// </summary>
        public static String G_STR_SCRIPT = @" IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_InventariosLineas_Detalles'
  ) BEGIN DROP TABLE INV_InventariosLineas_Detalles END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_InventariosLineas_Trazabilidad'
  ) BEGIN DROP TABLE INV_InventariosLineas_Trazabilidad END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_InventariosLineas'
  ) BEGIN DROP TABLE INV_InventariosLineas END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_InventariosCabecera'
  ) BEGIN DROP TABLE INV_InventariosCabecera END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionesExistenciasLineas_Detalles'
  ) BEGIN DROP TABLE INV_VariacionesExistenciasLineas_Detalles END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionesExistenciasLineas_Trazabilidad'
  ) BEGIN DROP TABLE INV_VariacionesExistenciasLineas_Trazabilidad END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionesExistenciasLineas'
  ) BEGIN DROP TABLE INV_VariacionesExistenciasLineas END

IF exists 
  (
  SELECT *
  FROM INFORMATION_SCHEMA.TABLES
  WHERE TABLE_NAME = 'INV_VariacionesExistenciasCabecera'
  ) BEGIN DROP TABLE INV_VariacionesExistenciasCabecera END";
    }
}
