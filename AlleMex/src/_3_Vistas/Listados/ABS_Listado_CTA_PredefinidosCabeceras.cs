/*
 * Sets up the listing for the G_STR_OPCION_CTA_PREDEFINIDOCABECERA option. It defines id, codigo
 * and descripcion, two related columns that point at the ficheros and fechas tables, and a boolean
 * activarHistorico column. The constructor fills the column dictionary once, and the ABS_Listado
 * overrides then return it together with the inherited Registros, the option details and an
 * ascending default sort on codigo. Every hook for buttons, the secondary tree, paging filters and
 * maintenance fields returns null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Public, unlike the other listing classes in this folder, which carry no access modifier.
    /// </summary>
    public class ABS_Listado_CTA_PredefinidosCabeceras : ABS_Listado
    {
        /// <summary>
        /// Holds the only state of the listing. Each key matches the field name given as the second
        /// argument of its column model.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_PredefinidosCabeceras()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Must run only once, as the constructor does. Repeating it would make Dictionary.Add
        /// throw on the first duplicate key, id.
        /// </summary>
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.STRING_NUM_INT, true, 0, false, false, true)); //Columna vacia pero necesaria para la ordenación.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.STRING_NUM_STR_INT, false, 90, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.STRING, false, 250, true, true, true));

            // This descriptor and the one for fechas below differ only in their first two strings
            // and are otherwise built the same way.
            INTERNO_Filtro_Relacionadas_Modelo predefinidoFicheroInfo = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // Passes 250 and true as the tenth argument, where the other listings pass 100 and
            // false for their PredefinidosFicheros column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosFicheros", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidosFicheros", "Ficheros", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, predefinidoFicheroInfo));
            
            INTERNO_Filtro_Relacionadas_Modelo predefinidoFechaInfo = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoFechas", "CTA_PredefinidosFechas", "id", "codigo", "descripcion", "fechaBorrado");
            // The key PredefinidosFechas and the field name PredefinidosFechas must stay
            // identical, like every other entry, so that lookups by key agree with the model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosFechas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidosFechas", "Fechas", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS, false, 250, true, false, false, true, "", null, false, null, predefinidoFechaInfo));

            // The only BOOLEAN column across these listings. It uses the short constructor with 90
            // and false for the last two flags.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("activarHistorico", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "activarHistorico", "Activar Histórico", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 90, true, false, false));
        }

        /// <summary>
        /// Returns the inherited Registros without any change.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Looks up the option details by the same constant used for the configuration name below,
        /// which keeps the two tied to one option.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
        }

        /// <summary>
        /// Returns the live dictionary, not a rebuilt one, so the same instance is returned on
        /// every call.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Returns codigo, one of the dictionary keys. The column must stay in Rellenar_Columnas
        /// for the default sort to match a column.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            //Nombre de la columna por la que se ordenara por defecto
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            //0 = Ascendente, 1 = Descendente
            return "0";
        }

        /// <summary>
        /// None of the seven auxiliary button hooks supplies a model. Each one returns null.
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
        /// The secondary tree, the paging filter and the maintenance field list all return null,
        /// like the button hooks.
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
