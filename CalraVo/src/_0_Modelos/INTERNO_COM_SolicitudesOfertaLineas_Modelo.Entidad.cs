using System.Collections.Generic;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Contiene la entidad padre con demás información útil de la lógica
    /// </summary>
    public class INTERNO_COM_SolicitudesOfertaLineas_Modelo : COM_SolicitudesOfertaLineas
    {
        // -----------------
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> TarifasPromociones { get; set; }

        /// <summary>
        /// Linea_EnPromocion is this same type, so lines can nest; TarifasPromociones is null until
        /// assigned.
        /// </summary>
        public INTERNO_COM_SolicitudesOfertaLineas_Modelo Linea_EnPromocion { get; set; }
        // -----------------
    }
}
