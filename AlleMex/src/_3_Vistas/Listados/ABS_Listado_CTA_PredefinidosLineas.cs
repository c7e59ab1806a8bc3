/*
 * Defines the columns and fixed settings for a list of predefined entry lines that plugs into the
 * ABS_Listado base. The constructor fills one private dictionary of column models keyed by column
 * name, and LISTADO_COLUMNAS returns that same dictionary, so the columns exist as soon as the
 * object is built. Nine columns carry an INTERNO_Filtro_Relacionadas_Modelo that ties an id field
 * of the line to a related CTA_ table through its id, codigo, descripcion and fechaBorrado fields.
 * The other overrides return a shared option constant, the inherited Registros, a default sort, or
 * null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

#region COMENTARIOS

//Comentario:   coger listado listados ABS_.._ListadoLineas de Formularios viejo y migrarlo al nuevo

#endregion COMENTARIOS

#region MIGRACION

//Se ha creado siguiendo la estructura del objeto Base Abstracto.

#endregion MIGRACION

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Concrete list for predefined lines; it is internal, so only code in the same assembly can
    /// create it directly.
    /// </summary>
    internal class ABS_Listado_CTA_PredefinidosLineas : ABS_Listado
    {
        #region declaraciones

        /// <summary>
        /// Column models keyed by the same text passed as the second constructor argument of each
        /// model; it is filled once in the constructor and then exposed by reference through
        /// LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
            new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion declaraciones

        #region constructores

        /// <summary>
        /// Columns are registered here, before any override can be called, so LISTADO_COLUMNAS and
        /// the default sort column always refer to a filled dictionary.
        /// </summary>
        public ABS_Listado_CTA_PredefinidosLineas()
        {
            Rellenar_Columnas();
        }

        #endregion constructores

        #region metodos privados

        /// <summary>
        /// Adds every column in a fixed order; because Dictionary.Add throws ArgumentException on a
        /// repeated key, each key used below must be unique or construction fails.
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region COLUMNAS

            // "id" is the only column built with true as its first argument and a width of 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERICONEGRITA, true, 0, false, false, true, false, "", null));

            // Plain columns use the twelve-argument constructor; the fifth argument after the name
            // and caption is the width, 50 here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Nº linea",
                Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIRSINUNION, false, 50, true, false, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("debeHaber",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "debeHaber", "Debe/Haber", Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false,
               50, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("conceptoFijo",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "conceptoFijo", "ConceptoFijo", Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false,
               250, true, true, true, false, "", null));

            // The filter names the id field on the line, then the related table and its id,
            // codigo, descripcion and fechaBorrado fields; every filter below repeats those last
            // four names and changes only the first two.
            INTERNO_Filtro_Relacionadas_Modelo l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoAuxiliar",
                "CTA_PredefinidosAuxiliares", "id", "codigo", "descripcion", "fechaBorrado");

            // Related columns use the fifteen-argument form, with the filter last; Auxiliar passes
            // true in the thirteenth slot, while Importe and Cuentas pass false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosAuxiliar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "PredefinidosAuxiliar", "Predefinido Axiliar", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false,
               250, true, false, false, true, "", null, true, null, l_Filtro));

            l_Filtro = null;
            // A new filter object is created for every related column, so no two columns share the
            // same instance even when they point at the same table.
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoEntidad",
                "CTA_PredefinidosEntidades", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosEntidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
               false, "PredefinidosEntidad", "Predefinido Entidad", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "", null, true, null, l_Filtro));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoImporte",
                "CTA_PredefinidosImportes", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosImporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "PredefinidosImporte", "Predefinido Importe", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250,
                true, false, true, true, "", null, false, null, l_Filtro));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCuenta",
                "CTA_PredefinidosCuentas", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosCuentas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "PredefinidosCuentas", "Predefinido Cuenta", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, true, true,
                "", null, false, null, l_Filtro));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idMayor",
                "CTA_Mayor", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "Mayor", "Mayor", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "", null, true, null, l_Filtro));

            l_Filtro = null;
            // The three concept columns all look up CTA_PredefinidosConceptos and differ only by
            // the line field, idPredefinidoConcepto_1, _2 or _3, and by their keys
            // PredefinidosConceptos1 to 3.
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoConcepto_1",
                "CTA_PredefinidosConceptos", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosConceptos1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "PredefinidosConceptos1", "Predefinido Concepto 1", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "",
                null, true, null, l_Filtro));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoConcepto_2",
                "CTA_PredefinidosConceptos", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosConceptos2", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
               false, "PredefinidosConceptos2", "Predefinido Concepto 2", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "",
               null, true, null, l_Filtro));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoConcepto_3",
                "CTA_PredefinidosConceptos", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosConceptos3", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "PredefinidosConceptos3", "Predefinido Concepto 3", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "", null,
                true, null, l_Filtro));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("signoPositivo",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "signoPositivo", "Signo Positivo", Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false, 50, true, false, false, false, "", null));

            // This check box column uses a thirteen-argument form that ends in false, like
            // "acumulado" below, while "noBuscarenCuenta" uses the twelve-argument form.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("repetir", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "repetir", "Repetir", Enumerados.G_ENUM_TIPOSDATOS.CheckBox, false, 50, true, false, false, false, "", null, false));

            l_Filtro = null;
            l_Filtro = new INTERNO_Filtro_Relacionadas_Modelo("idDepartamento",
                "CTA_Departamentos", "id", "codigo", "descripcion",
                "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Departamento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                false, "Departamento", "Departamento", Enumerados.G_ENUM_TIPOSDATOS.LIST_CENTRO_CUENTAS, false, 250, true, false, false, true, "", null, true, null, l_Filtro));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("noBuscarenCuenta",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "noBuscarenCuenta", "No Busca en Cuenta", Enumerados.G_ENUM_TIPOSDATOS.CheckBox, false, 90, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acumulado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acumulado", "Acumulado", Enumerados.G_ENUM_TIPOSDATOS.CheckBox, false, 90, true, false, false, false, "", null, false));

            #endregion COLUMNAS
        }

        #endregion metodos privados

        /// <summary>
        /// Returns the inherited Registros list as it stands; this class adds no loading or
        /// filtering of its own.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        #region sobrecarga de metodos
        /// <summary>
        /// Looks up option details with the same constant that NOMBRELISTADO_ALMACENARCONFIGURACION
        /// returns, so the option data and the stored layout share one identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOLINEA_PREDEFINIDOCABECERA;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// The default sort column must match a key registered in Rellenar_Columnas; "conceptoFijo"
        /// is added there with a width of 250.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "conceptoFijo";
        }
        /// <summary>
        /// The sort type is given as text, not as a number or an enum value.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// This button slot and the six after it all return null, so this list defines no auxiliary
        /// buttons.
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

        /// <summary>
        /// The secondary tree selection, the paging filter and the fields sent to maintenance all
        /// return null in this list.
        /// </summary>
        public override List<Selsaro_Aplicacion.General.INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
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



        #endregion sobrecarga de metodos
    }
}
