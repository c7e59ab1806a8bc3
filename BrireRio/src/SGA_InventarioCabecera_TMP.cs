/*
 * Header of a temporary inventory document, with a document number, company, branch and warehouse
 * ids, a status string, an optional employee and two timestamps, and its lines in a collection
 * started empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_InventarioCabecera_TMP
    {
        public SGA_InventarioCabecera_TMP()
        {
            this.SGA_InventarioLineas_TMP = new HashSet<SGA_InventarioLineas_TMP>();
        }
    
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idAlmacen { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// fecha and fechaModificacion are non-nullable DateTime values, so an unset one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime fecha { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// Among the ids only idEmpleado is nullable, so a header can exist without an employee.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
        public System.DateTime fechaModificacion { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
