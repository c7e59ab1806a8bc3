/*
 * A flat row for the journal-line listing. One object holds the line's own columns plus the joined
 * code, description and deletion columns of its ledger account and concept, so a single query can
 * fill it by column name. Two read-only properties build display text from those columns: Mayor
 * joins the account's code and description, and Punteado_Texto turns the stored matching code into
 * a label through shared constants in Variables.
 */
using System;
using Selsaro_Aplicacion.General;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Apunte de un asiento tal como se muestra en el listado de apuntes: el apunte, su importe partido en debe y
    /// haber, su cuenta del mayor y su concepto.
    /// </summary>
    public class INTERNO_CTA_DiarioLinea_Listado_Modelo
    {
        public INTERNO_CTA_DiarioLinea_Listado_Modelo()
        {
        }

        public long id { get; set; }
        public long idDiarioCabecera { get; set; }
        public int linea { get; set; }
        public decimal importe { get; set; }
        public string concepto { get; set; }
        public string debeHaber { get; set; }
        public string punteado { get; set; }
        public long? idClaveAnalitica { get; set; }
        public long? idVolcadoLinea { get; set; }
        public long idMayor { get; set; }
        public long? idConcepto { get; set; }
        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }
        public string numeroFacturaDocumentoTalon { get; set; }
        public DateTime? fechaFacturaDocumentoTalon { get; set; }
        /// <summary>
        /// Debe and Haber are separate settable values and are not worked out here from importe and
        /// debeHaber. Whatever fills the row has to set them itself.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }

        public string Mayor_Codigo { get; set; }
        public string Mayor_Descripcion { get; set; }
        public DateTime? Mayor_FechaBorrado { get; set; }
        public long? Mayor_idEjercicio_Baja { get; set; }
        public string Mayor
        {
            get
            {
                string valor = "";
                // Trim is only used to test for blank; the untrimmed code goes into the text. Code
                // "43" with description "Clientes" gives "(43) Clientes". No code gives
                // "Clientes". Both blank or null give "".
                if (this.Mayor_Codigo != null && this.Mayor_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Mayor_Codigo + ") ";
                }
                if (this.Mayor_Descripcion != null && this.Mayor_Descripcion.Trim().Length > 0)
                {
                    valor += this.Mayor_Descripcion;
                }
                return valor;
            }
        }

        public string Concepto_Codigo { get; set; }
        public DateTime? Concepto_FechaBorrado { get; set; }

        /// <summary>
        /// Texto del punteo; un código nulo o desconocido se muestra como no punteado.
        /// </summary>
        public string Punteado_Texto
        {
            get
            {
                string sRes = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Auxiliar_2;
                // The match uses Equals, so it is exact and case-sensitive. Any value other than
                // the semi-matched or matched codes keeps the default label, including the
                // not-matched code itself.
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
    }
}
