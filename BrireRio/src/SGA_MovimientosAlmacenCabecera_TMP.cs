/*
 * Header of a temporary movement between an origin and a destination, each given by branch and
 * warehouse ids, with company, date, status, an optional employee and a modification time, and its
 * lines in a collection started empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_MovimientosAlmacenCabecera_TMP
    {
        public SGA_MovimientosAlmacenCabecera_TMP()
        {
            this.SGA_MovimientosAlmacenLineas_TMP = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public long idDelegacion_Origen { get; set; }
        public long idAlmacen_Origen { get; set; }
        public long idDelegacion_Destino { get; set; }
        public long idAlmacen_Destino { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        public string estado { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public System.DateTime fechaModificacion { get; set; }
    
        /// <summary>
        /// GEN_Almacenes and GEN_Almacenes1, like the two GEN_Delegaciones references, are separate
        /// properties of one type, one for each of the origin and destination ids.
        /// </summary>
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones1 { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
