/*
 * Records one synchronization event for a client terminal: the time, an IP text and a tipo, tied
 * to the terminal by idClienteTerminal.
 */
namespace BrireRio
{
    using System;
    
    public class MAE_Clientes_Terminales_Sincronizacion
    {
        public long id { get; set; }
        public long idClienteTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string ip { get; set; }
        public string tipo { get; set; }
    
        public virtual MAE_Clientes_Terminales MAE_Clientes_Terminales { get; set; }
    }
}
