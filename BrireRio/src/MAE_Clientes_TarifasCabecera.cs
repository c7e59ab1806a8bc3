/*
 * Links a client to one HRM_TarifasCabecera record with optional observaciones. It has no separate
 * id property.
 */
namespace BrireRio
{
    public class MAE_Clientes_TarifasCabecera
    {
        public long idCliente { get; set; }
        public long idTarifaCabecera { get; set; }
        public string observaciones { get; set; }
    
        public virtual HRM_TarifasCabecera HRM_TarifasCabecera { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
