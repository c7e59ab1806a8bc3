using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Holds the update script for version 1.4.1.7. The script creates ERP_ValoresGenerales only
    /// when INFORMATION_SCHEMA.TABLES has no table by that name, so running it again leaves the
    /// table as it is.
    /// </summary>
    class Scripts_Version_1417
    {
        #region Variables Globales

            #region Version

                /// <summary>
                /// This has to match G_LNG_VERSION. Here 1, 4, 1, 7 concatenates to 1417. Inside
                /// the script, the foreign key to GEN_ConfiguracionesEmails needs that table to
                /// exist already, and because idConfiguracionEmail is NOT NULL, every row must
                /// point to an existing email configuration.
                /// </summary>
                public static Version G_VRS_VERSION = new Version(1, 4, 1, 7);

                /// <summary>
                ///     Tiene que ser las tres primeros dígitos del número de la versión concatenada:
                ///         Version:  1.0.2.7
                ///         NO: 1.0.2       <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 15 estaria bien este valor
                ///         NO: 1.0.2.7     <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 117 estaria bien este valor
                ///         SI: 1.0.2.7     <---- En caso de subir en el ejemplo a la versión 1.0.2.11 estaria mal", 127 estaria bien este valor
                /// </summary>
                public static long G_LNG_VERSION = 1417;
                    /// <summary>
                    /// Si es 0: es la normal
                    /// Si es 1: es la que tiene que pasar siempre el G_STR_SCRIPT_S sin comprobar nada
                    /// Si es 2: es la que tiene que pasar siempre el G_STR_SCRIPT_V sin comprobar nada
                    /// </summary>
                    public static int G_INT_TIPO = 0;

            #endregion Version

            #region Scripts

                    /// <summary>
                    ///  NOTA: No hay que hacer nada
                    /// </summary>

                    public static string G_STR_SCRIPT = @"IF not exists
            (
                SELECT * 
                FROM INFORMATION_SCHEMA.TABLES
                WHERE TABLE_NAME = 'ERP_ValoresGenerales'
            )
            BEGIN
                CREATE TABLE ERP_ValoresGenerales
                (
	                [id] [bigint] IDENTITY(1,1) NOT NULL,
	                [idConfiguracionEmail] [bigint] NOT NULL,
                    CONSTRAINT [PK_ERP_ValoresGenerales] PRIMARY KEY CLUSTERED 
                        ([id] ASC) WITH 
                        (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]

                ALTER TABLE ERP_ValoresGenerales WITH CHECK ADD  CONSTRAINT [FK_ERP_ValoresGenerales_GEN_ConfiguracionesEmails] FOREIGN KEY([idConfiguracionEmail]) REFERENCES GEN_ConfiguracionesEmails ([id])
                ALTER TABLE ERP_ValoresGenerales CHECK CONSTRAINT [FK_ERP_ValoresGenerales_GEN_ConfiguracionesEmails]
            END";

                    #endregion Scripts
        #endregion Variables Globales
    }
}
