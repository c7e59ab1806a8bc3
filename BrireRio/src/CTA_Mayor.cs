/*
 * Holds one CTA_Mayor record: a code and description, a company id, an optional idEjercicio_Baja
 * and an optional fechaBorrado. It also has a company reference, a year reference and 52
 * collections of related records. Several element types repeat under numeric suffixes, from two
 * sets each of CTG_Conceptos, MAE_Articulos and RALVAVEL_Socios up to nine of MAE_Empleados, and
 * each suffix is a separate collection. Other classes here, such as CTA_Inmovilizados and
 * CTA_InformesContablesLineaDesglose, hold references back to this type, but no property keeps the
 * two sides in step.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_Mayor
    {
        /// <summary>
        /// Gives each of the 52 collection properties its own empty HashSet, so no collection reads
        /// null on a new object. Each set is independent, so the order of these assignments has no
        /// effect. Every new instance pays for 52 allocations, even when most sets stay empty.
        /// </summary>
        public CTA_Mayor()
        {
            this.CTA_AmortizacionesCabecera = new HashSet<CTA_AmortizacionesCabecera>();
            this.CTA_DiarioLinea = new HashSet<CTA_DiarioLinea>();
            this.CTA_InformesContablesLineaDesglose = new HashSet<CTA_InformesContablesLineaDesglose>();
            // Three separate sets of the same type; CTA_Inmovilizados carries three nullable
            // idMayor_ fields and three numbered CTA_Mayor references, and adding a record to one
            // of these sets fills none of them.
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
            this.CTA_Inmovilizados1 = new HashSet<CTA_Inmovilizados>();
            this.CTA_Inmovilizados2 = new HashSet<CTA_Inmovilizados>();
            this.CTA_PredefinidosLineas = new HashSet<CTA_PredefinidosLineas>();
            this.CTA_VolcadoLineas = new HashSet<CTA_VolcadoLineas>();
            this.CTG_Conceptos = new HashSet<CTG_Conceptos>();
            this.CTG_Conceptos1 = new HashSet<CTG_Conceptos>();
            // Six GEN_ImpuestosLineas sets, unsuffixed and 1 to 5; an item added to
            // GEN_ImpuestosLineas2 is not visible through the other five.
            this.GEN_ImpuestosLineas = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_ImpuestosLineas1 = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_ImpuestosLineas2 = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_ImpuestosLineas3 = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_ImpuestosLineas4 = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_ImpuestosLineas5 = new HashSet<GEN_ImpuestosLineas>();
            this.GEN_Retenciones = new HashSet<GEN_Retenciones>();
            this.GEN_Retenciones1 = new HashSet<GEN_Retenciones>();
            this.GEN_Retenciones2 = new HashSet<GEN_Retenciones>();
            this.GEN_Retenciones3 = new HashSet<GEN_Retenciones>();
            // Six MAE_Tesorerias sets follow, then five MAE_Proveedores sets; in every group the
            // caller must choose the set by its suffix.
            this.MAE_Tesorerias = new HashSet<MAE_Tesorerias>();
            this.MAE_Tesorerias1 = new HashSet<MAE_Tesorerias>();
            this.MAE_Tesorerias2 = new HashSet<MAE_Tesorerias>();
            this.MAE_Tesorerias3 = new HashSet<MAE_Tesorerias>();
            this.MAE_Tesorerias4 = new HashSet<MAE_Tesorerias>();
            this.MAE_Tesorerias5 = new HashSet<MAE_Tesorerias>();
            this.MAE_Articulos = new HashSet<MAE_Articulos>();
            this.MAE_Articulos1 = new HashSet<MAE_Articulos>();
            this.MAE_Proveedores = new HashSet<MAE_Proveedores>();
            this.MAE_Proveedores1 = new HashSet<MAE_Proveedores>();
            this.MAE_Proveedores2 = new HashSet<MAE_Proveedores>();
            this.MAE_Proveedores3 = new HashSet<MAE_Proveedores>();
            this.MAE_Proveedores4 = new HashSet<MAE_Proveedores>();
            // Four GEN_Delegaciones sets and four MAE_Clientes sets; as in the other groups, each
            // suffix is its own collection.
            this.GEN_Delegaciones = new HashSet<GEN_Delegaciones>();
            this.GEN_Delegaciones1 = new HashSet<GEN_Delegaciones>();
            this.GEN_Delegaciones2 = new HashSet<GEN_Delegaciones>();
            this.GEN_Delegaciones3 = new HashSet<GEN_Delegaciones>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
            this.MAE_Clientes1 = new HashSet<MAE_Clientes>();
            this.MAE_Clientes2 = new HashSet<MAE_Clientes>();
            this.MAE_Clientes3 = new HashSet<MAE_Clientes>();
            // Nine MAE_Empleados sets, the largest group on this class, unsuffixed and 1 to 8.
            this.MAE_Empleados = new HashSet<MAE_Empleados>();
            this.MAE_Empleados1 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados2 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados3 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados4 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados5 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados6 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados7 = new HashSet<MAE_Empleados>();
            this.MAE_Empleados8 = new HashSet<MAE_Empleados>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
            this.RALVAVEL_Socios1 = new HashSet<RALVAVEL_Socios>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Plain long, so a new object reads 0 here, while the nullable idEjercicio_Baja below
        /// reads null until assigned; null and 0 stay distinct.
        /// </summary>
        public long idEmpresa { get; set; }
        public Nullable<long> idEjercicio_Baja { get; set; }
        /// <summary>
        /// Null until assigned; reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<CTA_AmortizacionesCabecera> CTA_AmortizacionesCabecera { get; set; }
        public virtual ICollection<CTA_DiarioLinea> CTA_DiarioLinea { get; set; }
        /// <summary>
        /// Counterpart of the CTA_Mayor reference on CTA_InformesContablesLineaDesglose. Both are
        /// plain auto-properties, so assigning that reference does not add the row here, and adding
        /// the row here does not set that reference or its idMayor.
        /// </summary>
        public virtual ICollection<CTA_InformesContablesLineaDesglose> CTA_InformesContablesLineaDesglose { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados1 { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados2 { get; set; }
        public virtual ICollection<CTA_PredefinidosLineas> CTA_PredefinidosLineas { get; set; }
        public virtual ICollection<CTA_VolcadoLineas> CTA_VolcadoLineas { get; set; }
        /// <summary>
        /// Single reference beside idEmpresa; neither property fills the other, so an assigned
        /// GEN_Empresas object and the id can disagree until both are set.
        /// </summary>
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<CTG_Conceptos> CTG_Conceptos { get; set; }
        public virtual ICollection<CTG_Conceptos> CTG_Conceptos1 { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas1 { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas2 { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas3 { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas4 { get; set; }
        public virtual ICollection<GEN_ImpuestosLineas> GEN_ImpuestosLineas5 { get; set; }
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones { get; set; }
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones1 { get; set; }
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones2 { get; set; }
        public virtual ICollection<GEN_Retenciones> GEN_Retenciones3 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias1 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias2 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias3 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias4 { get; set; }
        public virtual ICollection<MAE_Tesorerias> MAE_Tesorerias5 { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos { get; set; }
        public virtual ICollection<MAE_Articulos> MAE_Articulos1 { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores1 { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores2 { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores3 { get; set; }
        public virtual ICollection<MAE_Proveedores> MAE_Proveedores4 { get; set; }
        /// <summary>
        /// Single reference, null on a new object; it may be null while idEjercicio_Baja holds a
        /// value, since neither property sets the other.
        /// </summary>
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones1 { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones2 { get; set; }
        public virtual ICollection<GEN_Delegaciones> GEN_Delegaciones3 { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes2 { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes3 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados1 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados2 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados3 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados4 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados5 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados6 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados7 { get; set; }
        public virtual ICollection<MAE_Empleados> MAE_Empleados8 { get; set; }
        /// <summary>
        /// Last of the collection groups: two RALVAVEL_Socios sets, each started empty by the
        /// constructor.
        /// </summary>
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios1 { get; set; }
    }
}
