/*
 * Holds free-text fields attached to one COM_SolicitudesOfertaCabecera record by
 * idSolicitudOfertaCabecera. Its fields match COM_PedidosComprasCabecera_Anexos by name and type,
 * and any of the strings may be null.
 */
namespace BrireRio
{
    public partial class COM_SolicitudesOfertaCabecera_Anexos
    {
        public long id { get; set; }
        public long idSolicitudOfertaCabecera { get; set; }
        public string suOferta { get; set; }
        public string plazoEntrega { get; set; }
        public string transporte { get; set; }
        public string condicionesEspeciales { get; set; }
        public string puntoDestino { get; set; }
        public string documentacion { get; set; }
        public string descuentos { get; set; }
        public string atencionDe { get; set; }
    
        public virtual COM_SolicitudesOfertaCabecera COM_SolicitudesOfertaCabecera { get; set; }
    }
}
