/*
 * Sets up the columns for a listing whose rows carry "id", "codigo", "descripcion",
 * "codigoAuxiliar" and "tipo". The constructor fills the dictionary once, and LISTADO_COLUMNAS
 * returns that shared instance, so the base ABS_Listado sees the same objects each time. Option
 * details and the stored-configuration name both use
 * Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO. Sorting defaults to "codigo", and every other
 * hook answers null.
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
    public class ABS_Listado_CTA_PredefinidosFicheros : ABS_Listado
    {
        /// <summary>
        /// Keyed by field name. The relation model in ABS_Listado_CTA_PredefinidosFechas also names
        /// "id", "codigo" and "descripcion" for the table CTA_PredefinidosFicheros, so keep the
        /// spellings in step.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_PredefinidosFicheros()
        {
            // Must run before LISTADO_COLUMNAS is used, which the constructor guarantees. A second
            // call would throw at the first repeated key.
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (true,  "id",               "id",             G_ENUM_TIPOSDATOS.Numerico_Entero,true,    0, false, false, true ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "codigo",           "Código",         G_ENUM_TIPOSDATOS.Numerico_Texto, false,   90, true,        true,              true             ));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "descripcion",      "Descripción",    G_ENUM_TIPOSDATOS.Texto,        false, 250, true,        true,              true             ));
            // "codigoAuxiliar" shares the value 90 with "codigo" but passes false for the last two
            // flags, like "vector" in the fechas listing.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigoAuxiliar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false, "codigoAuxiliar", "Código Auxiliar", G_ENUM_TIPOSDATOS.Texto,         false,   90, true,        false,             false            ));
            // "tipo" is the only column here of type G_ENUM_TIPOSDATOS.Lista; its other arguments
            // match those of "codigo".
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo (false,  "tipo",               "Tipo",         G_ENUM_TIPOSDATOS.Lista,         false,   90, true,        true,              true             ));


        }
        public override List<object> LISTADO()
        {
            // Returns the records held by the base class without change.
            return base.Registros;
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Sorts by "codigo" by default, so that key must exist in the dictionary. The sort
            // type is the string "0".
            return "codigo";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Returns null for each of the seven auxiliary buttons and for the three list-returning
        /// hooks that follow.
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
