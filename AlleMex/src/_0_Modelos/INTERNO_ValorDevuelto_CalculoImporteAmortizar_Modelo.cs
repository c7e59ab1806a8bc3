using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo
    {
        /// <summary>
        /// The defaults mean a zero rate and a zero amount, no dates, no message, not finished and
        /// no emptying. ImporteAmortizado_AUX keeps the decimal default of 0, and
        /// CTA_Inmovilizados_AUX stays null.
        /// </summary>
        public INTERNO_ValorDevuelto_CalculoImporteAmortizar_Modelo()
        {
            this.Inmovilizado_AmortizacionTerminada = false;

            this.VaciarTodo = false;

            this.Importe_Amortizar = 0;

            this.Fecha_InicioCalculo = null;
            this.Fecha_FinCalculo = null;
            this.TipoAmortizacion = 0;
            this.Mensaje = "";
        }

        //INDICA QUE ESTA AMORTIZADO 100% EL INMOVILIZADO
        public bool Inmovilizado_AmortizacionTerminada { get; set; }

        //INDICA EL PORCENTAJE DE AMORTIZACION QUE TIENE QUE REALIZAR
        public decimal TipoAmortizacion { get; set; }

        //INDICA EL IMPORTE A AMORTIZAR
        public decimal Importe_Amortizar { get; set; }

        //INDICA LA FECHA DESDE LA QUE CALCULAR
        public DateTime? Fecha_InicioCalculo { get; set; }
        /// <summary>
        /// End of the calculation period, null until it is set.
        /// </summary>
        public DateTime? Fecha_FinCalculo { get; set; }

        public bool VaciarTodo { get; set; }

        //INDICA EL MENSAJE DE ERROR PARA MOSTRAR
        public string Mensaje { get; set; }

        //INDICA EL IMPORTE YA AMORTIZADO DE UN INMOVILIZADO
        public decimal ImporteAmortizado_AUX { get; set; }

        //INDICA EL INMOVILIZADO SELECCIONADO
        public BrireRio.CTA_Inmovilizados CTA_Inmovilizados_AUX { get; set; }
    }
}
