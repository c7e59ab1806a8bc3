/*
 * Pairs a user id with a supplier id under its own key, with navigation references to both; all
 * three ids are non-nullable and start at 0.
 */
namespace BrireRio
{
    public partial class MAE_Proveedores_Bolsa
    {
        public long id { get; set; }
        public long idUsuario { get; set; }
        public long idProveedor { get; set; }
    
        public virtual USR_Usuarios USR_Usuarios { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
    }
}
