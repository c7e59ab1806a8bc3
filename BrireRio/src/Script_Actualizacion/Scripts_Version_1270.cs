/*
 * Holds, in static fields, a version in two forms, a type value and a T-SQL batch. The batch
 * widens name and description columns on articles, clients and suppliers to varchar(100), and adds
 * an idTerminal foreign key from MYT_Tecnicos to GEN_Terminales. Each block checks the catalogue
 * views first, so a block whose change is already present is skipped.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1270
    {
        public Scripts_Version_1270()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.2.7.0");
        public static Int64 G_LNG_VERSION = 1270;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// A column is widened only when its current length is exactly 50, so a column at 100 or at
        /// any other length is left as it is. NULL or NOT NULL is restated because ALTER COLUMN
        /// sets nullability afresh.
        /// </summary>
        public static string G_STR_SCRIPT = "IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='descripcion' AND TABLE_NAME = 'MAE_Articulos' AND CHARACTER_MAXIMUM_LENGTH='50'  ) BEGIN  ALTER TABLE [MAE_Articulos] ALTER COLUMN [descripcion] varchar(100) NOT NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='razonSocial' AND TABLE_NAME = 'MAE_Clientes' AND CHARACTER_MAXIMUM_LENGTH='50'  ) BEGIN  ALTER TABLE [MAE_Clientes] ALTER COLUMN [razonSocial] varchar(100) NOT NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='nombreComercial' AND TABLE_NAME = 'MAE_Clientes' AND CHARACTER_MAXIMUM_LENGTH='50'  ) BEGIN  ALTER TABLE [MAE_Clientes] ALTER COLUMN [nombreComercial] varchar(100) NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='razonSocial' AND TABLE_NAME = 'MAE_Proveedores' AND CHARACTER_MAXIMUM_LENGTH='50'  ) BEGIN  ALTER TABLE [MAE_Proveedores] ALTER COLUMN [razonSocial] varchar(100) NOT NULL END IF exists (     SELECT *     FROM INFORMATION_SCHEMA.COLUMNS     WHERE COLUMN_NAME='nombreComercial' AND TABLE_NAME = 'MAE_Proveedores' AND CHARACTER_MAXIMUM_LENGTH='50'  ) BEGIN  ALTER TABLE [MAE_Proveedores] ALTER COLUMN [nombreComercial] varchar(100) NULL END IF not exists (  SELECT *  FROM INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE  WHERE  COLUMN_NAME='idTerminal' and TABLE_NAME = 'MYT_Tecnicos' ) BEGIN  ALTER TABLE [MYT_Tecnicos]ADD[idTerminal] bigint NULL   ALTER TABLE[MYT_Tecnicos] WITH CHECK ADD  CONSTRAINT[FK_MYT_Tecnicos_GEN_Terminales] FOREIGN KEY([idTerminal]) REFERENCES[GEN_Terminales] ([id])  ALTER TABLE[MYT_Tecnicos] CHECK CONSTRAINT[FK_MYT_Tecnicos_GEN_Terminales] END ";



    }
}
