/*
 * Listing row for a chart-of-accounts entry that also exposes its code as a number.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PlanGeneralContable_Listado_Modelo
    {
        public INTERNO_CTA_PlanGeneralContable_Listado_Modelo() { }
        public long id { get; set; }
        public string codigo { get; set; }
        /// <summary>
        /// Gives 0 whenever Funciones.IsNumeric rejects codigo, and otherwise long.Parse of it.
        /// Code "4300" reads as 4300, and a non-numeric code cannot be told apart from "0".
        /// </summary>
        public long codigo_Long
        {
            get
            {
                long numeroLong = 0;

                if (Selsaro_Aplicacion.General.Funciones.IsNumeric(this.codigo))
                {
                    numeroLong = (long.Parse(this.codigo));
                }

                return numeroLong;
            }
        }

        public string descripcion { get; set; }
        public DateTime? fechaBorrado { get; set; }
    }
}
