/*
 * Maps an id to a table name and a readable description of that table.
 */
namespace BrireRio
{
    public partial class PRV_Tablas_CompartirDatos
    {
        public long id { get; set; }
        public string tabla { get; set; }
        public string tablaDescripcion { get; set; }
    }
}
