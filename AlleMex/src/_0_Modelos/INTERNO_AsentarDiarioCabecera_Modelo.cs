/*
 * Flat holder for a journal entry header's id, entry number, date and ordering value, with no
 * behaviour of its own.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_AsentarDiarioCabecera_Modelo
    {
        public INTERNO_AsentarDiarioCabecera_Modelo()
        {
        }

        public long id { get; set; }

        public long NumeroAsiento { get; set; }
        public DateTime Fecha { get; set; }
        public int Orden { get; set; }
    }
}
