/*
 * Link record pairing one HPV_AgrupacionesPLVLineas with one HPV_Impresoras by their ids, plus
 * free observaciones; it has no id of its own.
 */
#pragma warning disable 1591

namespace BrireRio
{
    public partial class HPV_AgrupacionesPLVLineas_Impresoras
    {
        public long idAgrupacionPLVLinea { get; set; }
        public long idImpresora { get; set; }
        public string observaciones { get; set; }
    
        public virtual HPV_AgrupacionesPLVLineas HPV_AgrupacionesPLVLineas { get; set; }
        public virtual HPV_Impresoras HPV_Impresoras { get; set; }
    }
}
