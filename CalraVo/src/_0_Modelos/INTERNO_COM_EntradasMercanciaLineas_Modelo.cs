/*
 * Adds three settable members to the inherited entry line type: a list of tariff-promotion models,
 * a reference to another instance of this same type, and a list of traceability listing models.
 */
using System.Collections.Generic;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_EntradasMercanciaLineas_Modelo : BrireRio.COM_EntradasMercanciaLineas
    {
        public List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo> TarifasPromociones { get; set; }

        public INTERNO_COM_EntradasMercanciaLineas_Modelo Linea_EnPromocion { get; set; }

        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> EntradaMercanciaTrazabilidades { get; set; }
    }
}
