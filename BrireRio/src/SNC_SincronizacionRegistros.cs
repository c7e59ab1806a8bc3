/*
 * One synchronization entry naming a company, product, table, key field, terminal and action type
 * string, with an integer orden, linked to its product and company rows.
 */
namespace BrireRio
{
    public partial class SNC_SincronizacionRegistros
    {
        public long id { get; set; }
        public long idEmpresa { get; set; }
        public long idProducto { get; set; }
        public string campoclave { get; set; }
        public string tabla { get; set; }
        public long idTerminal { get; set; }
        public string tipoAccion { get; set; }
        public int orden { get; set; }
    
        public virtual PRV_Productos PRV_Productos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
