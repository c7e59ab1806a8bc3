/*
 * Defines the columns and settings for a summary listing of entry lines, where each row has a
 * line, a concept, an account related through idMayor, debit and credit amounts, a document number
 * and date, and a Punteado text. The constructor fills a column dictionary once, and the overrides
 * expose it with a default sort on "linea" using "0" as the sort type. Option details come from
 * the line option key, and the configuration name appends "_Resumen" to that key. As in the header
 * listings, rows come straight from Registros, and the auxiliary button, tree, paging and
 * maintenance overrides all return null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Only rows, columns, option details, configuration name and sort defaults are supplied; all
    /// other overrides return null.
    /// </summary>
    public class ABS_Listado_CTA_DiarioLinea_Resumen : ABS_Listado
    {
        /// <summary>
        /// Keyed by column name, each key repeating the second constructor argument; "linea", the
        /// default sort column, is one of the keys.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #region INTERNO

        /// <summary>
        /// Populating here makes the column set complete before any caller reads it; since
        /// Dictionary.Add throws on an existing key, Rellenar_columnas must run only once per
        /// instance.
        /// </summary>
        public ABS_Listado_CTA_DiarioLinea_Resumen()
        {
            Rellenar_columnas();
        }

        private void Rellenar_columnas()
        {
            // The only entry whose first argument is true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, false, false));

            // Passes the same arguments as "id" apart from the first, which is false; its key also
            // matches the first string of the relation built below for the Mayor column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idMayor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idMayor", "idMayor", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, false, false));

            // Typed CARACTERES_NUMERICOS, and it is the column ORDENACION_NOMBRECOLUMNA_PORDEFECTO
            // returns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Linea", Enumerados.G_ENUM_TIPOSDATOS.CARACTERES_NUMERICOS, false, 150, true, true, true, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "concepto", "Concepto", Enumerados.G_ENUM_TIPOSDATOS.CARACTERES, false, 300, true, true, true, false));

            // Built before the Mayor column because that column takes it as its fifteenth
            // constructor argument.
            INTERNO_Filtro_Relacionadas_Modelo idMayor = new INTERNO_Filtro_Relacionadas_Modelo("idMayor", "CTA_Mayor", "id", "codigo", "descripcion", "fechaBorrado");

            // Compared with Volcado_TipoFichero in the header listings, this passes true as the
            // eighth and false as the thirteenth argument, and adds a sixteenth argument, 1, after
            // the relation.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor", "Cuenta", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 300, true, true, true, true, "", null, false, null, idMayor, 1));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Debe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Debe", "Debe", Enumerados.G_ENUM_TIPOSDATOS.DECIMALES, false, 100, true, true, true, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Haber", "Haber", Enumerados.G_ENUM_TIPOSDATOS.DECIMALES, false, 100, true, true, true, false));

            // This entry and the next pass false as the eighth and ninth arguments and true as the
            // thirteenth, unlike the other visible columns here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFacturaDocumentoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroFacturaDocumentoTalon", "Nº Factura/Documento/Talon", Enumerados.G_ENUM_TIPOSDATOS.CARACTERES, false, 100, true, false, false, false, "", null, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaFacturaDocumentoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaFacturaDocumentoTalon", "Fecha Factura/Documento/Talon", Enumerados.G_ENUM_TIPOSDATOS.FECHA_HORAS, false, 100, true, false, false, false, "", null, true));

            // Typed CARACTERES here, while both header listings declare Punteado_Texto as
            // NOMBREOPCION.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Punteado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Punteado_Texto", "Punteado", Enumerados.G_ENUM_TIPOSDATOS.CARACTERES, false, 80, true, true, true, false, "", null, true));
        }

        #endregion

        public override List<object> LISTADO()
        {
            // Returns Registros as held; this class does not build or reorder rows.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Resolves option details from the line option key rather than the header key used by
            // the other two listings.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOLINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Yields the line option key plus "_Resumen" as the name for stored configuration.
            return Variables.G_STR_OPCION_CTA_DIARIOLINEA + "_Resumen";
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field itself, so a caller's changes alter this instance's columns.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "linea";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The string "0", where both header listings return "1".
            return "0";
        }

        /// <summary>
        /// All seven BOTONAUXILIAR methods return null, so no auxiliary button model is supplied.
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
        /// Returns null instead of an empty list, like the paging filter and maintenance field
        /// methods that follow.
        /// </summary>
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
