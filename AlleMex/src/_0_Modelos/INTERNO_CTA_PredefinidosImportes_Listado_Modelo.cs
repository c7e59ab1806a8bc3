/*
 * Extends the base amount-preset record with values used in a listing: a 64-bit form of its text
 * code, and the code, description and nullable deletion date of a related file preset. The plain
 * properties are set from outside, and the two read-only properties are recomputed on every read.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_PredefinidosImportes_Listado_Modelo : CTA_PredefinidosImportes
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

        public String PredefinidosFicheros_Codigo { get; set; }
        public String PredefinidosFicheros_Descripcion { get; set; }
        public DateTime? PredefinidosFicheros_FechaBorrado { get; set; }

        /// <summary>
        /// Produces "(code) description". Code "7" and description "Bancos" give "(7) Bancos", and
        /// code alone leaves "(7) " with a trailing space. Null or whitespace-only parts are
        /// omitted, so two empty parts give "".
        /// </summary>
        public String PredefinidosFicheros
        {
            get
            {
                String Salida = "";

                if (this.PredefinidosFicheros_Codigo != null && this.PredefinidosFicheros_Codigo.Trim().Length > 0)
                {
                    Salida = "(" + this.PredefinidosFicheros_Codigo + ") ";
                }
                if (this.PredefinidosFicheros_Descripcion != null && this.PredefinidosFicheros_Descripcion.Trim().Length > 0)
                {
                    Salida += this.PredefinidosFicheros_Descripcion;
                }

                return Salida;
            }
        }
        #endregion
    }
}
