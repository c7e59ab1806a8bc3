/*
 * Links a client to one MAE_AgrupacionesClientesLineas record with free-text observaciones. It has
 * no id property of its own, only the two ids.
 */
namespace BrireRio
{
    public class MAE_Clientes_AgrupacionesClientesLineas
    {
        public long idCliente { get; set; }
        public long idAgrupacionClienteLinea { get; set; }
        public string observaciones { get; set; }
    
        public virtual MAE_AgrupacionesClientesLineas MAE_AgrupacionesClientesLineas { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
