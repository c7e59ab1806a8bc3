/*
 * Flat carrier for a journal line together with its ledger account's code, description and
 * Mayor_idEjercicio_Baja, so one object holds both the stored line columns and the joined account
 * data. It has no computed members, and the entry side is kept as text in debeHaber next to
 * importe.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_DiarioLinea_AUX_Modelo
    {
        public INTERNO_CTA_DiarioLinea_AUX_Modelo() { }
        public long id { get; set; }
        public long idDiarioCabecera { get; set; }
        public long idMayor { get; set; }

        public int linea { get; set; }
        public decimal importe { get; set; }
        public string concepto { get; set; }
        public string debeHaber { get; set; }

        public long? idConcepto { get; set; }
        public long? idVolcadoLinea { get; set; }
        public long? idClaveAnalitica { get; set; }

        public DateTime? fechaBorrado { get; set; }
        public DateTime? fechaActualizacionInterna { get; set; }

        public string numeroFacturaDocumentoTalon { get; set; }
        public DateTime? fechaFacturaDocumentoTalon { get; set; }

        public string punteado { get; set; }

        public string Mayor_Codigo { get; set; }
        public string Mayor_Descripcion { get; set; }
        public long? Mayor_idEjercicio_Baja { get; set; }
    }
}
