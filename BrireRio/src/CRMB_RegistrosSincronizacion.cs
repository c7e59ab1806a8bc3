/*
 * Holds one row that pairs a table name and an action string with a record id. It adds three long,
 * two string and two DateTime auxiliary slots, an optional orden and an optional terminal.
 */
namespace BrireRio
{
    using System;
    
    public class CRMB_RegistrosSincronizacion
    {
        public long id { get; set; }
        /// <summary>
        /// idRegistro and the auxiliary slots have no navigation properties, so the model does not
        /// resolve what they point at. Only idTerminal has one.
        /// </summary>
        public Nullable<long> idRegistro { get; set; }
        public Nullable<long> idRegistro_Aux_Long1 { get; set; }
        public Nullable<long> idRegistro_Aux_Long2 { get; set; }
        public Nullable<long> idRegistro_Aux_Long3 { get; set; }
        public string idRegistro_Aux_String1 { get; set; }
        public string idRegistro_Aux_String2 { get; set; }
        public Nullable<System.DateTime> idRegistro_Aux_DateTime1 { get; set; }
        public Nullable<System.DateTime> idRegistro_Aux_DateTime2 { get; set; }
        public string tabla { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public string tipoAccion { get; set; }
        public Nullable<int> orden { get; set; }
    
        public virtual CRM_Terminales CRM_Terminales { get; set; }
    }
}
