/*
 * Holds one email address and its tipo text for a client, keyed by idCliente and linked through
 * MAE_Clientes.
 */
namespace BrireRio
{
    public class MAE_ClientesEmails
    {
        public long id { get; set; }
        public long idCliente { get; set; }
        public string email { get; set; }
        public string tipo { get; set; }
    
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
