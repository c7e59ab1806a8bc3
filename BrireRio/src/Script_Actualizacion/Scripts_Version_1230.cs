// The script text of version 1.2.3.0 is not in the sources: this class only keeps its place in Versiones_EF.
using System;

namespace BrireRio.Script_Actualizacion
{
    public class Scripts_Version_1230
    {
        public static Version G_VRS_VERSION = new Version("1.2.3.0");
        public static Int64 G_LNG_VERSION = 1230;
        public static Int32 G_INT_TIPO = 0;
        public static string G_STR_SCRIPT = "";
    }
}
