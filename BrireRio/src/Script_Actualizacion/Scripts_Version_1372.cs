using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1372
    {
        public Scripts_Version_1372()
        {

        }

        public static Version G_VRS_VERSION = new Version("1.3.7.2");
        public static long G_LNG_VERSION = 1372;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// In the new table, id is an IDENTITY(1,1) clustered primary key, so the first row gets 1
        /// and the next gets 2 without a value being supplied. modificada is NOT NULL with no
        /// default, so every insert must provide it; servicioWindowsActualizado may be left NULL.
        /// </summary>
        public static string G_STR_SCRIPT =
@"
IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='email_Asunto' AND TABLE_NAME = 'KRO_Notificaciones'
) BEGIN
  ALTER TABLE KRO_Notificaciones DROP COLUMN [email_Asunto]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='ficheroRuta' AND TABLE_NAME = 'KRO_Notificaciones_Destinos'
) BEGIN
  ALTER TABLE KRO_Notificaciones_Destinos DROP COLUMN [ficheroRuta]
END

IF exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='enviarSoloTodoCorrecto' AND TABLE_NAME = 'KRO_Notificaciones'
) BEGIN
  ALTER TABLE KRO_Notificaciones DROP COLUMN [enviarSoloTodoCorrecto]
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='notificarSiError' AND TABLE_NAME = 'KRO_Notificaciones'
) BEGIN
 ALTER TABLE [KRO_Notificaciones]ADD[notificarSiError] bit NULL
END

IF not exists
(
 SELECT *
 FROM INFORMATION_SCHEMA.TABLES
 WHERE TABLE_NAME = 'KRO_TareasProgramadas_Modificadas'
)
BEGIN
 CREATE TABLE KRO_TareasProgramadas_Modificadas
 (
 [id] [bigint] IDENTITY(1,1) NOT NULL,
 [modificada] [datetime] NOT NULL,
 [servicioWindowsActualizado] [bit] NULL,
 CONSTRAINT[PK_KRO_TareasProgramadas_Modificadas] PRIMARY KEY CLUSTERED 
 (
 [id] ASC
 )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
 ) ON[PRIMARY]
END
";
    }
}
