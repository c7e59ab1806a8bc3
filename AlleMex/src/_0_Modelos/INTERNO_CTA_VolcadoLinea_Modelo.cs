using System;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// One line of the export. DebeHaber holds "D" or "H", and Importe is never signed, so the side
    /// alone decides debit or credit.
    /// </summary>
    public class INTERNO_CTA_VolcadoLinea_Modelo
    {
        public INTERNO_CTA_VolcadoLinea_Modelo()
        {
        }
        public long IdVolcadoCabecera { get; set; }     //FK
        public String DebeHaber { get; set; }           //D-Debe H-Haber
        public decimal Importe { get; set; }
        public String Concepto { get; set; }            //Concepto asociado a la línea referido en los archivos de volcado (movimientos)
        public String Cuenta_Codigo { get; set; }       //Datos de Mayor a imputar los importes
        public String Cuenta_Descripcion { get; set; }  //Datos de Mayor a imputar los importes
    }
}
