using System;

using Selsaro_Aplicacion.General;

using BrireRio;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Listing version built on the CTA_VolcadoCabecera entity. Here DatosAuxiliares is assigned by
    /// the caller instead of being derived from the document type.
    /// </summary>
    public class INTERNO_CTA_VolcadoCabecera_Listado_Modelo : CTA_VolcadoCabecera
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

        public String PredefinidosFicheros_Codigo { get; set; }
        public String PredefinidosFicheros_Descripcion { get; set; }
        public DateTime? PredefinidosFicheros_FechaBorrado { get; set; }
        /// <summary>
        /// Shown as "(code) description". Blank parts are skipped, so a code alone gives "(code) "
        /// with a trailing space.
        /// </summary>
        public String PredefinidosFicheros
        {
            get
            {
                String sRes = "";

                if (PredefinidosFicheros_Codigo != null && PredefinidosFicheros_Codigo.Trim().Length > 0)
                {
                    sRes = "(" + PredefinidosFicheros_Codigo + ") ";
                }
                if (PredefinidosFicheros_Descripcion != null && PredefinidosFicheros_Descripcion.Trim().Length > 0)
                {
                    sRes += PredefinidosFicheros_Descripcion;
                }

                return sRes;
            }
        }
 
        public String Delegacion_Codigo
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Delegacion_Codigo;
                }

                return sRes;
            }
        }

        /// <summary>
        /// Set from outside. While it is null, NumeroDocumento returns 0 and the code and
        /// description properties return "".
        /// </summary>
        public INTERNO_CamposListadoAuxiliar_Modelo DatosAuxiliares { get; set; }
        public long NumeroDocumento
        {
            get
            {
                long lRes = 0;

                if (DatosAuxiliares != null && DatosAuxiliares.Numero_Documento.HasValue)
                {
                    lRes = DatosAuxiliares.Numero_Documento.Value;
                }

                return lRes;
            }
        }
        public String Entidad_Codigo
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Entidad_Codigo;
                }

                return sRes;
            }
        }
        public String Entidad_Descripcion
        {
            get
            {
                String sRes = "";

                if (DatosAuxiliares != null)
                {
                    sRes = DatosAuxiliares.Entidad_Descripcion;
                }

                return sRes;
            }
        }

        public decimal? Importe_Deber { get; set; }
        public decimal? Importe_Haber { get; set; }

        /// <summary>
        /// Balanced only when both amounts are present and equal. A null on either side gives
        /// false.
        /// </summary>
        public Boolean Cuadrado
        {
            get
            {
                Boolean bRes = true;

                if (Importe_Deber == null || Importe_Haber == null || Importe_Deber != Importe_Haber)
                {
                    bRes = false;
                }

                return bRes;
            }
        }
    }
}
