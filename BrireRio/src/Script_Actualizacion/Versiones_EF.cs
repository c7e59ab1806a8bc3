/*
 * Builds, each time it is constructed, an ordered in-memory catalogue of per-version records. The
 * constructor reads four static values from each Scripts_Version_NNNN class, wraps them in an
 * INTERNO_Versiones_EF_Modelo, and appends the result to G_LST_VERSIONES_EF. Entries go in
 * ascending version-number order from 1100 to 1439, with some numbers absent, so list position
 * follows that sequence but is not version minus a constant. Nothing here runs, compares or sorts
 * the records after building them. An exception anywhere in the sequence is logged through
 * Control_Errores.Errores_Log and swallowed, so a caller can receive a list that stops short of
 * 1439.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using System;
using System.Collections.Generic;

namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// The class has no members besides the list and the constructor, and all work happens at
    /// construction. Creating two instances therefore builds two independent lists with the same
    /// entries, and each construction reads every Scripts_Version class again.
    /// </summary>
    public class Versiones_EF
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so every Add below targets a
        /// non-null list. The field is public and writable, so code holding an instance can
        /// reassign it or change its contents afterwards, and nothing here checks or re-sorts it.
        /// On a full run, index 0 is version 1100 and the order matches the Add sequence exactly.
        /// </summary>
        public List<INTERNO_Versiones_EF_Modelo> G_LST_VERSIONES_EF = new List<INTERNO_Versiones_EF_Modelo>();

        /// <summary>
        /// Each record takes four values in a fixed order: G_VRS_VERSION, G_LNG_VERSION,
        /// G_STR_SCRIPT, then G_INT_TIPO. Reordering arguments in any Add would shift values into
        /// the wrong constructor parameters, because this code passes them only by position. All
        /// Adds share one try, so the first exception ends the sequence. For example, if the 1300
        /// record threw, indices 0 through 177 (1100 to 1299) would remain and nothing from 1300
        /// onward would be added. The constructor still returns normally in that case.
        /// </summary>
        public Versiones_EF()
        {
            // If a Scripts_Version class has a static initializer, reading one of its members here
            // for the first time runs it. Any failure there, or in the INTERNO_Versiones_EF_Modelo
            // constructor, lands in the catch below instead of reaching the caller.
            try
            {
                // Version 1100 is the first record, at index 0, and every later index assumes all
                // earlier Adds succeeded.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1100.G_VRS_VERSION,
                    Scripts_Version_1100.G_LNG_VERSION,
                    Scripts_Version_1100.G_STR_SCRIPT,
                    Scripts_Version_1100.G_INT_TIPO));

                // 1101 goes to index 1; with no gap yet, the index here is still version minus
                // 1100.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1101.G_VRS_VERSION,
                    Scripts_Version_1101.G_LNG_VERSION,
                    Scripts_Version_1101.G_STR_SCRIPT,
                    Scripts_Version_1101.G_INT_TIPO));

                // 1102 takes index 2, and after this call the list holds three entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1102.G_VRS_VERSION,
                    Scripts_Version_1102.G_LNG_VERSION,
                    Scripts_Version_1102.G_STR_SCRIPT,
                    Scripts_Version_1102.G_INT_TIPO));

                // 1103 sits at index 3; a throw here leaves only 1100 through 1102.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1103.G_VRS_VERSION,
                    Scripts_Version_1103.G_LNG_VERSION,
                    Scripts_Version_1103.G_STR_SCRIPT,
                    Scripts_Version_1103.G_INT_TIPO));

                // 1104 lands at index 4, the last entry whose index equals version minus 1100.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1104.G_VRS_VERSION,
                    Scripts_Version_1104.G_LNG_VERSION,
                    Scripts_Version_1104.G_STR_SCRIPT,
                    Scripts_Version_1104.G_INT_TIPO));

                // The sequence jumps from 1104 to 1106, so 1106 is at index 5 and, until 1121,
                // each version v sits at v minus 1101.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1106.G_VRS_VERSION,
                    Scripts_Version_1106.G_LNG_VERSION,
                    Scripts_Version_1106.G_STR_SCRIPT,
                    Scripts_Version_1106.G_INT_TIPO));

                // 1107 is index 6 (1107 − 1101), giving seven entries after this Add.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1107.G_VRS_VERSION,
                    Scripts_Version_1107.G_LNG_VERSION,
                    Scripts_Version_1107.G_STR_SCRIPT,
                    Scripts_Version_1107.G_INT_TIPO));

                // 1108 goes to index 7; a failure here keeps the seven records before it.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1108.G_VRS_VERSION,
                    Scripts_Version_1108.G_LNG_VERSION,
                    Scripts_Version_1108.G_STR_SCRIPT,
                    Scripts_Version_1108.G_INT_TIPO));

                // 1109 takes index 8, so the list reaches nine entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1109.G_VRS_VERSION,
                    Scripts_Version_1109.G_LNG_VERSION,
                    Scripts_Version_1109.G_STR_SCRIPT,
                    Scripts_Version_1109.G_INT_TIPO));

                // 1110 sits at index 9 (1110 − 1101).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1110.G_VRS_VERSION,
                    Scripts_Version_1110.G_LNG_VERSION,
                    Scripts_Version_1110.G_STR_SCRIPT,
                    Scripts_Version_1110.G_INT_TIPO));

                // 1111 lands at index 10, and the count becomes 11.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1111.G_VRS_VERSION,
                    Scripts_Version_1111.G_LNG_VERSION,
                    Scripts_Version_1111.G_STR_SCRIPT,
                    Scripts_Version_1111.G_INT_TIPO));

                // 1112 goes to index 11; if this record throws, indices 0 to 10 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1112.G_VRS_VERSION,
                    Scripts_Version_1112.G_LNG_VERSION,
                    Scripts_Version_1112.G_STR_SCRIPT,
                    Scripts_Version_1112.G_INT_TIPO));

                // 1113 is at index 12 under the same v − 1101 rule.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1113.G_VRS_VERSION,
                    Scripts_Version_1113.G_LNG_VERSION,
                    Scripts_Version_1113.G_STR_SCRIPT,
                    Scripts_Version_1113.G_INT_TIPO));

                // 1114 takes index 13, bringing the count to 14.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1114.G_VRS_VERSION,
                    Scripts_Version_1114.G_LNG_VERSION,
                    Scripts_Version_1114.G_STR_SCRIPT,
                    Scripts_Version_1114.G_INT_TIPO));

                // 1115 sits at index 14 (1115 − 1101).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1115.G_VRS_VERSION,
                    Scripts_Version_1115.G_LNG_VERSION,
                    Scripts_Version_1115.G_STR_SCRIPT,
                    Scripts_Version_1115.G_INT_TIPO));

                // 1116 goes to index 15; a throw here keeps 15 entries, 1100 to 1115.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1116.G_VRS_VERSION,
                    Scripts_Version_1116.G_LNG_VERSION,
                    Scripts_Version_1116.G_STR_SCRIPT,
                    Scripts_Version_1116.G_INT_TIPO));

                // 1117 lands at index 16.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1117.G_VRS_VERSION,
                    Scripts_Version_1117.G_LNG_VERSION,
                    Scripts_Version_1117.G_STR_SCRIPT,
                    Scripts_Version_1117.G_INT_TIPO));

                // 1118 is index 17, so the list holds 18 records after this call.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1118.G_VRS_VERSION,
                    Scripts_Version_1118.G_LNG_VERSION,
                    Scripts_Version_1118.G_STR_SCRIPT,
                    Scripts_Version_1118.G_INT_TIPO));
                // 1119 takes index 18 (1119 − 1101).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1119.G_VRS_VERSION,
                    Scripts_Version_1119.G_LNG_VERSION,
                    Scripts_Version_1119.G_STR_SCRIPT,
                    Scripts_Version_1119.G_INT_TIPO));
                // 1120 goes to index 19; a failure here leaves 1100 through 1119.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1120.G_VRS_VERSION,
                    Scripts_Version_1120.G_LNG_VERSION,
                    Scripts_Version_1120.G_STR_SCRIPT,
                    Scripts_Version_1120.G_INT_TIPO));
                // 1121 sits at index 20, the end of the run indexed by v − 1101.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1121.G_VRS_VERSION,
                    Scripts_Version_1121.G_LNG_VERSION,
                    Scripts_Version_1121.G_STR_SCRIPT,
                    Scripts_Version_1121.G_INT_TIPO));
                // 1122 does not appear in the sequence, so 1123 takes index 21, which is 1123 −
                // 1102.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1123.G_VRS_VERSION,
                    Scripts_Version_1123.G_LNG_VERSION,
                    Scripts_Version_1123.G_STR_SCRIPT,
                    Scripts_Version_1123.G_INT_TIPO));
                // 1124 is also skipped, so 1125 lands at index 22 rather than 23.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1125.G_VRS_VERSION,
                    Scripts_Version_1125.G_LNG_VERSION,
                    Scripts_Version_1125.G_STR_SCRIPT,
                    Scripts_Version_1125.G_INT_TIPO));
                // 1126 follows directly at index 23, and the list holds 24 entries after it.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1126.G_VRS_VERSION,
                    Scripts_Version_1126.G_LNG_VERSION,
                    Scripts_Version_1126.G_STR_SCRIPT,
                    Scripts_Version_1126.G_INT_TIPO));
                // The sequence passes over 1127, so 1128 is index 24, and each v up to 1136 sits
                // at v − 1104.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1128.G_VRS_VERSION,
                    Scripts_Version_1128.G_LNG_VERSION,
                    Scripts_Version_1128.G_STR_SCRIPT,
                    Scripts_Version_1128.G_INT_TIPO));
                // 1129 goes to index 25 (1129 − 1104).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1129.G_VRS_VERSION,
                    Scripts_Version_1129.G_LNG_VERSION,
                    Scripts_Version_1129.G_STR_SCRIPT,
                    Scripts_Version_1129.G_INT_TIPO));
                // 1130 takes index 26; a throw here keeps the 26 records before it.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1130.G_VRS_VERSION,
                    Scripts_Version_1130.G_LNG_VERSION,
                    Scripts_Version_1130.G_STR_SCRIPT,
                    Scripts_Version_1130.G_INT_TIPO));
                // 1131 sits at index 27.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1131.G_VRS_VERSION,
                    Scripts_Version_1131.G_LNG_VERSION,
                    Scripts_Version_1131.G_STR_SCRIPT,
                    Scripts_Version_1131.G_INT_TIPO));
                // 1132 lands at index 28, giving 29 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1132.G_VRS_VERSION,
                    Scripts_Version_1132.G_LNG_VERSION,
                    Scripts_Version_1132.G_STR_SCRIPT,
                    Scripts_Version_1132.G_INT_TIPO));
                // 1133 is at index 29 (1133 − 1104).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1133.G_VRS_VERSION,
                    Scripts_Version_1133.G_LNG_VERSION,
                    Scripts_Version_1133.G_STR_SCRIPT,
                    Scripts_Version_1133.G_INT_TIPO));
                // 1134 goes to index 30; if it fails, indices 0 to 29 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1134.G_VRS_VERSION,
                    Scripts_Version_1134.G_LNG_VERSION,
                    Scripts_Version_1134.G_STR_SCRIPT,
                    Scripts_Version_1134.G_INT_TIPO));
                // 1135 takes index 31.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1135.G_VRS_VERSION,
                    Scripts_Version_1135.G_LNG_VERSION,
                    Scripts_Version_1135.G_STR_SCRIPT,
                    Scripts_Version_1135.G_INT_TIPO));
                // 1136 sits at index 32, closing the run that began at 1128.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1136.G_VRS_VERSION,
                    Scripts_Version_1136.G_LNG_VERSION,
                    Scripts_Version_1136.G_STR_SCRIPT,
                    Scripts_Version_1136.G_INT_TIPO));
                // There is no 1137 entry, so 1138 lands at index 33 (1138 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1138.G_VRS_VERSION,
                    Scripts_Version_1138.G_LNG_VERSION,
                    Scripts_Version_1138.G_STR_SCRIPT,
                    Scripts_Version_1138.G_INT_TIPO));
                // From 1139 through 1188 the run is unbroken, and each version v sits at index v −
                // 1105; 1139 is index 34.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1139.G_VRS_VERSION,
                    Scripts_Version_1139.G_LNG_VERSION,
                    Scripts_Version_1139.G_STR_SCRIPT,
                    Scripts_Version_1139.G_INT_TIPO));
                // 1140 goes to index 35 (1140 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1140.G_VRS_VERSION,
                    Scripts_Version_1140.G_LNG_VERSION,
                    Scripts_Version_1140.G_STR_SCRIPT,
                    Scripts_Version_1140.G_INT_TIPO));
                // 1141 takes index 36, so the list reaches 37 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1141.G_VRS_VERSION,
                    Scripts_Version_1141.G_LNG_VERSION,
                    Scripts_Version_1141.G_STR_SCRIPT,
                    Scripts_Version_1141.G_INT_TIPO));
                // 1142 sits at index 37; a throw here keeps 37 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1142.G_VRS_VERSION,
                    Scripts_Version_1142.G_LNG_VERSION,
                    Scripts_Version_1142.G_STR_SCRIPT,
                    Scripts_Version_1142.G_INT_TIPO));
                // 1143 lands at index 38.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1143.G_VRS_VERSION,
                    Scripts_Version_1143.G_LNG_VERSION,
                    Scripts_Version_1143.G_STR_SCRIPT,
                    Scripts_Version_1143.G_INT_TIPO));
                // 1144 is index 39, for a count of 40 after this Add.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1144.G_VRS_VERSION,
                    Scripts_Version_1144.G_LNG_VERSION,
                    Scripts_Version_1144.G_STR_SCRIPT,
                    Scripts_Version_1144.G_INT_TIPO));
                // 1145 goes to index 40 (1145 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1145.G_VRS_VERSION,
                    Scripts_Version_1145.G_LNG_VERSION,
                    Scripts_Version_1145.G_STR_SCRIPT,
                    Scripts_Version_1145.G_INT_TIPO));
                // 1146 takes index 41; a failure here leaves 1100 through 1145.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1146.G_VRS_VERSION,
                    Scripts_Version_1146.G_LNG_VERSION,
                    Scripts_Version_1146.G_STR_SCRIPT,
                    Scripts_Version_1146.G_INT_TIPO));
                // 1147 sits at index 42.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1147.G_VRS_VERSION,
                    Scripts_Version_1147.G_LNG_VERSION,
                    Scripts_Version_1147.G_STR_SCRIPT,
                    Scripts_Version_1147.G_INT_TIPO));
                // 1148 lands at index 43, and the list holds 44 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1148.G_VRS_VERSION,
                    Scripts_Version_1148.G_LNG_VERSION,
                    Scripts_Version_1148.G_STR_SCRIPT,
                    Scripts_Version_1148.G_INT_TIPO));
                // 1149 is at index 44 (1149 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1149.G_VRS_VERSION,
                    Scripts_Version_1149.G_LNG_VERSION,
                    Scripts_Version_1149.G_STR_SCRIPT,
                    Scripts_Version_1149.G_INT_TIPO));
                // 1150 goes to index 45; if this record throws, 45 entries remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1150.G_VRS_VERSION,
                    Scripts_Version_1150.G_LNG_VERSION,
                    Scripts_Version_1150.G_STR_SCRIPT,
                    Scripts_Version_1150.G_INT_TIPO));
                // 1151 takes index 46.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1151.G_VRS_VERSION,
                    Scripts_Version_1151.G_LNG_VERSION,
                    Scripts_Version_1151.G_STR_SCRIPT,
                    Scripts_Version_1151.G_INT_TIPO));
                // 1152 sits at index 47, giving 48 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1152.G_VRS_VERSION,
                    Scripts_Version_1152.G_LNG_VERSION,
                    Scripts_Version_1152.G_STR_SCRIPT,
                    Scripts_Version_1152.G_INT_TIPO));
                // 1153 lands at index 48 (1153 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1153.G_VRS_VERSION,
                    Scripts_Version_1153.G_LNG_VERSION,
                    Scripts_Version_1153.G_STR_SCRIPT,
                    Scripts_Version_1153.G_INT_TIPO));
                // 1154 is index 49; a throw here keeps indices 0 to 48.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1154.G_VRS_VERSION,
                    Scripts_Version_1154.G_LNG_VERSION,
                    Scripts_Version_1154.G_STR_SCRIPT,
                    Scripts_Version_1154.G_INT_TIPO));
                // 1155 goes to index 50, the fifty-first entry.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1155.G_VRS_VERSION,
                    Scripts_Version_1155.G_LNG_VERSION,
                    Scripts_Version_1155.G_STR_SCRIPT,
                    Scripts_Version_1155.G_INT_TIPO));
                // 1156 takes index 51 (1156 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1156.G_VRS_VERSION,
                    Scripts_Version_1156.G_LNG_VERSION,
                    Scripts_Version_1156.G_STR_SCRIPT,
                    Scripts_Version_1156.G_INT_TIPO));
                // 1157 sits at index 52; a failure here leaves 52 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1157.G_VRS_VERSION,
                    Scripts_Version_1157.G_LNG_VERSION,
                    Scripts_Version_1157.G_STR_SCRIPT,
                    Scripts_Version_1157.G_INT_TIPO));
                // 1158 lands at index 53.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1158.G_VRS_VERSION,
                    Scripts_Version_1158.G_LNG_VERSION,
                    Scripts_Version_1158.G_STR_SCRIPT,
                    Scripts_Version_1158.G_INT_TIPO));
                // 1159 is at index 54, bringing the count to 55.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1159.G_VRS_VERSION,
                    Scripts_Version_1159.G_LNG_VERSION,
                    Scripts_Version_1159.G_STR_SCRIPT,
                    Scripts_Version_1159.G_INT_TIPO));
                // 1160 goes to index 55 (1160 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1160.G_VRS_VERSION,
                    Scripts_Version_1160.G_LNG_VERSION,
                    Scripts_Version_1160.G_STR_SCRIPT,
                    Scripts_Version_1160.G_INT_TIPO));
                // 1161 takes index 56; if it throws, 1100 through 1160 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1161.G_VRS_VERSION,
                    Scripts_Version_1161.G_LNG_VERSION,
                    Scripts_Version_1161.G_STR_SCRIPT,
                    Scripts_Version_1161.G_INT_TIPO));
                // 1162 sits at index 57.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1162.G_VRS_VERSION,
                    Scripts_Version_1162.G_LNG_VERSION,
                    Scripts_Version_1162.G_STR_SCRIPT,
                    Scripts_Version_1162.G_INT_TIPO));
                // 1163 lands at index 58, for 59 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1163.G_VRS_VERSION,
                    Scripts_Version_1163.G_LNG_VERSION,
                    Scripts_Version_1163.G_STR_SCRIPT,
                    Scripts_Version_1163.G_INT_TIPO));
                // 1164 is index 59 (1164 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1164.G_VRS_VERSION,
                    Scripts_Version_1164.G_LNG_VERSION,
                    Scripts_Version_1164.G_STR_SCRIPT,
                    Scripts_Version_1164.G_INT_TIPO));
                // 1165 goes to index 60; a throw here keeps 60 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1165.G_VRS_VERSION,
                    Scripts_Version_1165.G_LNG_VERSION,
                    Scripts_Version_1165.G_STR_SCRIPT,
                    Scripts_Version_1165.G_INT_TIPO));
                // 1166 takes index 61.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1166.G_VRS_VERSION,
                    Scripts_Version_1166.G_LNG_VERSION,
                    Scripts_Version_1166.G_STR_SCRIPT,
                    Scripts_Version_1166.G_INT_TIPO));
                // 1167 sits at index 62, giving 63 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1167.G_VRS_VERSION,
                    Scripts_Version_1167.G_LNG_VERSION,
                    Scripts_Version_1167.G_STR_SCRIPT,
                    Scripts_Version_1167.G_INT_TIPO));
                // 1168 lands at index 63 (1168 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1168.G_VRS_VERSION,
                    Scripts_Version_1168.G_LNG_VERSION,
                    Scripts_Version_1168.G_STR_SCRIPT,
                    Scripts_Version_1168.G_INT_TIPO));
                // 1169 is at index 64; a failure here leaves indices 0 to 63.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1169.G_VRS_VERSION,
                    Scripts_Version_1169.G_LNG_VERSION,
                    Scripts_Version_1169.G_STR_SCRIPT,
                    Scripts_Version_1169.G_INT_TIPO));
                // 1170 goes to index 65.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1170.G_VRS_VERSION,
                    Scripts_Version_1170.G_LNG_VERSION,
                    Scripts_Version_1170.G_STR_SCRIPT,
                    Scripts_Version_1170.G_INT_TIPO));
                // 1171 takes index 66, bringing the list to 67 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1171.G_VRS_VERSION,
                    Scripts_Version_1171.G_LNG_VERSION,
                    Scripts_Version_1171.G_STR_SCRIPT,
                    Scripts_Version_1171.G_INT_TIPO));
                // 1172 sits at index 67 (1172 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1172.G_VRS_VERSION,
                    Scripts_Version_1172.G_LNG_VERSION,
                    Scripts_Version_1172.G_STR_SCRIPT,
                    Scripts_Version_1172.G_INT_TIPO));
                // 1173 lands at index 68; if it throws, 68 records stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1173.G_VRS_VERSION,
                    Scripts_Version_1173.G_LNG_VERSION,
                    Scripts_Version_1173.G_STR_SCRIPT,
                    Scripts_Version_1173.G_INT_TIPO));
                // 1174 is index 69.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1174.G_VRS_VERSION,
                    Scripts_Version_1174.G_LNG_VERSION,
                    Scripts_Version_1174.G_STR_SCRIPT,
                    Scripts_Version_1174.G_INT_TIPO));
                // 1175 goes to index 70, the seventy-first entry.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1175.G_VRS_VERSION,
                    Scripts_Version_1175.G_LNG_VERSION,
                    Scripts_Version_1175.G_STR_SCRIPT,
                    Scripts_Version_1175.G_INT_TIPO));
                // 1176 takes index 71 (1176 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1176.G_VRS_VERSION,
                    Scripts_Version_1176.G_LNG_VERSION,
                    Scripts_Version_1176.G_STR_SCRIPT,
                    Scripts_Version_1176.G_INT_TIPO));
                // 1177 sits at index 72; a throw here keeps 1100 through 1176.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1177.G_VRS_VERSION,
                    Scripts_Version_1177.G_LNG_VERSION,
                    Scripts_Version_1177.G_STR_SCRIPT,
                    Scripts_Version_1177.G_INT_TIPO));
                // 1178 lands at index 73.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1178.G_VRS_VERSION,
                    Scripts_Version_1178.G_LNG_VERSION,
                    Scripts_Version_1178.G_STR_SCRIPT,
                    Scripts_Version_1178.G_INT_TIPO));
                // 1179 is at index 74, for a count of 75.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1179.G_VRS_VERSION,
                    Scripts_Version_1179.G_LNG_VERSION,
                    Scripts_Version_1179.G_STR_SCRIPT,
                    Scripts_Version_1179.G_INT_TIPO));
                // 1180 goes to index 75 (1180 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1180.G_VRS_VERSION,
                    Scripts_Version_1180.G_LNG_VERSION,
                    Scripts_Version_1180.G_STR_SCRIPT,
                    Scripts_Version_1180.G_INT_TIPO));
                // 1181 takes index 76; a failure here leaves 76 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1181.G_VRS_VERSION,
                    Scripts_Version_1181.G_LNG_VERSION,
                    Scripts_Version_1181.G_STR_SCRIPT,
                    Scripts_Version_1181.G_INT_TIPO));
                // 1182 sits at index 77.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1182.G_VRS_VERSION,
                    Scripts_Version_1182.G_LNG_VERSION,
                    Scripts_Version_1182.G_STR_SCRIPT,
                    Scripts_Version_1182.G_INT_TIPO));
                // 1183 lands at index 78, giving 79 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1183.G_VRS_VERSION,
                    Scripts_Version_1183.G_LNG_VERSION,
                    Scripts_Version_1183.G_STR_SCRIPT,
                    Scripts_Version_1183.G_INT_TIPO));
                // 1184 is index 79 (1184 − 1105).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1184.G_VRS_VERSION,
                    Scripts_Version_1184.G_LNG_VERSION,
                    Scripts_Version_1184.G_STR_SCRIPT,
                    Scripts_Version_1184.G_INT_TIPO));
                // 1185 goes to index 80; if this throws, indices 0 to 79 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1185.G_VRS_VERSION,
                    Scripts_Version_1185.G_LNG_VERSION,
                    Scripts_Version_1185.G_STR_SCRIPT,
                    Scripts_Version_1185.G_INT_TIPO));
                // 1186 takes index 81.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1186.G_VRS_VERSION,
                    Scripts_Version_1186.G_LNG_VERSION,
                    Scripts_Version_1186.G_STR_SCRIPT,
                    Scripts_Version_1186.G_INT_TIPO));
                // 1187 sits at index 82, for 83 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1187.G_VRS_VERSION,
                    Scripts_Version_1187.G_LNG_VERSION,
                    Scripts_Version_1187.G_STR_SCRIPT,
                    Scripts_Version_1187.G_INT_TIPO));
                // 1188 lands at index 83, the last entry where index equals v − 1105.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1188.G_VRS_VERSION,
                    Scripts_Version_1188.G_LNG_VERSION,
                    Scripts_Version_1188.G_STR_SCRIPT,
                    Scripts_Version_1188.G_INT_TIPO));
                // 1189 does not appear, so 1190 takes index 84 (1190 − 1106).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1190.G_VRS_VERSION,
                    Scripts_Version_1190.G_LNG_VERSION,
                    Scripts_Version_1190.G_STR_SCRIPT,
                    Scripts_Version_1190.G_INT_TIPO));
                // 1191 follows at index 85, giving 86 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1191.G_VRS_VERSION,
                    Scripts_Version_1191.G_LNG_VERSION,
                    Scripts_Version_1191.G_STR_SCRIPT,
                    Scripts_Version_1191.G_INT_TIPO));
                // The sequence passes over 1192, so 1193 is index 86, which is 1193 − 1107.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1193.G_VRS_VERSION,
                    Scripts_Version_1193.G_LNG_VERSION,
                    Scripts_Version_1193.G_STR_SCRIPT,
                    Scripts_Version_1193.G_INT_TIPO));
                // 1194 goes to index 87; a throw here keeps 87 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1194.G_VRS_VERSION,
                    Scripts_Version_1194.G_LNG_VERSION,
                    Scripts_Version_1194.G_STR_SCRIPT,
                    Scripts_Version_1194.G_INT_TIPO));
                // 1195 sits at index 88, and the list holds 89 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1195.G_VRS_VERSION,
                    Scripts_Version_1195.G_LNG_VERSION,
                    Scripts_Version_1195.G_STR_SCRIPT,
                    Scripts_Version_1195.G_INT_TIPO));
                // Both 1196 and 1197 are absent, so 1198 lands at index 89 (1198 − 1109).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1198.G_VRS_VERSION,
                    Scripts_Version_1198.G_LNG_VERSION,
                    Scripts_Version_1198.G_STR_SCRIPT,
                    Scripts_Version_1198.G_INT_TIPO));
                // The widest jump in the list: nothing between 1198 and 1209 appears, so 1209
                // takes index 90, and a search for 1200 here finds no entry.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1209.G_VRS_VERSION,
                    Scripts_Version_1209.G_LNG_VERSION,
                    Scripts_Version_1209.G_STR_SCRIPT,
                    Scripts_Version_1209.G_INT_TIPO));
                // From 1210 through 1222 each version v sits at index v − 1119; 1210 is index 91.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1210.G_VRS_VERSION,
                    Scripts_Version_1210.G_LNG_VERSION,
                    Scripts_Version_1210.G_STR_SCRIPT,
                    Scripts_Version_1210.G_INT_TIPO));
                // 1211 goes to index 92 (1211 − 1119).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1211.G_VRS_VERSION,
                    Scripts_Version_1211.G_LNG_VERSION,
                    Scripts_Version_1211.G_STR_SCRIPT,
                    Scripts_Version_1211.G_INT_TIPO));
                // 1212 takes index 93; a failure here leaves 93 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1212.G_VRS_VERSION,
                    Scripts_Version_1212.G_LNG_VERSION,
                    Scripts_Version_1212.G_STR_SCRIPT,
                    Scripts_Version_1212.G_INT_TIPO));
                // 1213 sits at index 94.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1213.G_VRS_VERSION,
                    Scripts_Version_1213.G_LNG_VERSION,
                    Scripts_Version_1213.G_STR_SCRIPT,
                    Scripts_Version_1213.G_INT_TIPO));
                // 1214 lands at index 95, giving 96 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1214.G_VRS_VERSION,
                    Scripts_Version_1214.G_LNG_VERSION,
                    Scripts_Version_1214.G_STR_SCRIPT,
                    Scripts_Version_1214.G_INT_TIPO));
                // 1215 is at index 96 (1215 − 1119).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1215.G_VRS_VERSION,
                    Scripts_Version_1215.G_LNG_VERSION,
                    Scripts_Version_1215.G_STR_SCRIPT,
                    Scripts_Version_1215.G_INT_TIPO));
                // 1216 goes to index 97; if it throws, indices 0 to 96 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1216.G_VRS_VERSION,
                    Scripts_Version_1216.G_LNG_VERSION,
                    Scripts_Version_1216.G_STR_SCRIPT,
                    Scripts_Version_1216.G_INT_TIPO));
                // 1217 takes index 98.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1217.G_VRS_VERSION,
                    Scripts_Version_1217.G_LNG_VERSION,
                    Scripts_Version_1217.G_STR_SCRIPT,
                    Scripts_Version_1217.G_INT_TIPO));
                // 1218 sits at index 99, so the list reaches 100 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1218.G_VRS_VERSION,
                    Scripts_Version_1218.G_LNG_VERSION,
                    Scripts_Version_1218.G_STR_SCRIPT,
                    Scripts_Version_1218.G_INT_TIPO));
                // 1219 lands at index 100 (1219 − 1119).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1219.G_VRS_VERSION,
                    Scripts_Version_1219.G_LNG_VERSION,
                    Scripts_Version_1219.G_STR_SCRIPT,
                    Scripts_Version_1219.G_INT_TIPO));
                // 1220 is index 101; a throw here keeps 101 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1220.G_VRS_VERSION,
                    Scripts_Version_1220.G_LNG_VERSION,
                    Scripts_Version_1220.G_STR_SCRIPT,
                    Scripts_Version_1220.G_INT_TIPO));
                // 1221 goes to index 102.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1221.G_VRS_VERSION,
                    Scripts_Version_1221.G_LNG_VERSION,
                    Scripts_Version_1221.G_STR_SCRIPT,
                    Scripts_Version_1221.G_INT_TIPO));
                // 1222 takes index 103, ending the v − 1119 run.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1222.G_VRS_VERSION,
                    Scripts_Version_1222.G_LNG_VERSION,
                    Scripts_Version_1222.G_STR_SCRIPT,
                    Scripts_Version_1222.G_INT_TIPO));
                // 1223 is not in the sequence, so 1224 sits at index 104 (1224 − 1120).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1224.G_VRS_VERSION,
                    Scripts_Version_1224.G_LNG_VERSION,
                    Scripts_Version_1224.G_STR_SCRIPT,
                    Scripts_Version_1224.G_INT_TIPO));
                // 1225 is skipped as well, so 1226 lands at index 105.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1226.G_VRS_VERSION,
                    Scripts_Version_1226.G_LNG_VERSION,
                    Scripts_Version_1226.G_STR_SCRIPT,
                    Scripts_Version_1226.G_INT_TIPO));
                // From 1227 through 1276 each version v sits at index v − 1121; 1227 is index 106.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1227.G_VRS_VERSION,
                    Scripts_Version_1227.G_LNG_VERSION,
                    Scripts_Version_1227.G_STR_SCRIPT,
                    Scripts_Version_1227.G_INT_TIPO));
                // 1228 goes to index 107 (1228 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1228.G_VRS_VERSION,
                    Scripts_Version_1228.G_LNG_VERSION,
                    Scripts_Version_1228.G_STR_SCRIPT,
                    Scripts_Version_1228.G_INT_TIPO));
                // 1229 takes index 108; a failure here keeps 108 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1229.G_VRS_VERSION,
                    Scripts_Version_1229.G_LNG_VERSION,
                    Scripts_Version_1229.G_STR_SCRIPT,
                    Scripts_Version_1229.G_INT_TIPO));
                // 1230 sits at index 109, for 110 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1230.G_VRS_VERSION,
                    Scripts_Version_1230.G_LNG_VERSION,
                    Scripts_Version_1230.G_STR_SCRIPT,
                    Scripts_Version_1230.G_INT_TIPO));
                // 1231 lands at index 110 (1231 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1231.G_VRS_VERSION,
                    Scripts_Version_1231.G_LNG_VERSION,
                    Scripts_Version_1231.G_STR_SCRIPT,
                    Scripts_Version_1231.G_INT_TIPO));
                // 1232 is index 111; if it throws, 1100 through 1231 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1232.G_VRS_VERSION,
                    Scripts_Version_1232.G_LNG_VERSION,
                    Scripts_Version_1232.G_STR_SCRIPT,
                    Scripts_Version_1232.G_INT_TIPO));
                // 1233 goes to index 112.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1233.G_VRS_VERSION,
                    Scripts_Version_1233.G_LNG_VERSION,
                    Scripts_Version_1233.G_STR_SCRIPT,
                    Scripts_Version_1233.G_INT_TIPO));
                // 1234 takes index 113, giving 114 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1234.G_VRS_VERSION,
                    Scripts_Version_1234.G_LNG_VERSION,
                    Scripts_Version_1234.G_STR_SCRIPT,
                    Scripts_Version_1234.G_INT_TIPO));
                // 1235 sits at index 114 (1235 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1235.G_VRS_VERSION,
                    Scripts_Version_1235.G_LNG_VERSION,
                    Scripts_Version_1235.G_STR_SCRIPT,
                    Scripts_Version_1235.G_INT_TIPO));
                // 1236 lands at index 115; a throw here leaves indices 0 to 114.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1236.G_VRS_VERSION,
                    Scripts_Version_1236.G_LNG_VERSION,
                    Scripts_Version_1236.G_STR_SCRIPT,
                    Scripts_Version_1236.G_INT_TIPO));
                // 1237 is at index 116.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1237.G_VRS_VERSION,
                    Scripts_Version_1237.G_LNG_VERSION,
                    Scripts_Version_1237.G_STR_SCRIPT,
                    Scripts_Version_1237.G_INT_TIPO));
                // 1238 goes to index 117, bringing the count to 118.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1238.G_VRS_VERSION,
                    Scripts_Version_1238.G_LNG_VERSION,
                    Scripts_Version_1238.G_STR_SCRIPT,
                    Scripts_Version_1238.G_INT_TIPO));
                // 1239 takes index 118 (1239 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1239.G_VRS_VERSION,
                    Scripts_Version_1239.G_LNG_VERSION,
                    Scripts_Version_1239.G_STR_SCRIPT,
                    Scripts_Version_1239.G_INT_TIPO));
                // 1240 sits at index 119; a failure here keeps 119 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1240.G_VRS_VERSION,
                    Scripts_Version_1240.G_LNG_VERSION,
                    Scripts_Version_1240.G_STR_SCRIPT,
                    Scripts_Version_1240.G_INT_TIPO));
                // 1241 lands at index 120.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1241.G_VRS_VERSION,
                    Scripts_Version_1241.G_LNG_VERSION,
                    Scripts_Version_1241.G_STR_SCRIPT,
                    Scripts_Version_1241.G_INT_TIPO));
                // 1242 is index 121, for 122 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1242.G_VRS_VERSION,
                    Scripts_Version_1242.G_LNG_VERSION,
                    Scripts_Version_1242.G_STR_SCRIPT,
                    Scripts_Version_1242.G_INT_TIPO));
                // 1243 goes to index 122 (1243 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1243.G_VRS_VERSION,
                    Scripts_Version_1243.G_LNG_VERSION,
                    Scripts_Version_1243.G_STR_SCRIPT,
                    Scripts_Version_1243.G_INT_TIPO));
                // 1244 takes index 123; if this throws, 123 entries stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1244.G_VRS_VERSION,
                    Scripts_Version_1244.G_LNG_VERSION,
                    Scripts_Version_1244.G_STR_SCRIPT,
                    Scripts_Version_1244.G_INT_TIPO));
                // 1245 sits at index 124.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1245.G_VRS_VERSION,
                    Scripts_Version_1245.G_LNG_VERSION,
                    Scripts_Version_1245.G_STR_SCRIPT,
                    Scripts_Version_1245.G_INT_TIPO));
                // 1246 lands at index 125, giving 126 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1246.G_VRS_VERSION,
                    Scripts_Version_1246.G_LNG_VERSION,
                    Scripts_Version_1246.G_STR_SCRIPT,
                    Scripts_Version_1246.G_INT_TIPO));
                // 1247 is at index 126 (1247 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1247.G_VRS_VERSION,
                    Scripts_Version_1247.G_LNG_VERSION,
                    Scripts_Version_1247.G_STR_SCRIPT,
                    Scripts_Version_1247.G_INT_TIPO));
                // 1248 goes to index 127; a throw here keeps 1100 through 1247.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1248.G_VRS_VERSION,
                    Scripts_Version_1248.G_LNG_VERSION,
                    Scripts_Version_1248.G_STR_SCRIPT,
                    Scripts_Version_1248.G_INT_TIPO));
                // 1249 takes index 128.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1249.G_VRS_VERSION,
                    Scripts_Version_1249.G_LNG_VERSION,
                    Scripts_Version_1249.G_STR_SCRIPT,
                    Scripts_Version_1249.G_INT_TIPO));
                // 1250 sits at index 129, so the list holds 130 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1250.G_VRS_VERSION,
                    Scripts_Version_1250.G_LNG_VERSION,
                    Scripts_Version_1250.G_STR_SCRIPT,
                    Scripts_Version_1250.G_INT_TIPO));
                // 1251 lands at index 130 (1251 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1251.G_VRS_VERSION,
                    Scripts_Version_1251.G_LNG_VERSION,
                    Scripts_Version_1251.G_STR_SCRIPT,
                    Scripts_Version_1251.G_INT_TIPO));
                // 1252 is index 131; a failure here leaves indices 0 to 130.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1252.G_VRS_VERSION,
                    Scripts_Version_1252.G_LNG_VERSION,
                    Scripts_Version_1252.G_STR_SCRIPT,
                    Scripts_Version_1252.G_INT_TIPO));
                // 1253 goes to index 132.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1253.G_VRS_VERSION,
                    Scripts_Version_1253.G_LNG_VERSION,
                    Scripts_Version_1253.G_STR_SCRIPT,
                    Scripts_Version_1253.G_INT_TIPO));
                // 1254 takes index 133, for 134 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1254.G_VRS_VERSION,
                    Scripts_Version_1254.G_LNG_VERSION,
                    Scripts_Version_1254.G_STR_SCRIPT,
                    Scripts_Version_1254.G_INT_TIPO));
                // 1255 sits at index 134 (1255 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1255.G_VRS_VERSION,
                    Scripts_Version_1255.G_LNG_VERSION,
                    Scripts_Version_1255.G_STR_SCRIPT,
                    Scripts_Version_1255.G_INT_TIPO));
                // 1256 lands at index 135; if it throws, 135 records remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1256.G_VRS_VERSION,
                    Scripts_Version_1256.G_LNG_VERSION,
                    Scripts_Version_1256.G_STR_SCRIPT,
                    Scripts_Version_1256.G_INT_TIPO));
                // 1257 is at index 136.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1257.G_VRS_VERSION,
                    Scripts_Version_1257.G_LNG_VERSION,
                    Scripts_Version_1257.G_STR_SCRIPT,
                    Scripts_Version_1257.G_INT_TIPO));
                // 1258 goes to index 137, giving 138 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1258.G_VRS_VERSION,
                    Scripts_Version_1258.G_LNG_VERSION,
                    Scripts_Version_1258.G_STR_SCRIPT,
                    Scripts_Version_1258.G_INT_TIPO));
                // 1259 takes index 138 (1259 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1259.G_VRS_VERSION,
                    Scripts_Version_1259.G_LNG_VERSION,
                    Scripts_Version_1259.G_STR_SCRIPT,
                    Scripts_Version_1259.G_INT_TIPO));
                // 1260 sits at index 139; a throw here keeps 139 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1260.G_VRS_VERSION,
                    Scripts_Version_1260.G_LNG_VERSION,
                    Scripts_Version_1260.G_STR_SCRIPT,
                    Scripts_Version_1260.G_INT_TIPO));
                // 1261 lands at index 140.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1261.G_VRS_VERSION,
                    Scripts_Version_1261.G_LNG_VERSION,
                    Scripts_Version_1261.G_STR_SCRIPT,
                    Scripts_Version_1261.G_INT_TIPO));
                // 1262 is index 141, bringing the count to 142.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1262.G_VRS_VERSION,
                    Scripts_Version_1262.G_LNG_VERSION,
                    Scripts_Version_1262.G_STR_SCRIPT,
                    Scripts_Version_1262.G_INT_TIPO));
                // 1263 goes to index 142 (1263 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1263.G_VRS_VERSION,
                    Scripts_Version_1263.G_LNG_VERSION,
                    Scripts_Version_1263.G_STR_SCRIPT,
                    Scripts_Version_1263.G_INT_TIPO));
                // 1264 takes index 143; a failure here leaves 1100 through 1263.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1264.G_VRS_VERSION,
                    Scripts_Version_1264.G_LNG_VERSION,
                    Scripts_Version_1264.G_STR_SCRIPT,
                    Scripts_Version_1264.G_INT_TIPO));
                // 1265 sits at index 144.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1265.G_VRS_VERSION,
                    Scripts_Version_1265.G_LNG_VERSION,
                    Scripts_Version_1265.G_STR_SCRIPT,
                    Scripts_Version_1265.G_INT_TIPO));
                // 1266 lands at index 145, for 146 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1266.G_VRS_VERSION,
                    Scripts_Version_1266.G_LNG_VERSION,
                    Scripts_Version_1266.G_STR_SCRIPT,
                    Scripts_Version_1266.G_INT_TIPO));
                // 1267 is at index 146 (1267 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1267.G_VRS_VERSION,
                    Scripts_Version_1267.G_LNG_VERSION,
                    Scripts_Version_1267.G_STR_SCRIPT,
                    Scripts_Version_1267.G_INT_TIPO));
                // 1268 goes to index 147; if this throws, indices 0 to 146 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1268.G_VRS_VERSION,
                    Scripts_Version_1268.G_LNG_VERSION,
                    Scripts_Version_1268.G_STR_SCRIPT,
                    Scripts_Version_1268.G_INT_TIPO));
                // 1269 takes index 148.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1269.G_VRS_VERSION,
                    Scripts_Version_1269.G_LNG_VERSION,
                    Scripts_Version_1269.G_STR_SCRIPT,
                    Scripts_Version_1269.G_INT_TIPO));
                // 1270 sits at index 149, so the list reaches 150 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1270.G_VRS_VERSION,
                    Scripts_Version_1270.G_LNG_VERSION,
                    Scripts_Version_1270.G_STR_SCRIPT,
                    Scripts_Version_1270.G_INT_TIPO));
                // 1271 lands at index 150 (1271 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1271.G_VRS_VERSION,
                    Scripts_Version_1271.G_LNG_VERSION,
                    Scripts_Version_1271.G_STR_SCRIPT,
                    Scripts_Version_1271.G_INT_TIPO));
                // 1272 is index 151; a throw here keeps 151 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1272.G_VRS_VERSION,
                    Scripts_Version_1272.G_LNG_VERSION,
                    Scripts_Version_1272.G_STR_SCRIPT,
                    Scripts_Version_1272.G_INT_TIPO));
                // 1273 goes to index 152.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1273.G_VRS_VERSION,
                    Scripts_Version_1273.G_LNG_VERSION,
                    Scripts_Version_1273.G_STR_SCRIPT,
                    Scripts_Version_1273.G_INT_TIPO));
                // 1274 takes index 153, giving 154 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1274.G_VRS_VERSION,
                    Scripts_Version_1274.G_LNG_VERSION,
                    Scripts_Version_1274.G_STR_SCRIPT,
                    Scripts_Version_1274.G_INT_TIPO));
                // 1275 sits at index 154 (1275 − 1121).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1275.G_VRS_VERSION,
                    Scripts_Version_1275.G_LNG_VERSION,
                    Scripts_Version_1275.G_STR_SCRIPT,
                    Scripts_Version_1275.G_INT_TIPO));
                // 1276 lands at index 155, ending the v − 1121 run.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1276.G_VRS_VERSION,
                    Scripts_Version_1276.G_LNG_VERSION,
                    Scripts_Version_1276.G_STR_SCRIPT,
                    Scripts_Version_1276.G_INT_TIPO));
                // 1277 does not appear, so 1278 takes index 156 (1278 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1278.G_VRS_VERSION,
                    Scripts_Version_1278.G_LNG_VERSION,
                    Scripts_Version_1278.G_STR_SCRIPT,
                    Scripts_Version_1278.G_INT_TIPO));
                // From 1279 through 1306 each version v sits at index v − 1122; 1279 is index 157.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1279.G_VRS_VERSION,
                    Scripts_Version_1279.G_LNG_VERSION,
                    Scripts_Version_1279.G_STR_SCRIPT,
                    Scripts_Version_1279.G_INT_TIPO));
                // 1280 goes to index 158 (1280 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1280.G_VRS_VERSION,
                    Scripts_Version_1280.G_LNG_VERSION,
                    Scripts_Version_1280.G_STR_SCRIPT,
                    Scripts_Version_1280.G_INT_TIPO));
                // 1281 takes index 159; a failure here keeps 159 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1281.G_VRS_VERSION,
                    Scripts_Version_1281.G_LNG_VERSION,
                    Scripts_Version_1281.G_STR_SCRIPT,
                    Scripts_Version_1281.G_INT_TIPO));
                // 1282 sits at index 160, for 161 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1282.G_VRS_VERSION,
                    Scripts_Version_1282.G_LNG_VERSION,
                    Scripts_Version_1282.G_STR_SCRIPT,
                    Scripts_Version_1282.G_INT_TIPO));
                // 1283 lands at index 161 (1283 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1283.G_VRS_VERSION,
                    Scripts_Version_1283.G_LNG_VERSION,
                    Scripts_Version_1283.G_STR_SCRIPT,
                    Scripts_Version_1283.G_INT_TIPO));
                // 1284 is index 162; if it throws, 1100 through 1283 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1284.G_VRS_VERSION,
                    Scripts_Version_1284.G_LNG_VERSION,
                    Scripts_Version_1284.G_STR_SCRIPT,
                    Scripts_Version_1284.G_INT_TIPO));
                // 1285 goes to index 163.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1285.G_VRS_VERSION,
                    Scripts_Version_1285.G_LNG_VERSION,
                    Scripts_Version_1285.G_STR_SCRIPT,
                    Scripts_Version_1285.G_INT_TIPO));
                // 1286 takes index 164, giving 165 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1286.G_VRS_VERSION,
                    Scripts_Version_1286.G_LNG_VERSION,
                    Scripts_Version_1286.G_STR_SCRIPT,
                    Scripts_Version_1286.G_INT_TIPO));
                // 1287 sits at index 165 (1287 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1287.G_VRS_VERSION,
                    Scripts_Version_1287.G_LNG_VERSION,
                    Scripts_Version_1287.G_STR_SCRIPT,
                    Scripts_Version_1287.G_INT_TIPO));
                // 1288 lands at index 166; a throw here leaves indices 0 to 165.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1288.G_VRS_VERSION,
                    Scripts_Version_1288.G_LNG_VERSION,
                    Scripts_Version_1288.G_STR_SCRIPT,
                    Scripts_Version_1288.G_INT_TIPO));
                // 1289 is at index 167.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1289.G_VRS_VERSION,
                    Scripts_Version_1289.G_LNG_VERSION,
                    Scripts_Version_1289.G_STR_SCRIPT,
                    Scripts_Version_1289.G_INT_TIPO));
                // 1290 goes to index 168, bringing the count to 169.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1290.G_VRS_VERSION,
                    Scripts_Version_1290.G_LNG_VERSION,
                    Scripts_Version_1290.G_STR_SCRIPT,
                    Scripts_Version_1290.G_INT_TIPO));
                // 1291 takes index 169 (1291 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1291.G_VRS_VERSION,
                    Scripts_Version_1291.G_LNG_VERSION,
                    Scripts_Version_1291.G_STR_SCRIPT,
                    Scripts_Version_1291.G_INT_TIPO));
                // 1292 sits at index 170; a failure here keeps 170 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1292.G_VRS_VERSION,
                    Scripts_Version_1292.G_LNG_VERSION,
                    Scripts_Version_1292.G_STR_SCRIPT,
                    Scripts_Version_1292.G_INT_TIPO));
                // 1293 lands at index 171.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1293.G_VRS_VERSION,
                    Scripts_Version_1293.G_LNG_VERSION,
                    Scripts_Version_1293.G_STR_SCRIPT,
                    Scripts_Version_1293.G_INT_TIPO));
                // 1294 is index 172, for 173 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1294.G_VRS_VERSION,
                    Scripts_Version_1294.G_LNG_VERSION,
                    Scripts_Version_1294.G_STR_SCRIPT,
                    Scripts_Version_1294.G_INT_TIPO));
                // 1295 goes to index 173 (1295 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1295.G_VRS_VERSION,
                    Scripts_Version_1295.G_LNG_VERSION,
                    Scripts_Version_1295.G_STR_SCRIPT,
                    Scripts_Version_1295.G_INT_TIPO));
                // 1296 takes index 174; if this throws, 174 entries stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1296.G_VRS_VERSION,
                    Scripts_Version_1296.G_LNG_VERSION,
                    Scripts_Version_1296.G_STR_SCRIPT,
                    Scripts_Version_1296.G_INT_TIPO));
                // 1297 sits at index 175.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1297.G_VRS_VERSION,
                    Scripts_Version_1297.G_LNG_VERSION,
                    Scripts_Version_1297.G_STR_SCRIPT,
                    Scripts_Version_1297.G_INT_TIPO));
                // 1298 lands at index 176, giving 177 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1298.G_VRS_VERSION,
                    Scripts_Version_1298.G_LNG_VERSION,
                    Scripts_Version_1298.G_STR_SCRIPT,
                    Scripts_Version_1298.G_INT_TIPO));
                // 1299 is at index 177, the last entry kept if the next record fails.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1299.G_VRS_VERSION,
                    Scripts_Version_1299.G_LNG_VERSION,
                    Scripts_Version_1299.G_STR_SCRIPT,
                    Scripts_Version_1299.G_INT_TIPO));
                // 1300 goes to index 178 (1300 − 1122), and the list holds 179 entries after it.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1300.G_VRS_VERSION,
                    Scripts_Version_1300.G_LNG_VERSION,
                    Scripts_Version_1300.G_STR_SCRIPT,
                    Scripts_Version_1300.G_INT_TIPO));
                // 1301 takes index 179; a throw here keeps 1100 through 1300.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1301.G_VRS_VERSION,
                    Scripts_Version_1301.G_LNG_VERSION,
                    Scripts_Version_1301.G_STR_SCRIPT,
                    Scripts_Version_1301.G_INT_TIPO));
                // 1302 sits at index 180.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1302.G_VRS_VERSION,
                    Scripts_Version_1302.G_LNG_VERSION,
                    Scripts_Version_1302.G_STR_SCRIPT,
                    Scripts_Version_1302.G_INT_TIPO));
                // 1303 lands at index 181 (1303 − 1122).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1303.G_VRS_VERSION,
                    Scripts_Version_1303.G_LNG_VERSION,
                    Scripts_Version_1303.G_STR_SCRIPT,
                    Scripts_Version_1303.G_INT_TIPO));
                // 1304 is index 182; a failure here leaves indices 0 to 181.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1304.G_VRS_VERSION,
                    Scripts_Version_1304.G_LNG_VERSION,
                    Scripts_Version_1304.G_STR_SCRIPT,
                    Scripts_Version_1304.G_INT_TIPO));
                // 1305 goes to index 183, for 184 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1305.G_VRS_VERSION,
                    Scripts_Version_1305.G_LNG_VERSION,
                    Scripts_Version_1305.G_STR_SCRIPT,
                    Scripts_Version_1305.G_INT_TIPO));
                // 1306 takes index 184, ending the v − 1122 run.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1306.G_VRS_VERSION,
                    Scripts_Version_1306.G_LNG_VERSION,
                    Scripts_Version_1306.G_STR_SCRIPT,
                    Scripts_Version_1306.G_INT_TIPO));
                // Neither 1307 nor 1308 appears, so 1309 sits at index 185 (1309 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1309.G_VRS_VERSION,
                    Scripts_Version_1309.G_LNG_VERSION,
                    Scripts_Version_1309.G_STR_SCRIPT,
                    Scripts_Version_1309.G_INT_TIPO));
                // From 1310 through 1328 each version v sits at index v − 1124; 1310 is index 186.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1310.G_VRS_VERSION,
                    Scripts_Version_1310.G_LNG_VERSION,
                    Scripts_Version_1310.G_STR_SCRIPT,
                    Scripts_Version_1310.G_INT_TIPO));
                // 1311 goes to index 187 (1311 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1311.G_VRS_VERSION,
                    Scripts_Version_1311.G_LNG_VERSION,
                    Scripts_Version_1311.G_STR_SCRIPT,
                    Scripts_Version_1311.G_INT_TIPO));
                // 1312 takes index 188; if it throws, 188 records remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1312.G_VRS_VERSION,
                    Scripts_Version_1312.G_LNG_VERSION,
                    Scripts_Version_1312.G_STR_SCRIPT,
                    Scripts_Version_1312.G_INT_TIPO));
                // 1313 sits at index 189, giving 190 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1313.G_VRS_VERSION,
                    Scripts_Version_1313.G_LNG_VERSION,
                    Scripts_Version_1313.G_STR_SCRIPT,
                    Scripts_Version_1313.G_INT_TIPO));
                // 1314 lands at index 190 (1314 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1314.G_VRS_VERSION,
                    Scripts_Version_1314.G_LNG_VERSION,
                    Scripts_Version_1314.G_STR_SCRIPT,
                    Scripts_Version_1314.G_INT_TIPO));
                // 1315 is index 191; a throw here keeps indices 0 to 190.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1315.G_VRS_VERSION,
                    Scripts_Version_1315.G_LNG_VERSION,
                    Scripts_Version_1315.G_STR_SCRIPT,
                    Scripts_Version_1315.G_INT_TIPO));
                // 1316 goes to index 192.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1316.G_VRS_VERSION,
                    Scripts_Version_1316.G_LNG_VERSION,
                    Scripts_Version_1316.G_STR_SCRIPT,
                    Scripts_Version_1316.G_INT_TIPO));
                // 1317 takes index 193, bringing the count to 194.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1317.G_VRS_VERSION,
                    Scripts_Version_1317.G_LNG_VERSION,
                    Scripts_Version_1317.G_STR_SCRIPT,
                    Scripts_Version_1317.G_INT_TIPO));
                // 1318 sits at index 194 (1318 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1318.G_VRS_VERSION,
                    Scripts_Version_1318.G_LNG_VERSION,
                    Scripts_Version_1318.G_STR_SCRIPT,
                    Scripts_Version_1318.G_INT_TIPO));
                // 1319 lands at index 195; a failure here leaves 195 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1319.G_VRS_VERSION,
                    Scripts_Version_1319.G_LNG_VERSION,
                    Scripts_Version_1319.G_STR_SCRIPT,
                    Scripts_Version_1319.G_INT_TIPO));
                // 1320 is at index 196.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1320.G_VRS_VERSION,
                    Scripts_Version_1320.G_LNG_VERSION,
                    Scripts_Version_1320.G_STR_SCRIPT,
                    Scripts_Version_1320.G_INT_TIPO));
                // 1321 goes to index 197, for 198 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1321.G_VRS_VERSION,
                    Scripts_Version_1321.G_LNG_VERSION,
                    Scripts_Version_1321.G_STR_SCRIPT,
                    Scripts_Version_1321.G_INT_TIPO));
                // 1322 takes index 198 (1322 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1322.G_VRS_VERSION,
                    Scripts_Version_1322.G_LNG_VERSION,
                    Scripts_Version_1322.G_STR_SCRIPT,
                    Scripts_Version_1322.G_INT_TIPO));
                // 1323 sits at index 199; if this throws, 1100 through 1322 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1323.G_VRS_VERSION,
                    Scripts_Version_1323.G_LNG_VERSION,
                    Scripts_Version_1323.G_STR_SCRIPT,
                    Scripts_Version_1323.G_INT_TIPO));
                // 1324 lands at index 200, the two hundred and first entry.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1324.G_VRS_VERSION,
                    Scripts_Version_1324.G_LNG_VERSION,
                    Scripts_Version_1324.G_STR_SCRIPT,
                    Scripts_Version_1324.G_INT_TIPO));
                // 1325 is index 201 (1325 − 1124).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1325.G_VRS_VERSION,
                    Scripts_Version_1325.G_LNG_VERSION,
                    Scripts_Version_1325.G_STR_SCRIPT,
                    Scripts_Version_1325.G_INT_TIPO));
                // 1326 goes to index 202; a throw here keeps 202 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1326.G_VRS_VERSION,
                    Scripts_Version_1326.G_LNG_VERSION,
                    Scripts_Version_1326.G_STR_SCRIPT,
                    Scripts_Version_1326.G_INT_TIPO));
                // 1327 takes index 203.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1327.G_VRS_VERSION,
                    Scripts_Version_1327.G_LNG_VERSION,
                    Scripts_Version_1327.G_STR_SCRIPT,
                    Scripts_Version_1327.G_INT_TIPO));
                // 1328 sits at index 204, ending the v − 1124 run.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1328.G_VRS_VERSION,
                    Scripts_Version_1328.G_LNG_VERSION,
                    Scripts_Version_1328.G_STR_SCRIPT,
                    Scripts_Version_1328.G_INT_TIPO));
                // 1329 is not in the sequence, so 1330 lands at index 205 (1330 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1330.G_VRS_VERSION,
                    Scripts_Version_1330.G_LNG_VERSION,
                    Scripts_Version_1330.G_STR_SCRIPT,
                    Scripts_Version_1330.G_INT_TIPO));
                // From 1331 through 1435 the run is unbroken, and each version v sits at index v −
                // 1125; 1331 is index 206.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1331.G_VRS_VERSION,
                    Scripts_Version_1331.G_LNG_VERSION,
                    Scripts_Version_1331.G_STR_SCRIPT,
                    Scripts_Version_1331.G_INT_TIPO));
                // 1332 goes to index 207 (1332 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1332.G_VRS_VERSION,
                    Scripts_Version_1332.G_LNG_VERSION,
                    Scripts_Version_1332.G_STR_SCRIPT,
                    Scripts_Version_1332.G_INT_TIPO));
                // 1333 takes index 208; a failure here keeps 208 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1333.G_VRS_VERSION,
                    Scripts_Version_1333.G_LNG_VERSION,
                    Scripts_Version_1333.G_STR_SCRIPT,
                    Scripts_Version_1333.G_INT_TIPO));
                // 1334 sits at index 209, giving 210 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1334.G_VRS_VERSION,
                    Scripts_Version_1334.G_LNG_VERSION,
                    Scripts_Version_1334.G_STR_SCRIPT,
                    Scripts_Version_1334.G_INT_TIPO));
                // 1335 lands at index 210 (1335 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1335.G_VRS_VERSION,
                    Scripts_Version_1335.G_LNG_VERSION,
                    Scripts_Version_1335.G_STR_SCRIPT,
                    Scripts_Version_1335.G_INT_TIPO));
                // 1336 is index 211; if it throws, indices 0 to 210 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1336.G_VRS_VERSION,
                    Scripts_Version_1336.G_LNG_VERSION,
                    Scripts_Version_1336.G_STR_SCRIPT,
                    Scripts_Version_1336.G_INT_TIPO));
                // 1337 goes to index 212.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1337.G_VRS_VERSION,
                    Scripts_Version_1337.G_LNG_VERSION,
                    Scripts_Version_1337.G_STR_SCRIPT,
                    Scripts_Version_1337.G_INT_TIPO));
                // 1338 takes index 213, for 214 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1338.G_VRS_VERSION,
                    Scripts_Version_1338.G_LNG_VERSION,
                    Scripts_Version_1338.G_STR_SCRIPT,
                    Scripts_Version_1338.G_INT_TIPO));
                // 1339 sits at index 214 (1339 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1339.G_VRS_VERSION,
                    Scripts_Version_1339.G_LNG_VERSION,
                    Scripts_Version_1339.G_STR_SCRIPT,
                    Scripts_Version_1339.G_INT_TIPO));
                // 1340 lands at index 215; a throw here leaves 1100 through 1339.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1340.G_VRS_VERSION,
                    Scripts_Version_1340.G_LNG_VERSION,
                    Scripts_Version_1340.G_STR_SCRIPT,
                    Scripts_Version_1340.G_INT_TIPO));
                // 1341 is at index 216.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1341.G_VRS_VERSION,
                    Scripts_Version_1341.G_LNG_VERSION,
                    Scripts_Version_1341.G_STR_SCRIPT,
                    Scripts_Version_1341.G_INT_TIPO));
                // 1342 goes to index 217, bringing the count to 218.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1342.G_VRS_VERSION,
                    Scripts_Version_1342.G_LNG_VERSION,
                    Scripts_Version_1342.G_STR_SCRIPT,
                    Scripts_Version_1342.G_INT_TIPO));
                // 1343 takes index 218 (1343 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1343.G_VRS_VERSION,
                    Scripts_Version_1343.G_LNG_VERSION,
                    Scripts_Version_1343.G_STR_SCRIPT,
                    Scripts_Version_1343.G_INT_TIPO));
                // 1344 sits at index 219; a failure here keeps 219 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1344.G_VRS_VERSION,
                    Scripts_Version_1344.G_LNG_VERSION,
                    Scripts_Version_1344.G_STR_SCRIPT,
                    Scripts_Version_1344.G_INT_TIPO));
                // 1345 lands at index 220.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1345.G_VRS_VERSION,
                    Scripts_Version_1345.G_LNG_VERSION,
                    Scripts_Version_1345.G_STR_SCRIPT,
                    Scripts_Version_1345.G_INT_TIPO));
                // 1346 is index 221, giving 222 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1346.G_VRS_VERSION,
                    Scripts_Version_1346.G_LNG_VERSION,
                    Scripts_Version_1346.G_STR_SCRIPT,
                    Scripts_Version_1346.G_INT_TIPO));
                // 1347 goes to index 222 (1347 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1347.G_VRS_VERSION,
                    Scripts_Version_1347.G_LNG_VERSION,
                    Scripts_Version_1347.G_STR_SCRIPT,
                    Scripts_Version_1347.G_INT_TIPO));
                // 1348 takes index 223; if this throws, 223 entries stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1348.G_VRS_VERSION,
                    Scripts_Version_1348.G_LNG_VERSION,
                    Scripts_Version_1348.G_STR_SCRIPT,
                    Scripts_Version_1348.G_INT_TIPO));
                // 1349 sits at index 224.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1349.G_VRS_VERSION,
                    Scripts_Version_1349.G_LNG_VERSION,
                    Scripts_Version_1349.G_STR_SCRIPT,
                    Scripts_Version_1349.G_INT_TIPO));
                // 1350 lands at index 225, for 226 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1350.G_VRS_VERSION,
                    Scripts_Version_1350.G_LNG_VERSION,
                    Scripts_Version_1350.G_STR_SCRIPT,
                    Scripts_Version_1350.G_INT_TIPO));
                // 1351 is at index 226 (1351 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1351.G_VRS_VERSION,
                    Scripts_Version_1351.G_LNG_VERSION,
                    Scripts_Version_1351.G_STR_SCRIPT,
                    Scripts_Version_1351.G_INT_TIPO));
                // 1352 goes to index 227; a throw here keeps indices 0 to 226.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1352.G_VRS_VERSION,
                    Scripts_Version_1352.G_LNG_VERSION,
                    Scripts_Version_1352.G_STR_SCRIPT,
                    Scripts_Version_1352.G_INT_TIPO));
                // 1353 takes index 228.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1353.G_VRS_VERSION,
                    Scripts_Version_1353.G_LNG_VERSION,
                    Scripts_Version_1353.G_STR_SCRIPT,
                    Scripts_Version_1353.G_INT_TIPO));
                // 1354 sits at index 229, so the list reaches 230 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1354.G_VRS_VERSION,
                    Scripts_Version_1354.G_LNG_VERSION,
                    Scripts_Version_1354.G_STR_SCRIPT,
                    Scripts_Version_1354.G_INT_TIPO));
                // 1355 lands at index 230 (1355 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1355.G_VRS_VERSION,
                    Scripts_Version_1355.G_LNG_VERSION,
                    Scripts_Version_1355.G_STR_SCRIPT,
                    Scripts_Version_1355.G_INT_TIPO));
                // 1356 is index 231; a failure here leaves 231 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1356.G_VRS_VERSION,
                    Scripts_Version_1356.G_LNG_VERSION,
                    Scripts_Version_1356.G_STR_SCRIPT,
                    Scripts_Version_1356.G_INT_TIPO));
                // 1357 goes to index 232.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1357.G_VRS_VERSION,
                    Scripts_Version_1357.G_LNG_VERSION,
                    Scripts_Version_1357.G_STR_SCRIPT,
                    Scripts_Version_1357.G_INT_TIPO));
                // 1358 takes index 233, giving 234 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1358.G_VRS_VERSION,
                    Scripts_Version_1358.G_LNG_VERSION,
                    Scripts_Version_1358.G_STR_SCRIPT,
                    Scripts_Version_1358.G_INT_TIPO));
                // 1359 sits at index 234 (1359 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1359.G_VRS_VERSION,
                    Scripts_Version_1359.G_LNG_VERSION,
                    Scripts_Version_1359.G_STR_SCRIPT,
                    Scripts_Version_1359.G_INT_TIPO));
                // 1360 lands at index 235; if it throws, 1100 through 1359 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1360.G_VRS_VERSION,
                    Scripts_Version_1360.G_LNG_VERSION,
                    Scripts_Version_1360.G_STR_SCRIPT,
                    Scripts_Version_1360.G_INT_TIPO));
                // 1361 is at index 236.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1361.G_VRS_VERSION,
                    Scripts_Version_1361.G_LNG_VERSION,
                    Scripts_Version_1361.G_STR_SCRIPT,
                    Scripts_Version_1361.G_INT_TIPO));
                // 1362 goes to index 237, for 238 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1362.G_VRS_VERSION,
                    Scripts_Version_1362.G_LNG_VERSION,
                    Scripts_Version_1362.G_STR_SCRIPT,
                    Scripts_Version_1362.G_INT_TIPO));
                // 1363 takes index 238 (1363 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1363.G_VRS_VERSION,
                    Scripts_Version_1363.G_LNG_VERSION,
                    Scripts_Version_1363.G_STR_SCRIPT,
                    Scripts_Version_1363.G_INT_TIPO));
                // 1364 sits at index 239; a throw here keeps 239 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1364.G_VRS_VERSION,
                    Scripts_Version_1364.G_LNG_VERSION,
                    Scripts_Version_1364.G_STR_SCRIPT,
                    Scripts_Version_1364.G_INT_TIPO));
                // 1365 lands at index 240.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1365.G_VRS_VERSION,
                    Scripts_Version_1365.G_LNG_VERSION,
                    Scripts_Version_1365.G_STR_SCRIPT,
                    Scripts_Version_1365.G_INT_TIPO));
                // 1366 is index 241, bringing the count to 242.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1366.G_VRS_VERSION,
                    Scripts_Version_1366.G_LNG_VERSION,
                    Scripts_Version_1366.G_STR_SCRIPT,
                    Scripts_Version_1366.G_INT_TIPO));
                // 1367 goes to index 242 (1367 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1367.G_VRS_VERSION,
                    Scripts_Version_1367.G_LNG_VERSION,
                    Scripts_Version_1367.G_STR_SCRIPT,
                    Scripts_Version_1367.G_INT_TIPO));
                // 1368 takes index 243; a failure here leaves indices 0 to 242.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1368.G_VRS_VERSION,
                    Scripts_Version_1368.G_LNG_VERSION,
                    Scripts_Version_1368.G_STR_SCRIPT,
                    Scripts_Version_1368.G_INT_TIPO));
                // 1369 sits at index 244.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1369.G_VRS_VERSION,
                    Scripts_Version_1369.G_LNG_VERSION,
                    Scripts_Version_1369.G_STR_SCRIPT,
                    Scripts_Version_1369.G_INT_TIPO));
                // 1370 lands at index 245, giving 246 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1370.G_VRS_VERSION,
                    Scripts_Version_1370.G_LNG_VERSION,
                    Scripts_Version_1370.G_STR_SCRIPT,
                    Scripts_Version_1370.G_INT_TIPO));
                // 1371 is at index 246 (1371 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1371.G_VRS_VERSION,
                    Scripts_Version_1371.G_LNG_VERSION,
                    Scripts_Version_1371.G_STR_SCRIPT,
                    Scripts_Version_1371.G_INT_TIPO));
                // 1372 goes to index 247; if this throws, 247 records stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1372.G_VRS_VERSION,
                    Scripts_Version_1372.G_LNG_VERSION,
                    Scripts_Version_1372.G_STR_SCRIPT,
                    Scripts_Version_1372.G_INT_TIPO));
                // 1373 takes index 248.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1373.G_VRS_VERSION,
                    Scripts_Version_1373.G_LNG_VERSION,
                    Scripts_Version_1373.G_STR_SCRIPT,
                    Scripts_Version_1373.G_INT_TIPO));
                // 1374 sits at index 249, so the list holds 250 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1374.G_VRS_VERSION,
                    Scripts_Version_1374.G_LNG_VERSION,
                    Scripts_Version_1374.G_STR_SCRIPT,
                    Scripts_Version_1374.G_INT_TIPO));
                // 1375 lands at index 250 (1375 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1375.G_VRS_VERSION,
                    Scripts_Version_1375.G_LNG_VERSION,
                    Scripts_Version_1375.G_STR_SCRIPT,
                    Scripts_Version_1375.G_INT_TIPO));
                // 1376 is index 251; a throw here keeps 1100 through 1375.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1376.G_VRS_VERSION,
                    Scripts_Version_1376.G_LNG_VERSION,
                    Scripts_Version_1376.G_STR_SCRIPT,
                    Scripts_Version_1376.G_INT_TIPO));
                // 1377 goes to index 252.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1377.G_VRS_VERSION,
                    Scripts_Version_1377.G_LNG_VERSION,
                    Scripts_Version_1377.G_STR_SCRIPT,
                    Scripts_Version_1377.G_INT_TIPO));
                // 1378 takes index 253, for 254 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1378.G_VRS_VERSION,
                    Scripts_Version_1378.G_LNG_VERSION,
                    Scripts_Version_1378.G_STR_SCRIPT,
                    Scripts_Version_1378.G_INT_TIPO));
                // 1379 sits at index 254 (1379 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1379.G_VRS_VERSION,
                    Scripts_Version_1379.G_LNG_VERSION,
                    Scripts_Version_1379.G_STR_SCRIPT,
                    Scripts_Version_1379.G_INT_TIPO));
                // 1380 lands at index 255; a failure here leaves 255 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1380.G_VRS_VERSION,
                    Scripts_Version_1380.G_LNG_VERSION,
                    Scripts_Version_1380.G_STR_SCRIPT,
                    Scripts_Version_1380.G_INT_TIPO));
                // 1381 is at index 256.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1381.G_VRS_VERSION,
                    Scripts_Version_1381.G_LNG_VERSION,
                    Scripts_Version_1381.G_STR_SCRIPT,
                    Scripts_Version_1381.G_INT_TIPO));
                // 1382 goes to index 257, giving 258 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1382.G_VRS_VERSION,
                    Scripts_Version_1382.G_LNG_VERSION,
                    Scripts_Version_1382.G_STR_SCRIPT,
                    Scripts_Version_1382.G_INT_TIPO));
                // 1383 takes index 258 (1383 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1383.G_VRS_VERSION,
                    Scripts_Version_1383.G_LNG_VERSION,
                    Scripts_Version_1383.G_STR_SCRIPT,
                    Scripts_Version_1383.G_INT_TIPO));
                // 1384 sits at index 259; if it throws, indices 0 to 258 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1384.G_VRS_VERSION,
                    Scripts_Version_1384.G_LNG_VERSION,
                    Scripts_Version_1384.G_STR_SCRIPT,
                    Scripts_Version_1384.G_INT_TIPO));
                // 1385 lands at index 260.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1385.G_VRS_VERSION,
                    Scripts_Version_1385.G_LNG_VERSION,
                    Scripts_Version_1385.G_STR_SCRIPT,
                    Scripts_Version_1385.G_INT_TIPO));
                // 1386 is index 261, bringing the count to 262.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1386.G_VRS_VERSION,
                    Scripts_Version_1386.G_LNG_VERSION,
                    Scripts_Version_1386.G_STR_SCRIPT,
                    Scripts_Version_1386.G_INT_TIPO));
                // 1387 goes to index 262 (1387 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1387.G_VRS_VERSION,
                    Scripts_Version_1387.G_LNG_VERSION,
                    Scripts_Version_1387.G_STR_SCRIPT,
                    Scripts_Version_1387.G_INT_TIPO));
                // 1388 takes index 263; a throw here keeps 263 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1388.G_VRS_VERSION,
                    Scripts_Version_1388.G_LNG_VERSION,
                    Scripts_Version_1388.G_STR_SCRIPT,
                    Scripts_Version_1388.G_INT_TIPO));
                // 1389 sits at index 264.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1389.G_VRS_VERSION,
                    Scripts_Version_1389.G_LNG_VERSION,
                    Scripts_Version_1389.G_STR_SCRIPT,
                    Scripts_Version_1389.G_INT_TIPO));
                // 1390 lands at index 265, for 266 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1390.G_VRS_VERSION,
                    Scripts_Version_1390.G_LNG_VERSION,
                    Scripts_Version_1390.G_STR_SCRIPT,
                    Scripts_Version_1390.G_INT_TIPO));
                // 1391 is at index 266 (1391 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1391.G_VRS_VERSION,
                    Scripts_Version_1391.G_LNG_VERSION,
                    Scripts_Version_1391.G_STR_SCRIPT,
                    Scripts_Version_1391.G_INT_TIPO));
                // 1392 goes to index 267; a failure here leaves 1100 through 1391.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1392.G_VRS_VERSION,
                    Scripts_Version_1392.G_LNG_VERSION,
                    Scripts_Version_1392.G_STR_SCRIPT,
                    Scripts_Version_1392.G_INT_TIPO));
                // 1393 takes index 268.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1393.G_VRS_VERSION,
                    Scripts_Version_1393.G_LNG_VERSION,
                    Scripts_Version_1393.G_STR_SCRIPT,
                    Scripts_Version_1393.G_INT_TIPO));
                // 1394 sits at index 269, so the list reaches 270 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1394.G_VRS_VERSION,
                    Scripts_Version_1394.G_LNG_VERSION,
                    Scripts_Version_1394.G_STR_SCRIPT,
                    Scripts_Version_1394.G_INT_TIPO));
                // 1395 lands at index 270 (1395 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1395.G_VRS_VERSION,
                    Scripts_Version_1395.G_LNG_VERSION,
                    Scripts_Version_1395.G_STR_SCRIPT,
                    Scripts_Version_1395.G_INT_TIPO));
                // 1396 is index 271; if this throws, 271 entries stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1396.G_VRS_VERSION,
                    Scripts_Version_1396.G_LNG_VERSION,
                    Scripts_Version_1396.G_STR_SCRIPT,
                    Scripts_Version_1396.G_INT_TIPO));
                // 1397 goes to index 272.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1397.G_VRS_VERSION,
                    Scripts_Version_1397.G_LNG_VERSION,
                    Scripts_Version_1397.G_STR_SCRIPT,
                    Scripts_Version_1397.G_INT_TIPO));
                // 1398 takes index 273, giving 274 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1398.G_VRS_VERSION,
                    Scripts_Version_1398.G_LNG_VERSION,
                    Scripts_Version_1398.G_STR_SCRIPT,
                    Scripts_Version_1398.G_INT_TIPO));
                // 1399 sits at index 274 (1399 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1399.G_VRS_VERSION,
                    Scripts_Version_1399.G_LNG_VERSION,
                    Scripts_Version_1399.G_STR_SCRIPT,
                    Scripts_Version_1399.G_INT_TIPO));
                // 1400 lands at index 275; a throw here keeps indices 0 to 274.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1400.G_VRS_VERSION,
                    Scripts_Version_1400.G_LNG_VERSION,
                    Scripts_Version_1400.G_STR_SCRIPT,
                    Scripts_Version_1400.G_INT_TIPO));
                // 1401 is at index 276.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1401.G_VRS_VERSION,
                    Scripts_Version_1401.G_LNG_VERSION,
                    Scripts_Version_1401.G_STR_SCRIPT,
                    Scripts_Version_1401.G_INT_TIPO));
                // 1402 goes to index 277, for 278 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1402.G_VRS_VERSION,
                    Scripts_Version_1402.G_LNG_VERSION,
                    Scripts_Version_1402.G_STR_SCRIPT,
                    Scripts_Version_1402.G_INT_TIPO));
                // 1403 takes index 278 (1403 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1403.G_VRS_VERSION,
                    Scripts_Version_1403.G_LNG_VERSION,
                    Scripts_Version_1403.G_STR_SCRIPT,
                    Scripts_Version_1403.G_INT_TIPO));
                // 1404 sits at index 279; a failure here leaves 279 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1404.G_VRS_VERSION,
                    Scripts_Version_1404.G_LNG_VERSION,
                    Scripts_Version_1404.G_STR_SCRIPT,
                    Scripts_Version_1404.G_INT_TIPO));
                // 1405 lands at index 280.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1405.G_VRS_VERSION,
                    Scripts_Version_1405.G_LNG_VERSION,
                    Scripts_Version_1405.G_STR_SCRIPT,
                    Scripts_Version_1405.G_INT_TIPO));
                // 1406 is index 281, bringing the count to 282.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1406.G_VRS_VERSION,
                    Scripts_Version_1406.G_LNG_VERSION,
                    Scripts_Version_1406.G_STR_SCRIPT,
                    Scripts_Version_1406.G_INT_TIPO));
                // 1407 goes to index 282 (1407 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1407.G_VRS_VERSION,
                    Scripts_Version_1407.G_LNG_VERSION,
                    Scripts_Version_1407.G_STR_SCRIPT,
                    Scripts_Version_1407.G_INT_TIPO));
                // 1408 takes index 283; if it throws, 1100 through 1407 remain.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1408.G_VRS_VERSION,
                    Scripts_Version_1408.G_LNG_VERSION,
                    Scripts_Version_1408.G_STR_SCRIPT,
                    Scripts_Version_1408.G_INT_TIPO));
                // 1409 sits at index 284.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1409.G_VRS_VERSION,
                    Scripts_Version_1409.G_LNG_VERSION,
                    Scripts_Version_1409.G_STR_SCRIPT,
                    Scripts_Version_1409.G_INT_TIPO));
                // 1410 lands at index 285, giving 286 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1410.G_VRS_VERSION,
                    Scripts_Version_1410.G_LNG_VERSION,
                    Scripts_Version_1410.G_STR_SCRIPT,
                    Scripts_Version_1410.G_INT_TIPO));
                // 1411 is at index 286 (1411 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1411.G_VRS_VERSION,
                    Scripts_Version_1411.G_LNG_VERSION,
                    Scripts_Version_1411.G_STR_SCRIPT,
                    Scripts_Version_1411.G_INT_TIPO));
                // 1412 goes to index 287; a throw here keeps 287 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1412.G_VRS_VERSION,
                    Scripts_Version_1412.G_LNG_VERSION,
                    Scripts_Version_1412.G_STR_SCRIPT,
                    Scripts_Version_1412.G_INT_TIPO));
                // 1413 takes index 288.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1413.G_VRS_VERSION,
                    Scripts_Version_1413.G_LNG_VERSION,
                    Scripts_Version_1413.G_STR_SCRIPT,
                    Scripts_Version_1413.G_INT_TIPO));
                // 1414 sits at index 289, so the list holds 290 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1414.G_VRS_VERSION,
                    Scripts_Version_1414.G_LNG_VERSION,
                    Scripts_Version_1414.G_STR_SCRIPT,
                    Scripts_Version_1414.G_INT_TIPO));
                // 1415 lands at index 290 (1415 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1415.G_VRS_VERSION,
                    Scripts_Version_1415.G_LNG_VERSION,
                    Scripts_Version_1415.G_STR_SCRIPT,
                    Scripts_Version_1415.G_INT_TIPO));
                // 1416 is index 291; a failure here leaves indices 0 to 290.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1416.G_VRS_VERSION,
                    Scripts_Version_1416.G_LNG_VERSION,
                    Scripts_Version_1416.G_STR_SCRIPT,
                    Scripts_Version_1416.G_INT_TIPO));
                // 1417 goes to index 292.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1417.G_VRS_VERSION,
                    Scripts_Version_1417.G_LNG_VERSION,
                    Scripts_Version_1417.G_STR_SCRIPT,
                    Scripts_Version_1417.G_INT_TIPO));
                // 1418 takes index 293, for 294 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1418.G_VRS_VERSION,
                    Scripts_Version_1418.G_LNG_VERSION,
                    Scripts_Version_1418.G_STR_SCRIPT,
                    Scripts_Version_1418.G_INT_TIPO));
                // 1419 sits at index 294 (1419 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1419.G_VRS_VERSION,
                    Scripts_Version_1419.G_LNG_VERSION,
                    Scripts_Version_1419.G_STR_SCRIPT,
                    Scripts_Version_1419.G_INT_TIPO));
                // 1420 lands at index 295; if this throws, 295 records stay.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1420.G_VRS_VERSION,
                    Scripts_Version_1420.G_LNG_VERSION,
                    Scripts_Version_1420.G_STR_SCRIPT,
                    Scripts_Version_1420.G_INT_TIPO));
                // 1421 is at index 296.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1421.G_VRS_VERSION,
                    Scripts_Version_1421.G_LNG_VERSION,
                    Scripts_Version_1421.G_STR_SCRIPT,
                    Scripts_Version_1421.G_INT_TIPO));
                // 1422 goes to index 297, giving 298 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1422.G_VRS_VERSION,
                    Scripts_Version_1422.G_LNG_VERSION,
                    Scripts_Version_1422.G_STR_SCRIPT,
                    Scripts_Version_1422.G_INT_TIPO));
                // 1423 takes index 298 (1423 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1423.G_VRS_VERSION,
                    Scripts_Version_1423.G_LNG_VERSION,
                    Scripts_Version_1423.G_STR_SCRIPT,
                    Scripts_Version_1423.G_INT_TIPO));
                // 1424 sits at index 299; a throw here keeps 1100 through 1423.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1424.G_VRS_VERSION,
                    Scripts_Version_1424.G_LNG_VERSION,
                    Scripts_Version_1424.G_STR_SCRIPT,
                    Scripts_Version_1424.G_INT_TIPO));
                // 1425 lands at index 300, the three hundred and first entry.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1425.G_VRS_VERSION,
                    Scripts_Version_1425.G_LNG_VERSION,
                    Scripts_Version_1425.G_STR_SCRIPT,
                    Scripts_Version_1425.G_INT_TIPO));
                // 1426 is index 301 (1426 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1426.G_VRS_VERSION,
                    Scripts_Version_1426.G_LNG_VERSION,
                    Scripts_Version_1426.G_STR_SCRIPT,
                    Scripts_Version_1426.G_INT_TIPO));
                // 1427 goes to index 302; a failure here leaves 302 records.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1427.G_VRS_VERSION,
                    Scripts_Version_1427.G_LNG_VERSION,
                    Scripts_Version_1427.G_STR_SCRIPT,
                    Scripts_Version_1427.G_INT_TIPO));
                // 1428 takes index 303.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1428.G_VRS_VERSION,
                    Scripts_Version_1428.G_LNG_VERSION,
                    Scripts_Version_1428.G_STR_SCRIPT,
                    Scripts_Version_1428.G_INT_TIPO));
                // 1429 sits at index 304, bringing the count to 305.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1429.G_VRS_VERSION,
                    Scripts_Version_1429.G_LNG_VERSION,
                    Scripts_Version_1429.G_STR_SCRIPT,
                    Scripts_Version_1429.G_INT_TIPO));
                // 1430 lands at index 305 (1430 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1430.G_VRS_VERSION,
                    Scripts_Version_1430.G_LNG_VERSION,
                    Scripts_Version_1430.G_STR_SCRIPT,
                    Scripts_Version_1430.G_INT_TIPO));
                // 1431 is at index 306; if it throws, indices 0 to 305 survive.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1431.G_VRS_VERSION,
                    Scripts_Version_1431.G_LNG_VERSION,
                    Scripts_Version_1431.G_STR_SCRIPT,
                    Scripts_Version_1431.G_INT_TIPO));
                // 1432 goes to index 307.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1432.G_VRS_VERSION,
                    Scripts_Version_1432.G_LNG_VERSION,
                    Scripts_Version_1432.G_STR_SCRIPT,
                    Scripts_Version_1432.G_INT_TIPO));
                // 1433 takes index 308, for 309 entries.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1433.G_VRS_VERSION,
                    Scripts_Version_1433.G_LNG_VERSION,
                    Scripts_Version_1433.G_STR_SCRIPT,
                    Scripts_Version_1433.G_INT_TIPO));
                // 1434 sits at index 309 (1434 − 1125).
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1434.G_VRS_VERSION,
                    Scripts_Version_1434.G_LNG_VERSION,
                    Scripts_Version_1434.G_STR_SCRIPT,
                    Scripts_Version_1434.G_INT_TIPO));
                // 1435 lands at index 310, the last entry where index equals v − 1125.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1435.G_VRS_VERSION,
                    Scripts_Version_1435.G_LNG_VERSION,
                    Scripts_Version_1435.G_STR_SCRIPT,
                    Scripts_Version_1435.G_INT_TIPO));
                // The numbering skips 1436, so 1437 is at index 311.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1437.G_VRS_VERSION,
                    Scripts_Version_1437.G_LNG_VERSION,
                    Scripts_Version_1437.G_STR_SCRIPT,
                    Scripts_Version_1437.G_INT_TIPO));
                // 1438 sits at index 312, which is 1438 − 1126 because of the gap at 1436. A throw
                // here keeps the 312 records from 1100 through 1437.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1438.G_VRS_VERSION,
                    Scripts_Version_1438.G_LNG_VERSION,
                    Scripts_Version_1438.G_STR_SCRIPT,
                    Scripts_Version_1438.G_INT_TIPO));
                // This is the last Add, at index 313, giving 314 entries when nothing throws. A
                // newer version is appended after this call and still inside the try, so it is
                // ordered after 1439 and its failures are logged rather than thrown.
                G_LST_VERSIONES_EF.Add(new INTERNO_Versiones_EF_Modelo(
                    Scripts_Version_1439.G_VRS_VERSION,
                    Scripts_Version_1439.G_LNG_VERSION,
                    Scripts_Version_1439.G_STR_SCRIPT,
                    Scripts_Version_1439.G_INT_TIPO));
            }
            catch (Exception ex)
            {
                // The exception is passed to the logger together with a label naming this class
                // and constructor, and it is not rethrown. The caller therefore gets a constructed
                // object whose list may hold fewer entries than a full run. Comparing
                // G_LST_VERSIONES_EF.Count against the expected total is the only way, from
                // outside, to tell that the sequence stopped early.
                Control_Errores.Errores_Log("", ex, "Versiones_EF/Versiones_EF");
            }
        }
    }
}
