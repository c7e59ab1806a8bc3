using System;
using Selsaro_Aplicacion;

namespace BrireRio.Script_Actualizacion
{
    class Scripts_Version_1373
    {
        public Scripts_Version_1373()
        {

        }

        /// <summary>
        /// Paired with G_LNG_VERSION 1373 below. Both must name the same step, because the version
        /// string and the number are kept separately and nothing in the class ties them together.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.3.7.3");
        public static long G_LNG_VERSION = 1373;
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// The columns are int NULL with no default, so rows that exist when the batch runs get
        /// NULL in all six. A row holds a number in any of them only once something writes one.
        /// </summary>
        public static string G_STR_SCRIPT =
@"
IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_GuardarTodasLasVersiones_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_GuardarTodasLasVersiones_Dias] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_MantenerUltimaVersionDia_Dias' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_MantenerUltimaVersionDia_Dias] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_MantenerUltimaVersionSemana_Semanas' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_MantenerUltimaVersionSemana_Semanas] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_MantenerUltimaVersionMes_Meses' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_MantenerUltimaVersionMes_Meses] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_MantenerUltimaVersionAnyo_Anyos' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_MantenerUltimaVersionAnyo_Anyos] int NULL
END

IF not exists (
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS
    WHERE COLUMN_NAME='retenciones_UltimasVersionConservadas' AND TABLE_NAME = 'KRO_TareasProgramadas'
) BEGIN
 ALTER TABLE [KRO_TareasProgramadas]ADD[retenciones_UltimasVersionConservadas] int NULL
END
";
    }
}
