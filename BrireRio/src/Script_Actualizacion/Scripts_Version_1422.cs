/*
 * Holds SQL that creates the table HRM_Contratos once. It has a required codigo of up to 10
 * characters, a required descripcion of up to 50, and an optional link to a client.
 */
using System;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1422
    {
        public Scripts_Version_1422()
        { }

        public static System.Version G_VRS_VERSION = new System.Version("1.4.2.2");   // Versión del script
        public static long G_LNG_VERSION = 1422;   // Versión del script
        public static int G_INT_TIPO = 0;

        /// <summary>
        /// idCliente is nullable, so a contract may have no client; when it is set, the foreign key
        /// requires a matching MAE_Clientes id. The key is added only inside the BEGIN block, so it
        /// is never added a second time when the table already exists.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
		        (
                    SELECT * 
                    FROM INFORMATION_SCHEMA.TABLES
                    WHERE TABLE_NAME = 'HRM_Contratos'
                )
	                 
                BEGIN
                    CREATE TABLE [dbo].[HRM_Contratos]
                    (
	                    [id] [bigint] IDENTITY(1,1) NOT NULL,
	                    [codigo] [varchar](10) NOT NULL,
	                    [descripcion] [varchar](50) NOT NULL,
	                    [idCliente] [bigint] NULL,
	                    [fecha] [datetime] NULL,
	                    [fechaBorrado] [datetime] NULL,

                        CONSTRAINT [PK_HRM_Contratos] PRIMARY KEY CLUSTERED 
                        ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    ALTER TABLE HRM_Contratos WITH CHECK ADD  CONSTRAINT [FK_HRM_Contratos_MAE_Clientes] FOREIGN KEY([idCliente]) REFERENCES MAE_Clientes ([id])
                    ALTER TABLE HRM_Contratos CHECK CONSTRAINT [FK_HRM_Contratos_MAE_Clientes]
                END";
    }
}
