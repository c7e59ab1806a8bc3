using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// In Anexos_2 only idAlbaranCabecera and idSoporte are NOT NULL. The two tariff-line ids are
    /// nullable, and a NULL is not checked by its foreign key, so a row may carry a client line, an
    /// agency line, both or neither. Both keys point at HRM_TarifasLineas, and constraint names
    /// must be unique, so the second one carries the _1 suffix. Its esAmericano and esPremium are
    /// bit, unlike the bigint columns of the same names added in 1403.
    /// </summary>
    class Scripts_Version_1410
    {
        public Scripts_Version_1410() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.0");
        public static Int64 G_LNG_VERSION = 1410;
        /// <summary>
        /// 0, as in the sibling scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The foreign key to SGA_SoportesCabecera needs that table, which version 1409 creates.
        /// These scripts must therefore run in version order.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='idTipoSoporte' AND TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_1'
                                      )
                                    BEGIN
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] ADD [idTipoSoporte] bigint NULL
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_1] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_1_SGA_SoportesCabecera] FOREIGN KEY([idTipoSoporte]) REFERENCES SGA_SoportesCabecera ([id])
                                    END

                                    IF not exists
                                    (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.TABLES
                                        WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_Anexos_2'
                                    )
                                    BEGIN 
                                       CREATE TABLE VTA_AlbaranesCabecera_Anexos_2
                                        (
                                            [id] [bigint] IDENTITY (1,1) NOT NULL,
                                            [idAlbaranCabecera] [bigint] NOT NULL,
                                            [idSoporte] [bigint] NOT NULL,
                                            [cantidad] [decimal](14,2) NULL,
                                            [precio] [decimal](14,2) NULL,
                                            [idTarifaLinea_Cliente] [bigint] NULL,
                                            [idTarifaLinea_Agencia] [bigint] NULL,
                                            [bruto] [decimal](14,2) NULL,
                                            [esAmericano] bit NULL,
                                            [esPremium] bit NULL,

                                            CONSTRAINT[PK_VTA_AlbaranesCabecera_Anexos_2] PRIMARY KEY CLUSTERED ([id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]

                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_VTA_AlbaranesCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES [VTA_AlbaranesCabecera] ([id])
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_SGA_Soportes] FOREIGN KEY([idSoporte]) REFERENCES [SGA_Soportes] ([id])
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_HRM_TarifasLineas] FOREIGN KEY([idTarifaLinea_Cliente]) REFERENCES [HRM_TarifasLineas] ([id])
                                        ALTER TABLE [VTA_AlbaranesCabecera_Anexos_2] WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Anexos_2_HRM_TarifasLineas_1] FOREIGN KEY([idTarifaLinea_Agencia]) REFERENCES [HRM_TarifasLineas] ([id])
                                    END";
    }
}
