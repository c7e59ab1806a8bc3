/*
 * Sets up an accounting-report line listing on top of ABS_Listado. The constructor fills a column
 * dictionary once, and the overrides below hand the base class that dictionary, the inherited
 * Registros rows, a default sort on "linea" and one option identifier. Two columns carry fixed
 * lists of arithmetic operations, and each option passes the same Descripcion as both of its
 * arguments. Every optional hook (auxiliary buttons, secondary tree, paging filters, fields sent
 * to maintenance) returns null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using AlleMex.General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_InformesContablesLineaAcumulados : ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by field name. The field initializer creates the dictionary
        /// before the constructor body runs, so Rellenar_columnas can add to it straight away.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// Columns are built once per instance. Calling Rellenar_columnas again on the same
        /// instance would throw, because Dictionary.Add rejects a key that is already present.
        /// </summary>
        public ABS_Listado_CTA_InformesContablesLineaAcumulados() {
            Rellenar_columnas();
        }
        /// <summary>
        /// Each key is repeated as the second constructor argument, so a renamed field must change
        /// in both places. The calls pass different numbers of optional arguments: "id" passes
        /// nine, "calculo_valor" thirteen and the two option columns fourteen.
        /// </summary>
        private void Rellenar_columnas()
        {
            // Only "id" passes true as its first argument, and it is the only column here with a
            // width argument of 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Linea", Enumerados.G_ENUM_TIPOSDATOS.Letras, false, 50, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("LineaOperacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "LineaOperacion", "Acumulada", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 300, true, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("calculo_valor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "calculo_valor", "Auxiliar", Enumerados.G_ENUM_TIPOSDATOS.Decimal_2, false, 100, true, false, true, false, "", null, true));
            // Holds the seven choices for the auxiliary-operation column: the four basic
            // arithmetic operations plus three percentage operations. MULTISELECCION is set to
            // true.
            INTERNO_Filtro_Opciones_Modelo tmp_filtroOpcionesCalculos = new INTERNO_Filtro_Opciones_Modelo();
            tmp_filtroOpcionesCalculos.MULTISELECCION = true;
            tmp_filtroOpcionesCalculos.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_CALCULARPORCENTAJE.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMARPORCENTAJE.Descripcion));
            tmp_filtroOpcionesCalculos.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTARPORCENTAJE.Descripcion));
            // TIPO is 1 on both option lists in this file; its meaning is defined by
            // INTERNO_Filtro_Opciones_Modelo.
            tmp_filtroOpcionesCalculos.TIPO = 1;
            // Passing the list as the last argument, with the Opciones data type, ties this column
            // to the seven choices above.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Calculo_operacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Calculo_operacion_Texto", "Auxiliar operación", Enumerados.G_ENUM_TIPOSDATOS.Opciones, false, 100, true, false, true, false, "", null, false, tmp_filtroOpcionesCalculos));
            // A separate object for the main operation column holds only the first four
            // operations. The percentage operations can be chosen in "Calculo_operacion_Texto" but
            // not in "Operacion_Texto", and editing one list does not touch the other.
            INTERNO_Filtro_Opciones_Modelo tmp_filtroOpciones = new INTERNO_Filtro_Opciones_Modelo();
            tmp_filtroOpciones.MULTISELECCION = true;
            tmp_filtroOpciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            tmp_filtroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_SUMAR.Descripcion));
            tmp_filtroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_RESTAR.Descripcion));
            tmp_filtroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_MULTIPLICAR.Descripcion));
            tmp_filtroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion, Variables_Contabilidad.G_MDL_INFORMECONTABLEACUMULADOS_OPERACIONES_DIVIDIR.Descripcion));
            tmp_filtroOpciones.TIPO = 1;
            // Apart from its option list, this call differs from the auxiliary-operation column
            // only in key, header and the eighth argument, which is true here and false there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Operacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Operacion_Texto", "Operación", Enumerados.G_ENUM_TIPOSDATOS.Opciones, false, 100, true, true, true, false, "", null, false, tmp_filtroOpciones));
        }
        /// <summary>
        /// Returns the inherited Registros list itself, not a copy.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Uses the same constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so the option
        /// lookup and the stored configuration share one identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The namespace is written in full here, unlike the other listings, which import
            // Selsaro_General.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO;
        }
        /// <summary>
        /// Hands out the internal dictionary by reference. A caller that adds or removes entries
        /// changes this instance's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Names the "linea" key added in Rellenar_columnas; if that key is renamed, this string
        /// must change too.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "linea";
        }
        /// <summary>
        /// The sort type is returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// Every auxiliary-button slot, one through seven, returns null in this listing, as do the
        /// tree, paging and maintenance hooks after them.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
