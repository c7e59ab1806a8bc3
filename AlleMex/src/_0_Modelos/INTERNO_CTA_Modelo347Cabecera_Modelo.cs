/*
 * Extends the stored Modelo 347 header with an in-memory list of its line models, ModeloLineas,
 * which starts null because the constructor does not set it.
 */
using System.Collections.Generic;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_Modelo347Cabecera_Modelo : BrireRio.CTA_Modelo347Cabecera
    {
        public INTERNO_CTA_Modelo347Cabecera_Modelo() { }

        public List<INTERNO_CTA_Modelo347Lineas_Modelo> ModeloLineas { get; set; }
    }
}
