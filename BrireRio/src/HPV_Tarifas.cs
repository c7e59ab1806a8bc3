/*
 * Holds one tarifa: optional ids for a cliente or cliente grouping line and for a PLV or PLV
 * grouping line, an optional precio and descuento, an optional date window, the empresa id, a
 * fechaBorrado and a required orden. Only the per-sala price set is a collection, and the
 * constructor creates it empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_Tarifas
    {
        public HPV_Tarifas()
        {
            this.HPV_Tarifas_SalasPrecios = new HashSet<HPV_Tarifas_SalasPrecios>();
        }
    
        public long id { get; set; }
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idAgrupacionClienteLinea { get; set; }
        public Nullable<long> idPLV { get; set; }
        public Nullable<long> idAgrupacionPLVLinea { get; set; }
        public Nullable<decimal> precio { get; set; }
        public Nullable<decimal> descuento { get; set; }
        /// <summary>
        /// Both bounds are nullable, and nothing here checks that fechaDesde is not later than
        /// fechaHasta.
        /// </summary>
        public Nullable<System.DateTime> fechaDesde { get; set; }
        public Nullable<System.DateTime> fechaHasta { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Non-nullable, unlike most fields here, so it is 0 unless assigned.
        /// </summary>
        public int orden { get; set; }
    
        public virtual HPV_AgrupacionesClientesLineas HPV_AgrupacionesClientesLineas { get; set; }
        public virtual HPV_AgrupacionesPLVLineas HPV_AgrupacionesPLVLineas { get; set; }
        public virtual ICollection<HPV_Tarifas_SalasPrecios> HPV_Tarifas_SalasPrecios { get; set; }
        public virtual HPV_PLV HPV_PLV { get; set; }
        public virtual HPV_Clientes HPV_Clientes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
