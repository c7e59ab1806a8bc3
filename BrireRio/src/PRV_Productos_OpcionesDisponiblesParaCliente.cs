/*
 * Pairs a product id with an option string and has no navigation properties.
 */
namespace BrireRio
{
    public partial class PRV_Productos_OpcionesDisponiblesParaCliente
    {
        public long idProducto { get; set; }
        public string opcion { get; set; }
    }
}
