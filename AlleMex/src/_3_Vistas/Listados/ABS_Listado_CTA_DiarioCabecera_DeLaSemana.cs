/*
 * Defines the columns and settings for a listing whose rows carry an entry number, a date, debit
 * and credit totals, a balance, a Descuadre flag, a related file and a Punteado text, on top of
 * the shared ABS_Listado base. The constructor fills a private column dictionary once. The
 * overrides then hand that dictionary, the default sort and the option details to whatever drives
 * the base listing. Rows come straight from Registros, since this class neither builds nor filters
 * them. It looks up the same option as the daily header listing and differs from it only in its
 * configuration name and one argument of the fecha column.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Only LISTADO, DATOS_OPCION, the configuration name, the column set and the two sort defaults
    /// return values; every other override returns null.
    /// </summary>
    public class ABS_Listado_CTA_DiarioCabecera_DeLaSemana : ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by column name, where each key repeats the second constructor
        /// argument of its entry; the default sort column "numeroAsiento" is one of these keys.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #region INTERNO

        /// <summary>
        /// Filling the columns here means LISTADO_COLUMNAS is complete from its first call; running
        /// Rellenar_Columnas again would throw, because Dictionary.Add rejects a key that is
        /// already present.
        /// </summary>
        public ABS_Listado_CTA_DiarioCabecera_DeLaSemana()
        {
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            // "id" is the only entry in this set whose first argument is true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, true, 0, false, false, false, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroAsiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroAsiento", "Nº de Asiento", Enumerados.G_ENUM_TIPOSDATOS.ENTERO, false, 150, true, true, true));

            // The seventh argument is true here, while the daily header listing passes false for
            // the same column; that is the only column difference between the two.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.FECHA_HORAS, false, 100, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Debe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Debe", "Total debe", Enumerados.G_ENUM_TIPOSDATOS.DECIMALES, false, 120, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Haber", "Total haber", Enumerados.G_ENUM_TIPOSDATOS.DECIMALES, false, 120, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Saldo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Saldo", "Saldo", Enumerados.G_ENUM_TIPOSDATOS.DECIMALES, false, 120, true, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Descuadre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuadre", "Descuadre", Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO, false, 90, true, false, true));

            // Built before the Volcado_TipoFichero column because that column takes it as its last
            // constructor argument; note the relation's first string differs from the column key.
            INTERNO_Filtro_Relacionadas_Modelo Volcado_idPredefinidoFichero = new INTERNO_Filtro_Relacionadas_Modelo(
                "Volcado_idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo",
                "descripcion", "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Volcado_TipoFichero", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Volcado_TipoFichero", "Fichero", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, true, true, "", null, true, null, Volcado_idPredefinidoFichero));

            // Typed NOMBREOPCION here, whereas the line summary listing defines Punteado_Texto as
            // CARACTERES.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Punteado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Punteado_Texto", "Punteado", Enumerados.G_ENUM_TIPOSDATOS.NOMBREOPCION, false, 80, true, true, true, false, "", null, true));
        }

        #endregion

        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Uses the same option key as the daily header listing, so both resolve identical option
        /// details.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOCABECERA);
        }

        /// <summary>
        /// The suffix keeps saved configuration apart from the daily listing: with the same option
        /// key, this yields key + "_DeLaSemana" and the other key + "_DelDia".
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_DIARIOCABECERA + "_DeLaSemana";
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field's own dictionary, not a copy, so a caller that changes it changes
            // this listing's columns.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroAsiento";
        }

        /// <summary>
        /// Returned as the string "1"; the line summary listing returns "0" for the same setting.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "1";
        }

        /// <summary>
        /// None of the seven auxiliary buttons is defined; each BOTONAUXILIAR method returns null
        /// instead of a model.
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
        /// Returns null rather than an empty list, as do the paging filter and maintenance field
        /// methods below.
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
