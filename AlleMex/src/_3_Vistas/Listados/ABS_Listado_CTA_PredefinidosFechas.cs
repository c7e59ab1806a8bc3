/*
 * Builds the column set for an ABS_Listado listing: "id", "codigo", "descripcion", "vector", and a
 * check-list column tied to the CTA_PredefinidosFicheros table. Columns are built once in the
 * constructor and returned by reference from LISTADO_COLUMNAS. The key
 * Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA serves both the option lookup and the
 * saved-configuration name. The default sort is "codigo", and the remaining hooks return null.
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
    class ABS_Listado_CTA_PredefinidosFechas : ABS_Listado
    {
        /// <summary>
        /// Filled only by the constructor. A duplicate key in Rellenar_Columnas would make
        /// Dictionary.Add throw before the listing is usable.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_PredefinidosFechas()
        {
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (true,  "id",          "id",          G_ENUM_TIPOSDATOS.Numerico_Entero, true,    0, false, false, true ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "codigo",      "Código",      G_ENUM_TIPOSDATOS.Numerico_Texto,  false,  90, true,  true,  true                           ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", G_ENUM_TIPOSDATOS.Texto,           false, 250, true,  true,  true                           ));
            // "vector" passes false for the last two flags, where "codigo" and "descripcion" pass
            // true, so it differs from them in whatever those flags control.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("vector", new INTERNO_ABS_Listado_ColumnasDatos_Modelo    (false, "vector",      "Vector",      G_ENUM_TIPOSDATOS.Texto,           false,  90, true,  false, false                          ));

            // Links the record field "idPredefinidoFichero" to the table
            // "CTA_PredefinidosFicheros" and names that table's "id", "codigo", "descripcion" and
            // "fechaBorrado" fields. These strings are matched by name, so a renamed field must
            // also be renamed here.
            INTERNO_Filtro_Relacionadas_Modelo c_INTERNO_Filtro_Relacionadas_Modelo_PredefinidosFicheros = new INTERNO_Filtro_Relacionadas_Modelo(
                                        "idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // Uses the longer constructor overload. The column type is Listado_Check rather than a
            // plain value type, and the relation model goes last, after the extra arguments false,
            // "", null, false, null.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidosFicheros", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "PredefinidosFicheros", "Ficheros",    G_ENUM_TIPOSDATOS.Listado_Check,   false, 100, true, false, false, false, "",  null, false, null, c_INTERNO_Filtro_Relacionadas_Modelo_PredefinidosFicheros));
        }
        public override List<object> LISTADO()
        {
            // Returns the records held by the base class as they are.
            return base.Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The sort column "codigo" must exist as a key above. The sort type is the string "0".
            return "codigo";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven auxiliary buttons return null, as do the secondary-tree, paging-filter and
        /// maintenance-field hooks below.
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
