/*
 * Configures the column layout and default behaviour of the predefined-amounts listing on top of
 * the ABS_Listado base. The constructor fills a dictionary of column models once, and
 * LISTADO_COLUMNAS then hands that dictionary back, while LISTADO passes the base class rows
 * through unchanged. The G_STR_OPCION_CTA_PREDEFINIDOIMPORTE constant drives the option lookup and
 * names the stored configuration. Sorting defaults to codigo with type "0". The seven auxiliary
 * buttons, the secondary tree, the paging filters and the maintenance field list all return null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;
using Selsaro_General;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas.Listados
{
    // ********************************************************************************************************************************************************************
    // Clase del listado en sí 
    class ABS_Listado_CTA_PredefinidosImportes: ABS_Listado
    {
        /// <summary>
        /// Column definitions for the amounts listing, built once by Rellenar_Listado in the
        /// constructor.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        
        /// <summary>
        /// The column dictionary exists only after this constructor has run, and the column and
        /// sort overrides depend on it. Calling Rellenar_Listado a second time would throw on the
        /// duplicate "id" key.
        /// </summary>
        public ABS_Listado_CTA_PredefinidosImportes()
        {
            Rellenar_Listado();
        }

        private void Rellenar_Listado()
        {
            // Keys repeat the field names; Dictionary.Add throws if a key is repeated.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (true,  "id",               "id",                           G_ENUM_TIPOSDATOS.Numerico_Entero,true,    0, false, false, true ));
            // codigo is declared Numerico_Texto, while descripcion is plain Texto. codigo is also
            // the default sort key, so removing this entry leaves
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO naming a column that is not registered.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "codigo",           "Código",                       G_ENUM_TIPOSDATOS.Numerico_Texto, false,   90, true,        true,              true              ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "descripcion",      "Descripción",                  G_ENUM_TIPOSDATOS.Texto,          false, 250, true,        true,              true              ));
            // The three text columns vector, vector_AUX_1 and procesoCalculo share a width of 90
            // and the same flag pattern as codigoAuxiliar in the files listing.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("vector", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "vector",           "Vector",                       G_ENUM_TIPOSDATOS.Texto,          false,  90, true,        false,             false             ));
            // As in every entry, the key and the field name are the same string. Only the header
            // text differs: "Vector AUX 1" uses spaces where the key uses underscores.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("vector_AUX_1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "vector_AUX_1",  "Vector AUX 1",                 G_ENUM_TIPOSDATOS.Texto,          false,  90, true,        false,             false             ));
            // The header reads "Proceso Calculo" with no accent, unlike "Código" and "Descripción"
            // above. Header text is the third argument and is separate from the key and the field
            // name.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("procesoCalculo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "procesoCalculo", "Proceso Calculo",            G_ENUM_TIPOSDATOS.Texto,          false,  90, true,        false,             false             ));

            // The same related filter as the dates listing, linking to CTA_PredefinidosFicheros
            // through idPredefinidoFichero.
            INTERNO_Filtro_Relacionadas_Modelo c_INTERNO_Filtro_Relacionadas_Modelo_PredefinidosFicheros = new INTERNO_Filtro_Relacionadas_Modelo(
                                        "idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // The check-list column shows the linked predefined files; the filter object is passed
            // last, after fixed placeholder arguments.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosFicheros", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "PredefinidosFicheros", "Ficheros",    G_ENUM_TIPOSDATOS.Listado_Check,   false, 100, true, false, false, false, "",  null, false, null, c_INTERNO_Filtro_Relacionadas_Modelo_PredefinidosFicheros));
        }
        /// <summary>
        /// No column or filter logic applies here. The listing rows are whatever the base class
        /// holds in Registros when this is called.
        /// </summary>
        public override List<object> LISTADO()
        {
            return base.Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The predefined-amounts constant is used both here and as the configuration name
            // below.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOIMPORTE;
        }
        /// <summary>
        /// Each call returns the same dictionary instance held in the field, so a caller that adds
        /// or removes entries changes this listing's columns for all later calls.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The default sort is by code, and the "0" sort type matches the other listings.
            return "codigo";
        }
        /// <summary>
        /// The sort type is returned as the string "0", not as a number or an enumerated value.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Buttons 1 to 7 each return null, so this listing defines none of its own auxiliary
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
        /// Returns null rather than an empty list, as the other predefined listings do for the
        /// secondary tree selection.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// No paging filters are supplied. Filtering by linked files is carried instead by the
        /// related filter on the PredefinidosFicheros column.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        /// <summary>
        /// Returns null, so this listing names no fields to pass on to maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
