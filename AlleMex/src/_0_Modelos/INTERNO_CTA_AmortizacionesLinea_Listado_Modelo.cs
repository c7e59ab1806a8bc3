/*
 * Listing row for one depreciation line, holding the asset's joined code, description and
 * depreciable amount alongside the rate, the amount and the calculation period.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_AmortizacionesLinea_Listado_Modelo
    {
        public INTERNO_CTA_AmortizacionesLinea_Listado_Modelo() { }

        public long id { get; set; }
        public long idAmortizacionCabecera { get; set; }
        public int linea { get; set; }

        public long idInmovilizado { get; set; }
        public string Inmovilizado_Codigo { get; set; }
        public string Inmovilizado_Descripcion { get; set; }
        public decimal? Inmovilizado_ImporteAmortizable { get; set; }
        /// <summary>
        /// Unlike the header listing, this puts a space after the bracket. Code "7" with
        /// description "Nave" gives "(7) Nave", a code alone gives "(7) " with a trailing space,
        /// and a blank pair gives an empty string.
        /// </summary>
        public string Inmovilizado
        {
            get
            {
                string Inmovilizado = "";

                if (this.Inmovilizado_Codigo != null && this.Inmovilizado_Codigo.Trim().Length > 0)
                {
                    Inmovilizado = "(" + this.Inmovilizado_Codigo + ") ";
                }

                if (this.Inmovilizado_Descripcion != null && this.Inmovilizado_Descripcion.Trim().Length > 0)
                {
                    Inmovilizado += this.Inmovilizado_Descripcion;
                }

                return Inmovilizado;
            }
        }

        public decimal tipoAmortizacion { get; set; }
        public decimal importeAmortizar { get; set; }

        public DateTime fechaCalculoInicio { get; set; }
        public DateTime fechaCalculoFin { get; set; }

        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }
    }
}
