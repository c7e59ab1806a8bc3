/*
 * Extends the base entity-preset record with a read-only 64-bit form of its text code.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosEntidades_Listado_Modelo : CTA_PredefinidosEntidades
    {
        #region Postcarga
        /// <summary>
        /// Returns codigo parsed as Int64, or 0 when Funciones.IsNumeric does not accept it.
        /// </summary>
        public Int64 codigo_Long
        {
            get
            {
                Int64 Salida = 0;

                if (Funciones.IsNumeric(this.codigo))
                {
                    Salida = Int64.Parse(this.codigo);
                }

                return Salida;
            }
        }
        #endregion
    }
}
