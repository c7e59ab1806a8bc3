/*
 * Holds the int numbering counters for one delegacion, tied to it by idDelegacion and the
 * GEN_Delegaciones reference. Every counter is a non-nullable int that starts at 0, and the class
 * itself never advances them.
 */
namespace BrireRio
{
    public partial class GEN_DelegacionesContadores
    {
        public long id { get; set; }
        public long idDelegacion { get; set; }
        public int numeroPedido { get; set; }
        public int numeroAlbaran { get; set; }
        public int numeroFactura { get; set; }
        public int numeroTicket { get; set; }
        public int numeroInventario { get; set; }
        public int numeroRegularizacion { get; set; }
        public int numeroOrdenCompra { get; set; }
        public int numeroFabricacion { get; set; }
        public int numeroCargaDescarga { get; set; }
        public int numeroLiquidacion { get; set; }
    
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
