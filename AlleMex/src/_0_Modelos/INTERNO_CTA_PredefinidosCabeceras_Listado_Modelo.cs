/*
 * Extends CTA_PredefinidosCabeceras with a numeric view of codigo and two display labels, one for
 * the related predefined file and one for the related predefined date, each built the same way
 * from a code and a description.
 */
using System;

using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo : CTA_PredefinidosCabeceras
    {
        public INTERNO_CTA_PredefinidosCabeceras_Listado_Modelo()
        {

        }
        /// <summary>
        /// 0 when Funciones.IsNumeric rejects codigo, so that case cannot be told apart from a code
        /// of "0".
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

                // Code "A1" and description "Sales" give "(A1) Sales"; a blank code leaves just
                // the description, untrimmed.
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

        public String PredefinidosFechas_Codigo { get; set; }
        public String PredefinidosFechas_Descripcion { get; set; }
        public DateTime? PredefinidosFechas_FechaBorrado { get; set; }
        public String PredefinidosFechas
        {
            get
            {
                String sRes = "";

                // Same rule as PredefinidosFicheros: a code without a description gives "(code) "
                // with its trailing space, and both blank give an empty string.
                if (PredefinidosFechas_Codigo != null && PredefinidosFechas_Codigo.Trim().Length > 0)
                {
                    sRes = "(" + PredefinidosFechas_Codigo + ") ";
                }
                if (PredefinidosFechas_Descripcion != null && PredefinidosFechas_Descripcion.Trim().Length > 0)
                {
                    sRes += PredefinidosFechas_Descripcion;
                }

                return sRes;
            }
        }
    }
}
