using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>Trazabilidad (lote y cantidades) de una línea de entrada de mercancía: la entidad, rellenada por Database.SqlQuery.</summary>
    public partial class INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo : COM_EntradasMercanciaLineas_Trazabilidad
    {
    }
}
