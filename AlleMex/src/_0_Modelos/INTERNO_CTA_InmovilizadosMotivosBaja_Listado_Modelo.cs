/*
 * Adds to CTA_InmovilizadosMotivosBaja a codigo_Long getter that returns codigo parsed by
 * long.Parse when Funciones.IsNumeric accepts it, and 0 otherwise.
 */
using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo : CTA_InmovilizadosMotivosBaja
    {
        public INTERNO_CTA_InmovilizadosMotivosBaja_Listado_Modelo() : base()
        {
        }
        public long codigo_Long
        {
            get
            {
                long valor = 0;
                if (Funciones.IsNumeric(this.codigo))
                {
                    valor = long.Parse(this.codigo);
                }
                return valor;
            }
        }
    }
}
