/*
 * Listing row for one breakdown line of an accounting report. It points either at a ledger account
 * through idMayor or at a chart-of-accounts entry through idPlanGeneralContable, with the joined
 * code and description of each.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo
    {
        public INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo() { }
        public long id { get; set; }

        public long idInformeContableLinea { get; set; }

        public long? idMayor { get; set; }
        public string Mayor_Codigo { get; set; }
        public string Mayor_Descripcion { get; set; }

        public long? idPlanGeneralContable { get; set; }
        public string PlanGeneralContable_Codigo { get; set; }
        public string PlanGeneralContable_Descripcion { get; set; }

        /// <summary>
        /// The ledger account wins whenever idMayor has a value, even if its code and description
        /// are blank. The chart entry is used only when idMayor is null. Output is "(code)
        /// description" with a space, and an empty string when neither id is set.
        /// </summary>
        public string Cuenta_Texto
        {
            get
            {
                string Cuenta_Texto = "";

                if (this.idMayor.HasValue)
                {
                    if (this.Mayor_Codigo != null && this.Mayor_Codigo.Trim().Length > 0)
                    {
                        Cuenta_Texto = "(" + this.Mayor_Codigo + ") ";
                    }

                    if (this.Mayor_Descripcion != null && this.Mayor_Descripcion.Trim().Length > 0)
                    {
                        Cuenta_Texto += this.Mayor_Descripcion;
                    }
                }
                else if (this.idPlanGeneralContable.HasValue)
                {
                    if (this.PlanGeneralContable_Codigo != null && this.PlanGeneralContable_Codigo.Trim().Length > 0)
                    {
                        Cuenta_Texto = "(" + this.PlanGeneralContable_Codigo + ") ";
                    }

                    if (this.PlanGeneralContable_Descripcion != null && this.PlanGeneralContable_Descripcion.Trim().Length > 0)
                    {
                        Cuenta_Texto += this.PlanGeneralContable_Descripcion;
                    }
                }


                return Cuenta_Texto;
            }
        }

        public int linea { get; set; }

        public string control_DebeHaber { get; set; }

        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }
    }
}
