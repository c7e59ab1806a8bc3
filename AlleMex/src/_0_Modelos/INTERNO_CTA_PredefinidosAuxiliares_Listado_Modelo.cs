/*
 * Extends CTA_PredefinidosAuxiliares with a numeric view of codigo and a display label built from
 * the related predefined file's code and description.
 */
using System;

using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo : CTA_PredefinidosAuxiliares
    {
        public INTERNO_CTA_PredefinidosAuxiliares_Listado_Modelo()
        {

        }
        /// <summary>
        /// Parsed only when Funciones.IsNumeric accepts codigo; otherwise 0.
        /// </summary>
        public long codigo_Long
        {
            get
            {
                long lRes = 0;

                if (Funciones.IsNumeric(codigo))
                {
                    lRes = long.Parse(codigo);
                }

                return lRes;
            }
        }

        public String PredefinidosFicheros_Codigo { get; set; }
        public String PredefinidosFicheros_Descripcion { get; set; }
        public DateTime? PredefinidosFicheros_FechaBorrado { get; set; }
        public String PredefinidosFicheros
        {
            get
            {
                String sRes = "";

                // The blank checks trim, but the untrimmed values are used: code "A1" with
                // description "Sales" gives "(A1) Sales", the code alone gives "(A1) " with a
                // trailing space, and both blank give an empty string.
                if (PredefinidosFicheros_Codigo != null && PredefinidosFicheros_Codigo.Trim().Length > 0)
                {
                    sRes = "(" + PredefinidosFicheros_Codigo + ") ";
                }
                if (PredefinidosFicheros_Descripcion != null && PredefinidosFicheros_Descripcion.Trim().Length > 0)
                {
                    sRes += PredefinidosFicheros_Descripcion;
                }

                return sRes;
            }
        }
    }
}
