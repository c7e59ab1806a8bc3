using System;

using Selsaro_Aplicacion.General;

using BrireRio;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Listing version of INTERNO_CTA_VolcadoCabecera_Modelo: the listing query fills its document
    /// groups and DatosAuxiliares is derived from the document type; it adds the fiscal year.
    /// </summary>
    public class INTERNO_CTA_VolcadoCabecera_Listado_Modelo : INTERNO_CTA_VolcadoCabecera_Modelo
    {
        public INTERNO_CTA_VolcadoCabecera_Listado_Modelo()
        {

        }

        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
        /// <summary>
        /// Returns -1 when no exercise is attached.
        /// </summary>
        public long idEjercicio
        {
            get
            {
                long lRes = -1;

                if (Ejercicios_Empresa != null)
                {
                    lRes = Ejercicios_Empresa.id;
                }

                return lRes;
            }
        }
        public String Ejercicio
        {
            get
            {
                String sRes = "";

                if (Ejercicios_Empresa != null)
                {
                    sRes = Ejercicios_Empresa.anioControl;
                }

                return sRes;
            }
        }
    }
}
