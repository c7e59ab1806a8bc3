/*
 * Builds the PlanGeneralContable listing for ABS_Listado with three columns keyed id, codigo and
 * descripcion, filled once in the constructor. The overrides expose these columns together with
 * the inherited Registros, a default sort on "codigo" with sort type "0", and the option
 * identifier. All button, tree, paging and maintenance hooks return null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_PlanGeneralContable : ABS_Listado
    {
        /// <summary>
        /// Filled by Rellenar_Columnas. Keys must be unique, because Dictionary.Add throws on a
        /// duplicate.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        public ABS_Listado_CTA_PlanGeneralContable() {
            Rellenar_Columnas();
        }
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false));
            // This "codigo" is typed Enumerados.G_ENUM_TIPOSDATOS.Codigo, while the
            // Modelo347Cabecera listing declares its "codigo" as Texto.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.Codigo, false, 90, true, true, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 250, true, true, true));
        }
        /// <summary>
        /// Returns the inherited Registros list itself, not a copy.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Same constant as NOMBRELISTADO_ALMACENARCONFIGURACION, so the lookup and the saved
        /// configuration use one identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_PLANGENERALCONTABLE;
        }
        /// <summary>
        /// Exposes the internal dictionary, not a copy; edits by a caller change this instance's
        /// columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Must name a key added in Rellenar_Columnas, here "codigo".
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
        /// Each auxiliary-button slot, and each hook after them, returns null.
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
