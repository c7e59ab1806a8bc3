/*
 * Listing row for one accumulated line of an accounting report, linking the report line it belongs
 * to with another report line that it operates on. Two codes are kept: operacion, turned into text
 * by Operacion_Texto, and the optional calculo_operacion with its calculo_valor, turned into text
 * by Calculo_operacion_Texto. Both getters compare the integer's decimal string with the Codigo
 * strings in Variables_Contabilidad, so the stored integers and those codes must match exactly as
 * text.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo
    {
        public INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo() { }
        public long id { get; set; }

        public long idInformeContableLinea { get; set; }
        public int linea { get; set; }

        public long idInformeContableLinea_Operacion { get; set; }
        public int LineaOperacion_Linea { get; set; }
        public string LineaOperacion_Descripcion { get; set; }

        public string LineaOperacion
        {
            get
            {
                return "(" + this.LineaOperacion_Linea.ToString() + ") " + this.LineaOperacion_Descripcion;
            }
        }

        /// <summary>
        /// Operand paired with calculo_operacion; both are nullable, and this class derives only
        /// the operation's text, never a computed result.
        /// </summary>
        public decimal? calculo_valor { get; set; }
        public int? calculo_operacion { get; set; }
        /// <summary>
        /// Reads operacion, not calculo_operacion, and defaults to the add description. Only the
        /// subtract, multiply and divide codes change the result, so any code matching none of
        /// those three reads as add.
        /// </summary>
        public string Operacion_Texto
        {
            get
            {
                string Operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion;

                if (this.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo))
                {
                    Operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion;
                }
                else if (this.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo))
                {
                    Operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion;
                }
                else if (this.operacion.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo))
                {
                    Operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion;
                }


                return Operacion_Texto;
            }
        }
        /// <summary>
        /// Declared after Operacion_Texto but is the value that getter reads; it is not nullable,
        /// so it is 0 when unset.
        /// </summary>
        public int operacion { get; set; }
        /// <summary>
        /// Returns an empty string when calculo_operacion is null or matches none of the seven
        /// codes checked: add, subtract, multiply, divide and the three percentage operations.
        /// Unlike Operacion_Texto, it has no default description.
        /// </summary>
        public string Calculo_operacion_Texto
        {
            get
            {
                string Calculo_operacion_Texto = "";

                if (this.calculo_operacion.HasValue)
                {
                    if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Descripcion;
                    }
                    else if (this.calculo_operacion.Value.ToString().Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Codigo))
                    {
                        Calculo_operacion_Texto = AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Descripcion;
                    }
                }

                return Calculo_operacion_Texto;
            }
        }
        public DateTime? fechaActualizacionInterna { get; set; }
        public DateTime? fechaBorrado { get; set; }
    }
}
