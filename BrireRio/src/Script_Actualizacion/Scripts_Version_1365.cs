/*
 * Creates PRV_LicenciaDatos. It also gives the synchronization foreign key the _1 name that
 * Scripts_Version_1364 uses, and links client terminals to GEN_Terminales through a new nullable
 * idTerminal column. Each of the three blocks is guarded by an INFORMATION_SCHEMA lookup, so
 * rerunning the batch on an updated database changes nothing.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1365
    {
        public static Version G_VRS_VERSION = new Version("1.3.6.5");
        /// <summary>
        /// Integer form of the version: 1, 3, 6 and 5 written side by side give 1365.
        /// </summary>
        public static long G_LNG_VERSION = 1365;
        public static int G_INT_TIPO = 0;/* 0-EntityFramework 1-ADO.NET*/

        /// <summary>
        /// PRV_LicenciaDatos stores idCliente as NOT NULL but gets no foreign key here. The rename
        /// block fires only while a key still carries the name without the _1 suffix. It drops that
        /// key and recreates the same cascading reference under the ..._1 name. idTerminal is added
        /// as NULL, so existing terminal rows need no value and the WITH CHECK validation of the
        /// new key passes. That key has no ON DELETE clause, so SQL Server rejects deleting a
        /// GEN_Terminales row that a terminal still references. In [MAE_Clientes_Terminales]ADD the
        /// closing bracket ends the name, so no space is needed there.
        /// </summary>
        public static string G_STR_SCRIPT = " "
        /* Script a ejecutar */
                                        + " IF not exists "
                                        + "  ( "
                                        + "  SELECT * "
                                        + "  FROM INFORMATION_SCHEMA.TABLES "
                                        + "  WHERE TABLE_NAME = 'PRV_LicenciaDatos' "
                                        + "  ) "
                                        + "  BEGIN "
                                        + "  CREATE TABLE PRV_LicenciaDatos "
                                        + "  ( "
                                        + "  [id] [bigint] IDENTITY(1,1) NOT NULL, "
                                        + "  [idCliente] [bigint] NOT NULL, "
                                        + "  [nombreComercial] [varchar](250) NOT NULL, "
                                        + "  [razonSocial] [varchar](250) NOT NULL, "
                                        + "  CONSTRAINT[PK_PRV_LicenciaDatos] PRIMARY KEY CLUSTERED "
                                        + "  ( "
                                        + "  [id] ASC "
                                        + "  )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] "
                                        + "  ) ON[PRIMARY] "
                                        + "  END "

                                        + " IF exists "
                                        + "  ( "
                                        + "  SELECT * "
                                        + "  FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS "
                                        + "  WHERE (CONSTRAINT_NAME = 'FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales') "
                                        + "  ) "
                                        + "   BEGIN "
                                        + "  ALTER TABLE MAE_Clientes_Terminales_Sincronizacion DROP CONSTRAINT[FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales] "
                                        + "  ALTER TABLE MAE_Clientes_Terminales_Sincronizacion WITH CHECK ADD CONSTRAINT[FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales_1] FOREIGN KEY(idClienteTerminal) REFERENCES[MAE_Clientes_Terminales] (id) ON DELETE CASCADE "
                                        + "  ALTER TABLE MAE_Clientes_Terminales_Sincronizacion CHECK CONSTRAINT[FK_MAE_Clientes_Terminales_Sincronizacion_MAE_Clientes_Terminales_1] "
                                        + "  END"

                                        + " IF not exists ( "
                                        + "    SELECT * "
                                        + "    FROM INFORMATION_SCHEMA.COLUMNS "
                                        + "    WHERE COLUMN_NAME='idTerminal' AND TABLE_NAME = 'MAE_Clientes_Terminales' "
                                        + ") "
                                        + "BEGIN "
                                        + " ALTER TABLE [MAE_Clientes_Terminales]ADD " 
                                        + "[idTerminal] bigint NULL " 

                                        + " ALTER TABLE[MAE_Clientes_Terminales] WITH CHECK ADD  CONSTRAINT[FK_MAE_Clientes_Terminales_GEN_Terminales] FOREIGN KEY([idTerminal]) " 
                                        + "REFERENCES[GEN_Terminales] ([id]) " 

                                        + "ALTER TABLE[MAE_Clientes_Terminales] CHECK CONSTRAINT[FK_MAE_Clientes_Terminales_GEN_Terminales] "
                                        + "END "

            ;/* Script a ejecutar */
    }
}
