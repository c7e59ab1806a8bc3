/*
 * Describes one expense header as plain data: its own values, the ids it points at, and references
 * to related objects, including the set of expense lines under it. No member holds logic, and each
 * property only stores what is assigned to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTG_GastosCabecera
    {
        public CTG_GastosCabecera()
        {
            // The set starts empty, so lines can be added to a new header without a null check. A
            // HashSet ignores an item it already holds.
            this.CTG_GastosLineas = new HashSet<CTG_GastosLineas>();
        }
    
        public long id { get; set; }
        public long idExpediente { get; set; }
        public Nullable<long> idPredefinidoCabecera_GastoCabecera { get; set; }
        public long numero { get; set; }
        public System.DateTime fecha { get; set; }
        public string descripcion { get; set; }
        public Nullable<long> idEmpleado_Propuesto { get; set; }
        public Nullable<long> idEmpleado_Autorizado { get; set; }
        public string observaciones { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTG_Expedientes CTG_Expedientes { get; set; }
        public virtual ICollection<CTG_GastosLineas> CTG_GastosLineas { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual MAE_Empleados MAE_Empleados1 { get; set; }
    }
}
