/*
 * Holds one salesperson record of a company as plain data: scalar columns plus navigation
 * properties that reach the company, an optional employee and the sales documents, payments,
 * branches and customers that point back to it. The constructor fills every collection with an
 * empty HashSet, so code can add related items at once without a null check. The class is partial,
 * so more members may sit in other partial declarations of the same type. Several collections
 * share one element type under numbered names; each one stands for a separate relation.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Vendedores
    {
        /// <summary>
        /// Creates the record with all twenty-three collection properties set to empty sets. The
        /// scalar properties keep their defaults: zero for ids, null for strings and nullable
        /// values, and DateTime.MinValue for fechaAlta until a caller sets it.
        /// </summary>
        public MAE_Vendedores()
        {
            this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();
            this.VTA_PedidosCabecera1 = new HashSet<VTA_PedidosCabecera>();
            this.VTA_PedidosCabecera2 = new HashSet<VTA_PedidosCabecera>();
            this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();
            this.MAE_Documentacion = new HashSet<MAE_Documentacion>();
            this.VTA_Cobros = new HashSet<VTA_Cobros>();
            this.VTA_Vencimientos = new HashSet<VTA_Vencimientos>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_AlbaranesCabecera1 = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_AlbaranesCabecera2 = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_AlbaranesCabecera3 = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_AlbaranesCabecera4 = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_AlbaranesCabecera5 = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_CobrosAlbaranes = new HashSet<VTA_CobrosAlbaranes>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.VTA_FacturasCabecera1 = new HashSet<VTA_FacturasCabecera>();
            this.VTA_FacturasCabecera2 = new HashSet<VTA_FacturasCabecera>();
            this.VTA_FacturasCabecera3 = new HashSet<VTA_FacturasCabecera>();
            this.VTA_FacturasCabecera4 = new HashSet<VTA_FacturasCabecera>();
            this.VTA_FacturasCabecera5 = new HashSet<VTA_FacturasCabecera>();
            this.GEN_Delegaciones = new HashSet<GEN_Delegaciones>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.MAE_Clientes1 = new HashSet<MAE_Clientes>();
        }
    
        /// <summary>
        /// Key of the record; it defaults to zero until a value is assigned.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// Required company id, the scalar side of the GEN_Empresas reference; when both are set
        /// they should name the same company.
        /// </summary>
        public long idEmpresa { get; set; }
        public System.DateTime fechaAlta { get; set; }
        /// <summary>
        /// Null while the record has no end date; a value records when it ended.
        /// </summary>
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public string emailDocumentos { get; set; }
        /// <summary>
        /// Nullable timestamp kept apart from fechaBaja, so a record can carry an end date and a
        /// null fechaBorrado, or the other way round.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Optional link to an employee, matching the MAE_Empleados reference at the end of the
        /// class; null means no employee is linked.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
        /// <summary>
        /// Nullable bool with three states: true, false and null, so readers must decide what null
        /// means before they test it.
        /// </summary>
        public Nullable<bool> noPermiteDevolucionDesechable { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        /// <summary>
        /// Each numbered collection of the same element type is a separate relation, so an item
        /// found in one set is not implied to be in the others.
        /// </summary>
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera1 { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera2 { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        public virtual ICollection<MAE_Documentacion> MAE_Documentacion { get; set; }
        public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }
        public virtual ICollection<VTA_Vencimientos> VTA_Vencimientos { get; set; }
        /// <summary>
        /// Six relations to VTA_AlbaranesCabecera and six to VTA_FacturasCabecera follow; keep
        /// every new relation in step with its line in the constructor so that it does not start
        /// out null.
        /// </summary>
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera1 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera2 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera3 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera4 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera5 { get; set; }
        public virtual ICollection<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera1 { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera2 { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera3 { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera4 { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera5 { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        /// <summary>
        /// Two distinct customer relations; as with the numbered sets above, the suffix alone tells
        /// them apart.
        /// </summary>
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
