using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal class whose data is entirely static.
    /// </summary>
    class Scripts_Version_1416
    {
        public Scripts_Version_1416() { }

        public static Version G_VRS_VERSION = new Version("1.4.1.6");
        public static Int64 G_LNG_VERSION = 1416;
        /// <summary>
        /// 0, as in the sibling scripts.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The attachments table is created only when it is missing. The foreign key is added in
        /// the same block, so it exists exactly when the table does.
        /// </summary>
        public static string G_STR_SCRIPT = @" IF not exists
                                    (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.TABLES
                                        WHERE TABLE_NAME = 'VTA_AlbaranesCabecera_Adjuntos'
                                    )
                                    BEGIN
                                        CREATE TABLE VTA_AlbaranesCabecera_Adjuntos
                                        (
                                            [id] [bigint] IDENTITY (1,1) NOT NULL,
                                            [idAlbaranCabecera] [bigint] NOT NULL,
                                            [foto] [varbinary](max) NOT NULL,
                                            [descripcion] [varchar](50) NULL,
                                            [extension][varchar](5) NOT NULL,
                                        CONSTRAINT[PK_VTA_AlbaranesCabecera_Adjuntos] PRIMARY KEY CLUSTERED ([id] ASC) 
                                            WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                        ) ON[PRIMARY]

                                        ALTER TABLE VTA_AlbaranesCabecera_Adjuntos WITH CHECK ADD CONSTRAINT [FK_VTA_AlbaranesCabecera_Adjuntos_VTA_AlbaranCabecera] FOREIGN KEY([idAlbaranCabecera]) REFERENCES VTA_AlbaranesCabecera ([id])
                                        ALTER TABLE VTA_AlbaranesCabecera_Adjuntos CHECK CONSTRAINT [FK_VTA_AlbaranesCabecera_Adjuntos_VTA_AlbaranCabecera]
                                    END";
    }
}
