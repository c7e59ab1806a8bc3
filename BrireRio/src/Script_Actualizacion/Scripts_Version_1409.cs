using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal, static-only class.
    /// </summary>
    class Scripts_Version_1409
    {
        public Scripts_Version_1409() { }

        public static Version G_VRS_VERSION = new Version("1.4.0.9");
        public static Int64 G_LNG_VERSION = 1409;
        /// <summary>
        /// 0, matching the sibling scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// IDENTITY_INSERT is switched on so the two seed rows get fixed ids 1 and 2, which later
        /// code and foreign keys can rely on. It is switched off again right after, because a
        /// session can have it on for only one table at a time.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists
                                    (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.TABLES
                                        WHERE TABLE_NAME = 'SGA_SoportesCabecera'
                                    )
                                    BEGIN 
                                       CREATE TABLE SGA_SoportesCabecera
                                        (
                                            [id] [bigint] IDENTITY (1,1) NOT NULL,
                                            [tipoTarifa] [bigint] NOT NULL,
                                            [descripcion] [varchar](100) NOT NULL,
                                            [fechaBorrado] datetime NULL,
                                            CONSTRAINT[PK_SGA_SoportesCabecera] PRIMARY KEY CLUSTERED ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]

                                        SET IDENTITY_INSERT SGA_SoportesCabecera ON
                                        INSERT INTO SGA_SoportesCabecera (id, tipoTarifa, descripcion, fechaBorrado) VALUES(1, 1, 'POR PESO', null)
                                        INSERT INTO SGA_SoportesCabecera (id, tipoTarifa, descripcion, fechaBorrado) VALUES(2, 2, 'POR PALLETS', null)
                                        SET IDENTITY_INSERT SGA_SoportesCabecera OFF
                                    END


                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='tipoSoporte' AND TABLE_NAME = 'SGA_Soportes'
                                      )
                                    BEGIN
                                        ALTER TABLE [SGA_Soportes] ADD [tipoSoporte] bigint NULL
                                        ALTER TABLE [SGA_Soportes] WITH CHECK ADD CONSTRAINT [FK_SGA_Soportes_SGA_SoportesCabecera] FOREIGN KEY([tipoSoporte]) REFERENCES SGA_SoportesCabecera ([id])
                                    END";
    }
}
