/*
 * Shared static settings for the accounting part of the application: a paging size, status texts
 * for fixed assets, a maturity concept text, and code/description pairs. ListadosEstaticos and
 * Calcular_ImporteAmortizar read these pairs. The fields are public static and not readonly, so a
 * change made anywhere is seen by every reader.
 */
using System;

using Selsaro_Aplicacion.General;

namespace AlleMex
{
    namespace General
    {
        /// <summary>
        /// Every member is static, so an instance adds nothing.
        /// </summary>
        public class Variables_Contabilidad
        {
            /// <summary>
            /// The empty constructor allows instances, but every member is reached through the
            /// type.
            /// </summary>
            public Variables_Contabilidad()
            {
            }

            /// <summary>Paginado DiarioCabecera</summary>
            public static int G_INT_PAGINADO_DIARIOCABECERA = 5;

            /// <summary>Concepto Vencimiento para comprobar si el vencimiento es una mensualidad</summary>
            public static String G_STR_CONCEPTO_VENCIMIENTO = "Vencimiento";

            /// <summary>Inmovilizado existente con AMORTIZACIONES</summary>
            public static String G_STR_INMOVILIZADO_TEXTO_AMORTIZADO = "AMORTIZADO";

            /// <summary>Inmovilizado sin AMORTIZACIONES</summary>
            public static String G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR = "NO AMORTIZAR";

            /// <summary>Inmovilizado con opción de añadir AMORTIZACIONES</summary>
            public static String G_STR_INMOVILIZADO_TEXTO_AMORTIZAR = "AMORTIZAR";

            /// <summary>Códigos de los tipos de calculo para amortizar</summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO = new INTERNO_CodigoDescripcion_Modelo("1", "Años");
            /// <summary>
            /// The "2" code means the range is counted in months when Calcular_ImporteAmortizar
            /// computes the end of depreciation.
            /// </summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INMOVILIZADO_TIPOCALCULO_MES = new INTERNO_CodigoDescripcion_Modelo("2", "Meses");
            /// <summary>
            /// Calcular_ImporteAmortizar never compares against this "3" code; any code other than
            /// "1" or "2" is counted in days.
            /// </summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INMOVILIZADO_TIPOCALCULO_DIA = new INTERNO_CodigoDescripcion_Modelo("3", "Días");

            /// <summary>Códigos de los tipos de linea especial para Informes Contables</summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO = new INTERNO_CodigoDescripcion_Modelo("T", "Titulo");
            /// <summary>
            /// Special-line codes are single characters and must stay distinct from one another
            /// within this group.
            /// </summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA = new INTERNO_CodigoDescripcion_Modelo("P", "Salto de página");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO = new INTERNO_CodigoDescripcion_Modelo("S", "Cambia signo");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO = new INTERNO_CodigoDescripcion_Modelo("B", "Línea en blanco");
            /// <summary>
            /// "*" is the only special-line code that is not a letter.
            /// </summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA = new INTERNO_CodigoDescripcion_Modelo("*", "Salta línea");

            /// <summary>Códigos de las operaciones para los acumulados de Informes Contables</summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR = new INTERNO_CodigoDescripcion_Modelo("1", "Sumar");
            /// <summary>
            /// Operation codes "1" to "7" repeat the strings of the time-unit codes, so they have
            /// meaning only within their own group.
            /// </summary>
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR = new INTERNO_CodigoDescripcion_Modelo("2", "Restar");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR = new INTERNO_CodigoDescripcion_Modelo("3", "Multiplicar");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR = new INTERNO_CodigoDescripcion_Modelo("4", "Dividir");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE = new INTERNO_CodigoDescripcion_Modelo("5", "Calcular %");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE = new INTERNO_CodigoDescripcion_Modelo("6", "Sumar %");
            public static INTERNO_CodigoDescripcion_Modelo G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE = new INTERNO_CodigoDescripcion_Modelo("7", "Restar %");
        }
    }
}
