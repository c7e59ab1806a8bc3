/*
 * Links a supplier to a supplier-grouping line by two long keys plus a note. It has no id of its
 * own and no collections.
 */
namespace BrireRio
{
    public partial class MAE_Proveedores_AgrupacionesProveedoresLineas
    {
        public long idProveedor { get; set; }
        public long idAgrupacionProveedorLinea { get; set; }
        public string observaciones { get; set; }
    
        public virtual MAE_AgrupacionesProveedoresLineas MAE_AgrupacionesProveedoresLineas { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
