/*
 * Stores one row tied to a single VTA_RemesasLinea through idRemesaLinea; every other field is a
 * plain string, so nothing here checks the format of claveLiquidacion_AEAT, cifDeudor, the pdf_
 * values, estado, errores_Subida or csv.
 */
using System.Data.Entity;
using BrireRio;
using Selsaro_Aplicacion;

namespace BrireRio
{
    public class VTA_Ficheros_ProvidenciaApremio_AEAT
    {
        public long id { get; set; }
        public long idRemesaLinea { get; set; }
        public string claveLiquidacion_AEAT { get; set; }
        public string cifDeudor { get; set; }
        public string pdf_Subida { get; set; }
        public string estado { get; set; }
        public string errores_Subida { get; set; }
        public string csv { get; set; }
        public string pdf_Justificante { get; set; }

        #region --->propiedades virtuales
        //-v Tablas Foraneas /UK
        public virtual VTA_RemesasLinea VTA_RemesasLinea { get; set; }
        #endregion
    }
}
