/*
 * Holds, with its version numbers, SQL that creates HRM_PrecioSeguro once, behind an
 * INFORMATION_SCHEMA.TABLES check. Two foreign keys tie each row to a client and a transport type.
 * MAE_Clientes and MAE_TiposTransportes must already exist with an id column, or the ALTER TABLE
 * statements fail after the table itself has been created.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1420
    {
        public Scripts_Version_1420()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.0");   // Versión del script
        public static long G_LNG_VERSION = 1420;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// WITH CHECK validates existing rows, which here means an empty table. The CHECK
        /// CONSTRAINT that follows leaves each key enabled. decimal(14,2) holds up to 12 integer
        /// digits, so the largest value is 999999999999.99.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
            (
                SELECT * 
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'HRM_PrecioSeguro'
            )
            BEGIN
                CREATE TABLE HRM_PrecioSeguro
                (
	                [id] [bigint] IDENTITY(1,1) NOT NULL,
	                [idCliente] [bigint] NOT NULL,
	                [idTipoTransporte] [bigint] NOT NULL,
                    [seguro_Porcentaje] [decimal](14,2) NULL,
                    [seguro_minimo] [decimal](14,2) NULL,
                    [fechaBorrado] [datetime] NULL,

                    CONSTRAINT [PK_HRM_PrecioSeguro] PRIMARY KEY CLUSTERED 
                        ([id] ASC) WITH 
                        (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]

                ALTER TABLE HRM_PrecioSeguro WITH CHECK ADD  CONSTRAINT [FK_HRM_PrecioSeguro_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id])
                ALTER TABLE HRM_PrecioSeguro CHECK CONSTRAINT [FK_HRM_PrecioSeguro_MAE_Clientes]

                ALTER TABLE HRM_PrecioSeguro WITH CHECK ADD  CONSTRAINT [FK_HRM_PrecioSeguro_MAE_TiposTransportes] FOREIGN KEY([idTipoTransporte]) REFERENCES MAE_TiposTransportes ([id])
                ALTER TABLE HRM_PrecioSeguro CHECK CONSTRAINT [FK_HRM_PrecioSeguro_MAE_TiposTransportes]
            END";
    }
}
