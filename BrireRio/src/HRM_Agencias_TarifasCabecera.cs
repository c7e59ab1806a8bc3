/*
 * Links an agencia to a tarifa cabecera by their ids, with observaciones and references to both
 * linked objects.
 */
namespace BrireRio
{
    public partial class HRM_Agencias_TarifasCabecera
    {
        public long idAgencia { get; set; }
        public long idTarifaCabecera { get; set; }
        public string observaciones { get; set; }
    
        public virtual HRM_Agencias HRM_Agencias { get; set; }
        public virtual HRM_TarifasCabecera HRM_TarifasCabecera { get; set; }
    }
}
