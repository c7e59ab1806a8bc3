/*
 * Standalone data record holding a timestamp and a nullable flag, with no references to other
 * types.
 */
namespace BrireRio {
    using System;
    
    public class KRO_TareasProgramadas_Modificadas {
        public long id { get; set; }
        public System.DateTime modificada { get; set; }
        public Nullable<bool> servicioWindowsActualizado { get; set; }
    }
}
