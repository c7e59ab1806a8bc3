/*
 * Holds one header row for a listing. Saldo and Descuadre are recomputed on every read from the
 * debit and credit totals. Punteado_Texto turns the raw punteado code into display text from the
 * three Variables.G_MDL_TIPOPUNTEO entries.
 */
using System;

using Selsaro_Aplicacion.General;
using BrireRio;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_DiarioCabecera_Listado_Modelo
    {
        public INTERNO_CTA_DiarioCabecera_Listado_Modelo()
        {

        }
        public long id { get; set; }
        public long numeroAsiento { get; set; }

        public long? idPredefinidoFichero_Especial { get; set; }

        public long? idVolcadoCabecera { get; set; }
        public long? Volcado_idPredefinidoFichero { get; set; }
        public String Volcado_TipoFichero { get; set; }
 
        /// <summary>
        /// True whenever Saldo is non-zero in either direction: Total_Debe 100 and Total_Haber 80
        /// give Saldo 20 and true, while 80 and 100 give -20 and are also true.
        /// </summary>
        public Boolean Descuadre
        {
            get
            {
                Boolean bRes = false;

                if (Saldo != 0)
                {
                    bRes = true;
                }

                return bRes;
            }
        }
        public DateTime fecha { get; set; }
        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }

        public String punteado { get; set; }
        public String Punteado_Texto
        {
            get
            {
                // Starts from the NOPUNTEADO text, so a null punteado, or a code matching neither
                // of the other two entries, shows as that default; codes are compared with
                // case-sensitive Equals.
                String sRes = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Auxiliar_2;

                if (punteado != null)
                {
                    if (punteado.Equals(Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Codigo))
                    {
                        sRes = Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Auxiliar_2;
                    }
                    else if (punteado.Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo))
                    {
                        sRes = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Auxiliar_2;
                    }
                }

                return sRes;
            }
        }

        public decimal Total_Debe { get; set; }
        public decimal Total_Haber { get; set; }
        public decimal Saldo
        {
            get
            {
                return Total_Debe - Total_Haber;
            }
        }

        public String DebeHaber { get; set; }
        public decimal? Importe { get; set; }
    }
}
