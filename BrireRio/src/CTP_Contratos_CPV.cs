/*
 * Links one contract to one CPV code by their ids. The principal flag marks the main code, and
 * nothing here limits it to one per contract.
 */
namespace BrireRio
{
    public partial class CTP_Contratos_CPV
    {
        public long id { get; set; }
        public long idContrato { get; set; }
        public long idCPV { get; set; }
        public bool principal { get; set; }
    
        public virtual CTP_CPV CTP_CPV { get; set; }
        public virtual CTP_Contratos CTP_Contratos { get; set; }
    }
}
