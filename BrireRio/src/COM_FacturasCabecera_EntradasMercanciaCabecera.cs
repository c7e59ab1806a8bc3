/*
 * Join row linking one COM_FacturasCabecera to one COM_EntradasMercanciaCabecera, with its own
 * observaciones text. Both headers hold collections of these rows.
 */
namespace BrireRio
{
    public partial class COM_FacturasCabecera_EntradasMercanciaCabecera
    {
        public long id { get; set; }
        public long idFacturaCabecera { get; set; }
        public long idEntradaMercanciaCabecera { get; set; }
        public string observaciones { get; set; }
    
        public virtual COM_EntradasMercanciaCabecera COM_EntradasMercanciaCabecera { get; set; }
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
    }
}
