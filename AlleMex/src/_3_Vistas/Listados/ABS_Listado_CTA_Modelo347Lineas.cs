#region Importaciones

using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

#endregion

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Grid listing the lines of the third-party operations declaration; the column set is fixed in
    /// the constructor.
    /// </summary>
    public class ABS_Listado_CTA_Modelo347Lineas : ABS_Listado
    {
        #region I. Internas

        /// <summary>
        /// Keyed by the data field name; the insertion order in Rellenar_Columnas is also the order
        /// the columns are handed to the base.
        /// </summary>
        private readonly Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
                new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion

        #region 0. Consructora / Constructor de la clase

        public ABS_Listado_CTA_Modelo347Lineas()
        {
            // The columns must be filled here before the base asks for LISTADO_COLUMNAS; an empty
            // dictionary would give a grid with no columns.
            Rellenar_Columnas();
        }

        private void Rellenar_Columnas()
        {
            // The id column takes width 0 and differs from the rest in its leading flags, so it
            // travels with the data without being shown as a normal column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    true, "id", "id", G_ENUM_TIPOSDATOS.Numero, true, 0, false, false, true, false, "", null));

            // Dictionary.Add throws on a repeated key, so each field name may appear only once in
            // this method.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Entidad",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "Entidad", "Cliente / Proveedor", G_ENUM_TIPOSDATOS.Letras, false, 200, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("claveOperacion",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "claveOperacion", "Clave", G_ENUM_TIPOSDATOS.Letras, false, 90, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "codigo", "Código", G_ENUM_TIPOSDATOS.Codigo, false, 90, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nifDeclarado",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "nifDeclarado", "NIF/CIF", G_ENUM_TIPOSDATOS.Letras, false, 90, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("operacionCriterioCaja",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "operacionCriterioCaja", "Op. Criterio caja", G_ENUM_TIPOSDATOS.Letras, false, 150, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigoProvincia",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "codigoProvincia", "Código Provincia", G_ENUM_TIPOSDATOS.Letras, false, 150, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigoPais",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "codigoPais", "Código País", G_ENUM_TIPOSDATOS.Letras, false, 90, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ejercicioCobro",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "ejercicioCobro", "Ejercicio", G_ENUM_TIPOSDATOS.Letras, false, 90, true, true, true, false, "", null));

            // The two amount columns use the Importe type, while the year and the location codes
            // are typed as text.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeOperaciones",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "importeOperaciones", "Importe Operaciones", G_ENUM_TIPOSDATOS.Importe, false, 150, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeCobroMetalico",
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                    false, "importeCobroMetalico", "Importe Cobro", G_ENUM_TIPOSDATOS.Importe, false, 150, true, true, true, false, "", null));
        }
        #endregion

        #region M.1. Métodos ABSTRAC (OBLIGATORIO)

        public override List<object> LISTADO()
        {
            // Returns the records the base has loaded; no filtering is added here.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The option key is the same one used below for storing the grid configuration, so
            // layout and option details stay tied to this listing.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MODELO347LINEAS);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_MODELO347LINEAS;
        }

        /// <summary>
        /// Devuelve las columnas registradas en el método 'Rellenar_Columnas()'
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>
            LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // The default sort uses the codigo field, which must stay a key of the column
            // dictionary.
            return "codigo";
        }
        
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" is the default sort type as the base reads it, passed as a string.
            return "0";
        }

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
        /// Null here and in the two methods below means no secondary tree, no paging filter and no
        /// fields sent to a maintenance screen.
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


        #endregion
    }
}
