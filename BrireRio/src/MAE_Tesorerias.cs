/*
 * Holds one MAE_Tesorerias record as a plain in-memory object: scalar columns such as codigo,
 * IBAN, bicSwift, cif and several accounting ids, plus navigation properties to related rows. The
 * constructor gives every collection property an empty HashSet, so code can add related rows at
 * once. Single references and nullable ids start null and must be checked before use. The class
 * only stores what callers assign: nothing here loads, saves or validates data. Being partial,
 * other declarations may add members.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Tesorerias
    {
        /// <summary>
        /// Gives each collection its own empty HashSet, so Add works on a fresh object without a
        /// null check. With default equality a HashSet ignores a second Add of the same instance,
        /// so a row added twice is stored once. Two distinct objects with equal ids are both kept
        /// unless Equals and GetHashCode are overridden in another part of this partial class.
        /// </summary>
        public MAE_Tesorerias()
        {
            this.COM_RemesasCabecera = new HashSet<COM_RemesasCabecera>();
            this.PER_NominasPagos = new HashSet<PER_NominasPagos>();
            this.PER_NominasRemesasCabecera = new HashSet<PER_NominasRemesasCabecera>();
            this.PER_NominasVencimientos = new HashSet<PER_NominasVencimientos>();
            this.PRE_Previsiones = new HashSet<PRE_Previsiones>();
            this.PRE_PrevisionesAuxiliares = new HashSet<PRE_PrevisionesAuxiliares>();
            this.PRE_PrevisionesAuxiliaresCobrosPagos = new HashSet<PRE_PrevisionesAuxiliaresCobrosPagos>();
            this.COM_DevolucionesPagos = new HashSet<COM_DevolucionesPagos>();
            this.COM_Pagos = new HashSet<COM_Pagos>();
            this.COM_Vencimientos = new HashSet<COM_Vencimientos>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
            this.VTA_Cobros = new HashSet<VTA_Cobros>();
            this.VTA_DevolucionesCobros = new HashSet<VTA_DevolucionesCobros>();
            this.VTA_RemesasCabecera = new HashSet<VTA_RemesasCabecera>();
            this.VTA_Vencimientos = new HashSet<VTA_Vencimientos>();
            this.VTA_CobrosAlbaranes = new HashSet<VTA_CobrosAlbaranes>();
            this.GEN_Delegaciones = new HashSet<GEN_Delegaciones>();
            // GEN_Delegaciones1 has the same element type as GEN_Delegaciones but gets its own
            // set, so the two relationships stay separate and adding to one leaves the other
            // unchanged.
            this.GEN_Delegaciones1 = new HashSet<GEN_Delegaciones>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
        }
        /// <summary>
        /// id is a non-nullable long, so a new object reads 0 until a value is assigned.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string IBAN { get; set; }
        public string bicSwift { get; set; }
        public string cif { get; set; }
        /// <summary>
        /// The six idMayor_ fields are nullable, and null means no linked CTA_Mayor row. The names
        /// alone do not show which numbered CTA_Mayor property follows which of these ids.
        /// </summary>
        public Nullable<long> idMayor_CuentaContable { get; set; }
        public Nullable<long> idMayor_Tesoreria { get; set; }
        public Nullable<long> idMayor_Impuestos { get; set; }
        public Nullable<long> idMayor_Gastos { get; set; }
        public Nullable<long> idMayor_Comision { get; set; }
        public Nullable<long> idMayor_Proveedor { get; set; }
        /// <summary>
        /// idEmpresa is non-nullable, unlike most other ids here, so a new object reads 0 while the
        /// GEN_Empresas reference is still null.
        /// </summary>
        public long idEmpresa { get; set; }
        public Nullable<long> idMayorAuxiliar { get; set; }
        /// <summary>
        /// efectivo is a plain bool, so it defaults to false on a new object.
        /// </summary>
        public bool efectivo { get; set; }
        /// <summary>
        /// Each SEPA _Sufijo and _Fichero pair is two independent strings; nothing here checks
        /// their contents or requires both to be set.
        /// </summary>
        public string sepa20022_Sufijo { get; set; }
        public string sepa20022_Fichero { get; set; }
        public string sepaCOREB2B_Sufijo { get; set; }
        public string sepaCOREB2B_Fichero { get; set; }
        public string sepaRecaudacionTributaria_Sufijo { get; set; }
        public string sepaRecaudacionTributaria_Fichero { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        public Nullable<long> idPais { get; set; }
        /// <summary>
        /// fechaBorrado, fechaSaldo and fechaBaja are separate nullable dates. Null means unset,
        /// and the class enforces no order among them.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<int> multiapunte { get; set; }
        /// <summary>
        /// saldoInicial is a nullable decimal, so null (no amount stored) is distinct from 0.
        /// </summary>
        public Nullable<decimal> saldoInicial { get; set; }
        public Nullable<System.DateTime> fechaSaldo { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public Nullable<long> idEntidadBancaria { get; set; }
    
        /// <summary>
        /// Collection setters are public, so a caller can replace a set with another or with null,
        /// and then the constructor's empty-set guarantee no longer holds.
        /// </summary>
        public virtual ICollection<COM_RemesasCabecera> COM_RemesasCabecera { get; set; }
        /// <summary>
        /// Single references start null. Setting one only stores the object; it does not update the
        /// matching id field or the collection on the other side.
        /// </summary>
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual CTA_Mayor CTA_Mayor3 { get; set; }
        public virtual CTA_Mayor CTA_Mayor4 { get; set; }
        public virtual CTA_Mayor CTA_Mayor5 { get; set; }
        public virtual CTA_MayorAuxiliar CTA_MayorAuxiliar { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual ICollection<PER_NominasPagos> PER_NominasPagos { get; set; }
        public virtual ICollection<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera { get; set; }
        public virtual ICollection<PER_NominasVencimientos> PER_NominasVencimientos { get; set; }
        public virtual ICollection<PRE_Previsiones> PRE_Previsiones { get; set; }
        public virtual ICollection<PRE_PrevisionesAuxiliares> PRE_PrevisionesAuxiliares { get; set; }
        public virtual ICollection<PRE_PrevisionesAuxiliaresCobrosPagos> PRE_PrevisionesAuxiliaresCobrosPagos { get; set; }
        public virtual GEN_EntidadesBancarias GEN_EntidadesBancarias { get; set; }
        public virtual ICollection<COM_DevolucionesPagos> COM_DevolucionesPagos { get; set; }
        public virtual ICollection<COM_Pagos> COM_Pagos { get; set; }
        public virtual ICollection<COM_Vencimientos> COM_Vencimientos { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
        public virtual ICollection<VTA_Cobros> VTA_Cobros { get; set; }
        public virtual ICollection<VTA_DevolucionesCobros> VTA_DevolucionesCobros { get; set; }
        public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }
        public virtual ICollection<VTA_Vencimientos> VTA_Vencimientos { get; set; }
        public virtual ICollection<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones1 { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
    }
}
