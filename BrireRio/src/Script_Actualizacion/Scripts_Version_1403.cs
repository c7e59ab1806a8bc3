using System;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Internal to its assembly. Only its static members carry data.
    /// </summary>
    class Scripts_Version_1403
    {
        /// <summary>
        /// Empty. Instances hold no state.
        /// </summary>
        public Scripts_Version_1403() { }

        /// <summary>
        /// A malformed string here would make the first access to this class throw a
        /// TypeInitializationException.
        /// </summary>
        public static Version G_VRS_VERSION = new Version("1.4.0.3");
        public static Int64 G_LNG_VERSION = 1403;
        /// <summary>
        /// 0, as in the sibling script classes.
        /// </summary>
        public static int G_INT_TIPO = 0;
        /// <summary>
        /// esAmericano goes on the tariff header and esPremium on the tariff lines. Both are
        /// nullable, so existing rows read NULL.
        /// </summary>
        public static string G_STR_SCRIPT = @"IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='esAmericano' AND TABLE_NAME = 'HRM_TarifasCabecera'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasCabecera] ADD [esAmericano] bigint NULL
                                    END

                                    IF not exists 
                                      (
                                        SELECT *
                                            FROM INFORMATION_SCHEMA.COLUMNS
                                            WHERE COLUMN_NAME='esPremium' AND TABLE_NAME = 'HRM_TarifasLineas'
                                      )
                                    BEGIN
                                        ALTER TABLE [HRM_TarifasLineas] ADD [esPremium] bigint NULL
                                    END";
    }
}
