/*
 * Defines the Modelo347Cabecera listing for ABS_Listado. The constructor fills a dictionary of six
 * columns: id, code, date, status, operations amount and operations count. The overrides then
 * expose that dictionary with the inherited Registros, a default sort on "codigo" with sort type
 * "0", and one option identifier. Every other hook returns null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_Modelo347Cabecera : ABS_Listado
    {
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor adds the columns.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        public ABS_Listado_CTA_Modelo347Cabecera() {
            Rellenar_Columnas();
        }
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so column keys must be unique and this method
        /// must run only once per instance.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // The ninth argument for "id" is true here, while the other two listings in this
            // folder pass false for it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true));
            // Every column here passes exactly nine arguments and none of the optional ones, such
            // as an option list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 90, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 250, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("estado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "estado", "Estado", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 400, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeOperaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeOperaciones", "Importe Operaciones", Enumerados.G_ENUM_TIPOSDATOS.Decimal_2, false, 100, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroOperaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroOperaciones", "Número Operaciones", Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 100, true, true, true));
        }
        /// <summary>
        /// Returns the inherited Registros list itself rather than a copy.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Uses the same constant as NOMBRELISTADO_ALMACENARCONFIGURACION, so the option details
        /// and the saved configuration share one identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MODELO347CABECERA);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_MODELO347CABECERA;
        }
        /// <summary>
        /// Returns the internal dictionary by reference, so changes a caller makes affect this
        /// instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// "codigo" matches a key added in Rellenar_Columnas and must change with it.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "codigo";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// All seven auxiliary-button slots, and the remaining hooks below, return null.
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
