/*
 * A flat row for the template-line listing. It holds the line's own columns plus, for each element
 * the line points to (auxiliary, three concepts, account, entity, amount, ledger account and
 * department), a joined code, description and deletion date filled by column name. Every element's
 * display property goes through one private helper, so all of them share the same text format. The
 * deletion dates are only carried here and never enter any text.
 */
using System;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Línea de un predefinido tal como se muestra en el listado de líneas: los campos de la línea y el
    /// código y la descripción de cada elemento al que apunta, con su texto "(código) descripción".
    /// </summary>
    public class INTERNO_CTA_PredefinidosLineas_Listado_Modelo
    {
        public INTERNO_CTA_PredefinidosLineas_Listado_Modelo()
        {
        }

        public long id { get; set; }
        public string debeHaber { get; set; }
        public string conceptoFijo { get; set; }
        public string signoPositivo { get; set; }
        /// <summary>
        /// noBuscarenCuenta is a nullable bool, while repetir and acumulado are plain bools. Only
        /// noBuscarenCuenta can therefore hold "not set".
        /// </summary>
        public bool? noBuscarenCuenta { get; set; }
        public bool repetir { get; set; }
        public bool acumulado { get; set; }
        public int linea { get; set; }
        public long? idDepartamento { get; set; }
        public long? idMayor { get; set; }
        public long? idPredefinidoAuxiliar { get; set; }
        public long? idPredefinidoConcepto_1 { get; set; }
        public long? idPredefinidoConcepto_2 { get; set; }
        public long? idPredefinidoConcepto_3 { get; set; }
        /// <summary>
        /// idPredefinidoCuenta and idPredefinidoImporte are plain long, unlike the other
        /// references. A NULL in either column has nowhere to go in this model.
        /// </summary>
        public long idPredefinidoCuenta { get; set; }
        public long? idPredefinidoEntidad { get; set; }
        public long idPredefinidoImporte { get; set; }

        public string PredefinidosAuxiliar_Codigo { get; set; }
        public string PredefinidosAuxiliar_Descripcion { get; set; }
        public DateTime? PredefinidosAuxiliar_FechaBorrado { get; set; }
        /// <summary>
        /// The text is built on every read and never stored. Changing the matching _Codigo or
        /// _Descripcion property changes it at once.
        /// </summary>
        public string PredefinidosAuxiliar
        {
            get { return Texto_CodigoDescripcion(PredefinidosAuxiliar_Codigo, PredefinidosAuxiliar_Descripcion); }
        }

        public string PredefinidosConceptos1_Codigo { get; set; }
        public string PredefinidosConceptos1_Descripcion { get; set; }
        public DateTime? PredefinidosConceptos1_FechaBorrado { get; set; }
        public string PredefinidosConceptos1
        {
            get { return Texto_CodigoDescripcion(PredefinidosConceptos1_Codigo, PredefinidosConceptos1_Descripcion); }
        }

        public string PredefinidosConceptos2_Codigo { get; set; }
        public string PredefinidosConceptos2_Descripcion { get; set; }
        public DateTime? PredefinidosConceptos2_FechaBorrado { get; set; }
        public string PredefinidosConceptos2
        {
            get { return Texto_CodigoDescripcion(PredefinidosConceptos2_Codigo, PredefinidosConceptos2_Descripcion); }
        }

        public string PredefinidosConceptos3_Codigo { get; set; }
        public string PredefinidosConceptos3_Descripcion { get; set; }
        public DateTime? PredefinidosConceptos3_FechaBorrado { get; set; }
        public string PredefinidosConceptos3
        {
            get { return Texto_CodigoDescripcion(PredefinidosConceptos3_Codigo, PredefinidosConceptos3_Descripcion); }
        }

        public string PredefinidosCuentas_Codigo { get; set; }
        public string PredefinidosCuentas_Descripcion { get; set; }
        public DateTime? PredefinidosCuentas_FechaBorrado { get; set; }
        public string PredefinidosCuentas
        {
            get { return Texto_CodigoDescripcion(PredefinidosCuentas_Codigo, PredefinidosCuentas_Descripcion); }
        }

        public string PredefinidosEntidad_Codigo { get; set; }
        public string PredefinidosEntidad_Descripcion { get; set; }
        public DateTime? PredefinidosEntidad_FechaBorrado { get; set; }
        public string PredefinidosEntidad
        {
            get { return Texto_CodigoDescripcion(PredefinidosEntidad_Codigo, PredefinidosEntidad_Descripcion); }
        }

        public string PredefinidosImporte_Codigo { get; set; }
        public string PredefinidosImporte_Descripcion { get; set; }
        public DateTime? PredefinidosImporte_FechaBorrado { get; set; }
        public string PredefinidosImporte
        {
            get { return Texto_CodigoDescripcion(PredefinidosImporte_Codigo, PredefinidosImporte_Descripcion); }
        }

        public string Mayor_Codigo { get; set; }
        public string Mayor_Descripcion { get; set; }
        public DateTime? Mayor_FechaBorrado { get; set; }
        public string Mayor
        {
            get { return Texto_CodigoDescripcion(Mayor_Codigo, Mayor_Descripcion); }
        }

        public string Departamento_Codigo { get; set; }
        public string Departamento_Descripcion { get; set; }
        public DateTime? Departamento_FechaBorrado { get; set; }
        public string Departamento
        {
            get { return Texto_CodigoDescripcion(Departamento_Codigo, Departamento_Descripcion); }
        }

        /// <summary>
        /// "(código) descripción", sin paréntesis si no hay código.
        /// </summary>
        private static string Texto_CodigoDescripcion(string _str_Codigo, string _str_Descripcion)
        {
            string valor = "";
            // The blank test trims, but the code is added untrimmed. Code "A1" with description
            // "Ventas" gives "(A1) Ventas". A null or blank code gives just "Ventas".
            if (_str_Codigo != null && _str_Codigo.Trim().Length > 0)
            {
                valor = "(" + _str_Codigo + ") ";
            }
            // A description that is only spaces is dropped. Code "A1" alone therefore gives "(A1)
            // ", keeping the trailing space, and both blank or null give "".
            if (_str_Descripcion != null && _str_Descripcion.Trim().Length > 0)
            {
                valor += _str_Descripcion;
            }
            return valor;
        }
    }
}
