/*
 * HPV_Camareros record holding identity fields, alta and baja dates, the validacion strings, an
 * optional foto and perfil, and optional links to MAE_Empleados and MAE_Proveedores. It also holds
 * reverse collections of ticket, liquidation and gasto rows across the HPVS_, HPVSTMP_ and HPVH_
 * families. Where a row type comes twice (lines, headers and liquidations), the second collection
 * carries the suffix 1. The constructor fills all twenty collections with empty HashSets, so none
 * is null on a new object.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_Camareros
    {
        /// <summary>
        /// Twenty collections in all, eight pairs and four singles; a collection property added
        /// without a line here would start as null.
        /// </summary>
        public HPV_Camareros()
        {
            this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVS_Tickets_Lineas1 = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();
            this.HPVSTMP_Tickets_Lineas1 = new HashSet<HPVSTMP_Tickets_Lineas>();
            this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Lineas1 = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Cabecera = new HashSet<HPVH_Tickets_Cabecera>();
            this.HPVH_Tickets_Cabecera1 = new HashSet<HPVH_Tickets_Cabecera>();
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVS_Liquidaciones = new HashSet<HPVS_Liquidaciones>();
            this.HPVS_Liquidaciones1 = new HashSet<HPVS_Liquidaciones>();
            this.HPVS_Tickets_Cabecera = new HashSet<HPVS_Tickets_Cabecera>();
            this.HPVS_Tickets_Cabecera1 = new HashSet<HPVS_Tickets_Cabecera>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVSTMP_Tickets_Cabecera = new HashSet<HPVSTMP_Tickets_Cabecera>();
            this.HPVSTMP_Tickets_Cabecera1 = new HashSet<HPVSTMP_Tickets_Cabecera>();
            this.HPVH_Liquidaciones = new HashSet<HPVH_Liquidaciones>();
            this.HPVH_Liquidaciones1 = new HashSet<HPVH_Liquidaciones>();
            this.HPVH_Gastos = new HashSet<HPVH_Gastos>();
            this.HPVS_Gastos = new HashSet<HPVS_Gastos>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// Both ids are nullable, so a camarero may link to an employee, a supplier, both or
        /// neither; nothing here enforces a choice.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// fechaAlta is required while fechaBaja is nullable, and nothing here checks that
        /// fechaBaja falls after fechaAlta.
        /// </summary>
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public string validacion_Nombre { get; set; }
        public string validacion_Clave { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Held as an array reference, so editing the bytes after assignment changes the stored
        /// foto.
        /// </summary>
        public byte[] foto { get; set; }
        /// <summary>
        /// Nullable, so a camarero may have no HPV_CamarerosPerfiles at all.
        /// </summary>
        public Nullable<long> idCamareroPerfil { get; set; }
    
        public virtual HPV_CamarerosPerfiles HPV_CamarerosPerfiles { get; set; }
        /// <summary>
        /// HPVS_Tickets_Lineas and HPVS_Tickets_Lineas1 both collect lines for this camarero,
        /// matching the lines' idCamarero_Creacion and idCamarero_UltimaModificacion. The names
        /// don't tell which collection follows which id, so check that before relying on either.
        /// </summary>
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas1 { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas1 { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas1 { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera1 { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Liquidaciones> HPVS_Liquidaciones { get; set; }
        public virtual ICollection<HPVS_Liquidaciones> HPVS_Liquidaciones1 { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera1 { get; set; }
        /// <summary>
        /// Single collection, matching the one idCamarero on HPVS_Tickets_Cobros.
        /// </summary>
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera1 { get; set; }
        public virtual ICollection<HPVH_Liquidaciones> HPVH_Liquidaciones { get; set; }
        public virtual ICollection<HPVH_Liquidaciones> HPVH_Liquidaciones1 { get; set; }
        public virtual ICollection<HPVH_Gastos> HPVH_Gastos { get; set; }
        public virtual ICollection<HPVS_Gastos> HPVS_Gastos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
