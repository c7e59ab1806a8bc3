// Stand-in for the host library Selsaro_Aplicacion: INTERNO_GEN_ImpuestosTipos_Listado_Modelo, one row of the
// tax types table GEN_ImpuestosTipos (read by Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado).
using System;

namespace Selsaro_Aplicacion.Modelos_Generales
{
    public partial class INTERNO_GEN_ImpuestosTipos_Listado_Modelo
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public string vectorPreasiento { get; set; }
    }
}
