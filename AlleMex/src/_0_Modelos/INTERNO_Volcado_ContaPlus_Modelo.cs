/*
 * Flat set of settable properties for one movement, linked to its header by idVolcadoCabecera. It
 * has no logic, and an unset Fecha stays DateTime.MinValue.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_Volcado_ContaPlus_Modelo
    {
        public INTERNO_Volcado_ContaPlus_Modelo()
        {
        }
        public long idVolcadoCabecera { get; set; }
        public decimal Importe { get; set; }
        public string DebeHaber { get; set; }
        public DateTime Fecha { get; set; }
        public string Mayor_Codigo { get; set; }
        public string Mayor_Descripcion { get; set; }
        public string Descripcion { get; set; }
    }
}
