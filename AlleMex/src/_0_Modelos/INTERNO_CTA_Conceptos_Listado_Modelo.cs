/*
 * Adds codigo_Long to CTA_Conceptos: the string codigo parsed as a long when Funciones.IsNumeric
 * accepts it, and 0 otherwise, so a rejected code and a code of "0" read the same.
 */
using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    class INTERNO_CTA_Conceptos_Listado_Modelo : CTA_Conceptos
    {
        public INTERNO_CTA_Conceptos_Listado_Modelo()
        {

        }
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
    }
}
