// Stand-in for the host's listing models: the member only AlleMex's listings set (the report-definition
// listing's auxiliary buttons).
namespace Selsaro_Aplicacion.Modelos_Listado_Filtros
{
    public partial class INTERNO_Listado_BotonesAuxiliares_Modelo
    {
        /// <summary>Second option the button's procedure works on besides Opcion_Principal (none when null).</summary>
        public string Opcion_Secundaria { get; set; }
    }
}
