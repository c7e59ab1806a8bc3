using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1184
    {
        public static System.Version G_VRS_VERSION = new System.Version("1.1.8.4");
        public static long G_LNG_VERSION = 1184;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The new column is NULL in every existing row, and NULL keys are not checked, so the WITH
        /// CHECK validation passes. The key is created only together with the column, inside the
        /// same guard.
        /// </summary>
        public static string G_STR_SCRIPT = @"

IF not exists (
 SELECT *
 FROM INFORMATION_SCHEMA.COLUMNS
 WHERE COLUMN_NAME='idAgrupacionPLVCabecera' AND TABLE_NAME = 'HPV_Perfiles'
) BEGIN
 ALTER TABLE [HPV_Perfiles]
ADD[idAgrupacionPLVCabecera] bigint NULL

 ALTER TABLE [HPV_Perfiles] WITH CHECK ADD CONSTRAINT[FK_HPV_Perfiles_HPV_AgrupacionesPLVCabeceras] FOREIGN KEY([idAgrupacionPLVCabecera]) REFERENCES [HPV_AgrupacionesPLVCabeceras] ([id])

 ALTER TABLE [HPV_Perfiles] CHECK CONSTRAINT[FK_HPV_Perfiles_HPV_AgrupacionesPLVCabeceras]

END

";

    }
}
