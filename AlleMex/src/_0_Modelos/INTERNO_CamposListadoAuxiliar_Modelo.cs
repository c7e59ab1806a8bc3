/*
 * Plain holder for auxiliary listing fields. Every member is a settable property, and the numeric
 * ones are nullable, so an unset value stays null.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CamposListadoAuxiliar_Modelo
    {
        public INTERNO_CamposListadoAuxiliar_Modelo()
        {
        }

        public Int64? id { get; set; }
        public String Entidad_Codigo { get; set; }
        public String Entidad_Descripcion { get; set; }
        public Int64? Numero_Documento { get; set; }
        public Int64? Tipo { get; set; }
        public String Delegacion_Codigo { get; set; }

    }
}
