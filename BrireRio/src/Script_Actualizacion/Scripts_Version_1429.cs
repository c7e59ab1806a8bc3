using BrireRio.Script_Actualizacion;
using System;
using System.Data.SqlClient;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// No access modifier is given, so the class is internal; all of its data is static and is read
    /// without creating an instance.
    /// </summary>
    class Scripts_Version_1429
    {
        public Scripts_Version_1429()
        {

        }

        public static Version G_VRS_VERSION = new System.Version("1.4.2.9");
        /// <summary>
        /// Holds the same version as G_VRS_VERSION with its four parts run together as a 64-bit
        /// integer: 1, 4, 2 and 9 give 1429.
        /// </summary>
        public static Int64 G_LNG_VERSION = 1429;
        public static int G_INT_TIPO = 0; /* Tipo 0 : Metodo nuevo | Tipo 1 : Scripts sql */
        /// <summary>
        /// Dropping the table discards all rows it held, so every run leaves CRM_AccionesLineas
        /// empty. Because the create block tests for absence after the drop, it runs whether or not
        /// the table existed before. The new foreign keys need CRM_AccionesCabecera and
        /// CRM_Acciones, each with an id column, to already exist; otherwise the ALTER statements
        /// fail.
        /// </summary>
        public static String G_STR_SCRIPT = @"
            IF exists 
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.TABLES
                    WHERE TABLE_NAME = 'CRM_AccionesLineas'
                )
            BEGIN
                IF exists 
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                    WHERE CONSTRAINT_NAME='PK_CRM_AccionesLineas' AND TABLE_NAME = 'CRM_AccionesLineas'
                )
                BEGIN
                    ALTER TABLE [CRM_AccionesLineas] DROP CONSTRAINT [PK_CRM_AccionesLineas]
                END

                IF exists 
                (
                    SELECT *
                    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS
                    WHERE CONSTRAINT_NAME='FK_CRM_AccionesLineas_CRM_AccionesCabecera' AND TABLE_NAME = 'CRM_AccionesLineas'
                )
                BEGIN
                    ALTER TABLE [CRM_AccionesLineas] DROP CONSTRAINT [FK_CRM_AccionesLineas_CRM_AccionesCabecera]
                END

                DROP TABLE [CRM_AccionesLineas]
            END

            IF not exists
            (
                SELECT * 
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'CRM_AccionesLineas'
            )
            BEGIN
                CREATE TABLE CRM_AccionesLineas
                (
	                [id] [bigint] IDENTITY(1,1) NOT NULL,
	                [idCabecera][bigint]NOT NULL,
                    [numeroLinea] [int] NOT NULL,
	                [descripcion] [varchar](100) NULL,
                    [fecha] [datetime] NULL,
                    [idAccion][bigint]NOT NULL,
                    [observaciones] [text] NULL,
                    [fechaBorrado] [datetime] NULL,

                    CONSTRAINT [PK_CRM_AccionesLineas] PRIMARY KEY CLUSTERED 
                        ([id] ASC) WITH 
                        (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]

                ALTER TABLE CRM_AccionesLineas WITH CHECK ADD  CONSTRAINT [FK_CRM_AccionesLineas_CRM_AccionesCabecera] FOREIGN KEY([idCabecera]) REFERENCES CRM_AccionesCabecera ([id])
                ALTER TABLE CRM_AccionesLineas CHECK CONSTRAINT [FK_CRM_AccionesLineas_CRM_AccionesCabecera]

                ALTER TABLE CRM_AccionesLineas WITH CHECK ADD  CONSTRAINT [FK_CRM_AccionesLineas_CRM_Acciones] FOREIGN KEY([idAccion]) REFERENCES CRM_Acciones ([id])
                ALTER TABLE CRM_AccionesLineas CHECK CONSTRAINT [FK_CRM_AccionesLineas_CRM_Acciones]
            END";
    }
}
