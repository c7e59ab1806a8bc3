/*
 * Listing row for one line of an accounting report, holding its order, description, indentation
 * count, sign text, special-line code and optional title level.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_InformesContablesLinea_Listado_Modelo
    {
        public INTERNO_CTA_InformesContablesLinea_Listado_Modelo() { }
        public long id { get; set; }

        public long idInformeContableCabecera { get; set; }

        public int linea { get; set; }
        public string descripcion { get; set; }

        public int espacios { get; set; }
        public string signo { get; set; }

        public string lineaEspecial { get; set; }
        /// <summary>
        /// Starts from the title description and switches only on an exact match with the
        /// page-break, change-sign, blank or skip-line codes, so any other code is shown as a
        /// title. lineaEspecial must not be null when this is read, because Equals is called on it.
        /// </summary>
        public string LineaEspecial_Texto
        {
            get
            {
                string LineaEspecial_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Descripcion;

                if (this.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA.Codigo))
                {
                    LineaEspecial_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA.Descripcion;
                }
                else if (this.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO.Codigo))
                {
                    LineaEspecial_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO.Descripcion;
                }
                else if (this.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO.Codigo))
                {
                    LineaEspecial_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO.Descripcion;
                }
                else if (this.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo))
                {
                    LineaEspecial_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Descripcion;
                }

                return LineaEspecial_Texto;
            }
        }
        public int? nivelTitulo { get; set; }

        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }
    }
}
