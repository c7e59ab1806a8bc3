/*
 * Records a service commission order: the employees involved, its state, an advance and flags,
 * plus three child sets for expenses, lodging and itineraries. The constructor creates each of
 * these sets, so none is null on a new order. Only idEmpleado is required among the employee ids,
 * and idExpediente is optional.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTG_OrdenComisionServiciosCabecera
    {
        public CTG_OrdenComisionServiciosCabecera()
        {
            this.CTG_OrdenComisionServiciosGastos = new HashSet<CTG_OrdenComisionServiciosGastos>();
            this.CTG_OrdenComisionServiciosHospedaje = new HashSet<CTG_OrdenComisionServiciosHospedaje>();
            this.CTG_OrdenComisionServiciosItinerarios = new HashSet<CTG_OrdenComisionServiciosItinerarios>();
        }
    
        public long id { get; set; }
        public Nullable<long> idExpediente { get; set; }
        public string referencia { get; set; }
        public string descripcion { get; set; }
        public System.DateTime fecha { get; set; }
        public long idEmpleado { get; set; }
        public Nullable<long> idEmpleado_Propuesto { get; set; }
        public Nullable<long> idEmpleado_Autorizado { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// Although named like a state, this holds a nullable date. Nothing in this class ties it
        /// to estado.
        /// </summary>
        public Nullable<System.DateTime> autorizado { get; set; }
        public string observaciones { get; set; }
        public string accionColectiva { get; set; }
        public string accionIndividual { get; set; }
        public string accionOtros { get; set; }
        public Nullable<bool> documentacionAdicional { get; set; }
        public Nullable<decimal> anticipo { get; set; }
        public Nullable<bool> equiposInformaticos { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTG_Expedientes CTG_Expedientes { get; set; }
        public virtual ICollection<CTG_OrdenComisionServiciosGastos> CTG_OrdenComisionServiciosGastos { get; set; }
        public virtual ICollection<CTG_OrdenComisionServiciosHospedaje> CTG_OrdenComisionServiciosHospedaje { get; set; }
        public virtual ICollection<CTG_OrdenComisionServiciosItinerarios> CTG_OrdenComisionServiciosItinerarios { get; set; }
        /// <summary>
        /// These are three references of the same employee type. Nothing in this class says which
        /// one matches idEmpleado, idEmpleado_Propuesto or idEmpleado_Autorizado.
        /// </summary>
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual MAE_Empleados MAE_Empleados1 { get; set; }
        public virtual MAE_Empleados MAE_Empleados2 { get; set; }
    }
}
