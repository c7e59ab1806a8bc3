/*
 * Holds one upgrade step as static fields: a dotted version, the same version as a number, a type
 * value of 0 and a T-SQL batch. The batch creates SNC_SincronizacionForzar, whose rows hold a
 * product id and a date. Each row is keyed by an identity column and tied to PRV_Productos.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1190
    {
        public Scripts_Version_1190()
        {
        }


        public static System.Version G_VRS_VERSION = new System.Version("1.1.9.0");
        public static long G_LNG_VERSION = 1190;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// Each piece starts or ends with a space so that keywords from adjacent pieces stay apart
        /// once concatenated. The table-name test makes a second run skip the whole block. With ON
        /// DELETE CASCADE, deleting a PRV_Productos row also deletes its rows here. WITH CHECK
        /// followed by CHECK CONSTRAINT leaves the foreign key enabled and checked against every
        /// row.
        /// </summary>
        public static string G_STR_SCRIPT = " IF not exists " +
                                            " ( " +
                                                " SELECT * " +
                                                " FROM INFORMATION_SCHEMA.TABLES " +
                                                " WHERE TABLE_NAME = 'SNC_SincronizacionForzar' " +
                                            " ) " +
                                            " BEGIN " +
                                                " CREATE TABLE SNC_SincronizacionForzar " +
                                                " ( " +
                                                    " [id] [bigint] IDENTITY (1,1) NOT NULL, " +
                                                    " [idProducto] [bigint] NOT NULL, " +
                                                    " [fechaForzado] datetime NOT NULL, " +

                                                    " CONSTRAINT[PK_SNC_SincronizacionForzar] PRIMARY KEY CLUSTERED " +
                                                    " ( " +
                                                        " [id] ASC " +
                                                    " )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] " +
                                                " ) ON[PRIMARY] " +

                                                " ALTER TABLE SNC_SincronizacionForzar WITH CHECK ADD CONSTRAINT[FK_SNC_SincronizacionForzar_PRV_Productos] FOREIGN KEY([idProducto]) REFERENCES [PRV_Productos] ([id]) ON DELETE CASCADE " +
                                                " ALTER TABLE SNC_SincronizacionForzar CHECK CONSTRAINT[FK_SNC_SincronizacionForzar_PRV_Productos] " +
                                            " END ";

    }
}
