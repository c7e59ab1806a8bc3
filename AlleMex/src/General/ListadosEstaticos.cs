/*
 * Builds the fixed option lists (code, description, and for some an extra text) used for
 * accounting choices: depreciation time unit, asset nature, special report lines, report title
 * levels and accumulated-report operations. Each method creates and fills a new list on every
 * call, so a caller can change the list it gets without affecting other callers. Most codes and
 * descriptions come from the shared static pairs in Variables_Contabilidad or Variables, so those
 * values and the list entries always match. The lists share no state, and the methods can be
 * called in any order.
 */
using System.Collections.Generic;


// Añado directiva using para acceder a INTERNO_ComboBox_Modelo
using Selsaro_Aplicacion.General;


namespace AlleMex.General
{
    /// <summary>
    /// Holds only static factory methods and no fields.
    /// </summary>
    public class ListadosEstaticos
    {
        /// <summary>
        /// Listado de TIPOS DE CALCULO EN TIEMPO PARA AMORTIZAR
        /// </summary>
        /// <returns></returns>
        public static List<INTERNO_ComboBox_Modelo> Devolver_TipoCalculo_Tiempo()
        {
            // Entry order is years, months, days, with codes "1", "2" and "3".
            // Calcular_ImporteAmortizar treats "1" as years, "2" as months and anything else as
            // days, so a new code added here would be counted in days.
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO.Codigo, Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_ANYO.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_MES.Codigo, Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_MES.Descripcion, null));
            // The last entry added also sets the default position the list is shown in.
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_DIA.Codigo, Variables_Contabilidad.G_MDL_INMOVILIZADO_TIPOCALCULO_DIA.Descripcion, null));

            // The returned list is new, so adding to it does not change later calls.
            return _lst_ComboBox_Modelo;
        }


        /// <summary>
        /// Codes come from Variables rather than Variables_Contabilidad, and four entries are added
        /// in a fixed order.
        /// </summary>
        public static List<INTERNO_ComboBox_Modelo> Devolver_Naturaleza_Inmovilizado()
        {
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Codigo, Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Codigo, Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Codigo, Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Codigo, Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Descripcion, null));

            return _lst_ComboBox_Modelo;
        }

        /// <summary>
        /// LISTADO INFORME CONTABLE --> LINEA ESPECIAL
        /// </summary>
        /// <returns></returns>
        public static List<INTERNO_ComboBox_Modelo> Devolver_InformesContables_LineaEspecial()
        {
            // Codes "T", "P", "S", "B" and "*" from Variables_Contabilidad, one per kind of
            // special line.
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Descripcion, null));
            // This entry and the next three use the four-argument constructor with an extra
            // uppercase text; the title entry above uses the three-argument form.
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTOPAGINA.Descripcion, "SALTO DE PÁGINA", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_CAMBIASIGNO.Descripcion, "CAMBIA SIGNO", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_ENBLANCO.Descripcion, "LINEA EN BLANCO", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Descripcion, "SALTO DE LINEA", null));

            return _lst_ComboBox_Modelo;
        }

        /// <summary>
        /// Nivel de impresion para el informe contable
        /// </summary>
        /// <returns></returns>
        public static List<INTERNO_ComboBox_Modelo> Devolver_InformesContables_NivelTitulo()
        {
            // Codes "0" to "9" are literal strings, not taken from Variables_Contabilidad, and
            // each code matches the number in its description.
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("0", "Nivel 0", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("1", "Nivel 1", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("2", "Nivel 2", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("3", "Nivel 3", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("4", "Nivel 4", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("5", "Nivel 5", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("6", "Nivel 6", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("7", "Nivel 7", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("8", "Nivel 8", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("9", "Nivel 9", null));

            // Ten entries, in ascending order of level.
            return _lst_ComboBox_Modelo;
        }

        /// <summary>
        /// INFORMES CONTABLES --> OPERACIONES BASICAS
        /// </summary>
        /// <returns></returns>
        public static List<INTERNO_ComboBox_Modelo> Devolver_InformesContablesAcumulados_Operaciones()
        {
            // Only the four basic operations, with codes "1" to "4"; these codes reuse the same
            // strings as the time-unit codes, so they can only be compared within this list.
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion, null));

            return _lst_ComboBox_Modelo;
        }

        /// <summary>
        /// INFORMES CONTABLES --> OPERACIONES + OPERACIONES ESPECIALES
        /// </summary>
        /// <returns></returns>
        public static List<INTERNO_ComboBox_Modelo> Devolver_InformesContablesAcumulados_CalculosOperaciones()
        {
            // Starts with a "-1" entry with an empty description, followed by the same four basic
            // operations and then the three percentage operations with codes "5" to "7".
            List<INTERNO_ComboBox_Modelo> _lst_ComboBox_Modelo = new List<INTERNO_ComboBox_Modelo>();

            // Agregando elementos
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo("-1", "", null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion, null));

            // Percentage operations exist only in this list, not in
            // Devolver_InformesContablesAcumulados_Operaciones.
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Descripcion, null));
            _lst_ComboBox_Modelo.Add(new INTERNO_ComboBox_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Codigo, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Descripcion, null));

            // Eight entries in total, including the "-1" entry.
            return _lst_ComboBox_Modelo;
        }


    }
}
