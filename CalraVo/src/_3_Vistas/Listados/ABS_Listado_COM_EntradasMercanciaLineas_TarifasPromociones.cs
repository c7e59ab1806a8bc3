/*
 * Configures a listing of tariff and promotion entries by filling a dictionary of column
 * definitions once, in the constructor, and handing out that same dictionary from
 * LISTADO_COLUMNAS. The other overrides give the option key used both for the option details and
 * for the stored configuration name, set "Orden" as the default sort column with sort type "0",
 * and return the inherited Registros as the rows. Auxiliary buttons, the secondary tree, paging
 * filters and the fields sent onward are all returned as null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones : ABS_Listado
    {
        /// <summary>
        /// Keyed by the column name that is also each model's second argument; the instance created
        /// here is replaced when Rellenar_Columnas runs, so the filled dictionary is the one handed
        /// out.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #region Constructor
        public ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones()
        {
            // Columns have to exist before LISTADO_COLUMNAS is called, because that method returns
            // the field without building it.
            Rellenar_Columnas();
        }
        private void Rellenar_Columnas()
        {
            // Starting from a new dictionary keeps repeated calls from hitting duplicate keys, but
            // within one fill Add throws ArgumentException if a key is repeated, so every key must
            // be unique.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // Id is the only column built with twelve arguments and true as its first one; every
            // other column passes a thirteenth argument of false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "Id", "id", Enumerados.G_ENUM_TIPOSDATOS.INT_NUMERICO, true, 0, false, false, true, false, "", null));
            // This key must stay in step with ORDENACION_NOMBRECOLUMNA_PORDEFECTO, which returns
            // "Orden" as the default sort column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Orden", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Orden", "Orden", Enumerados.G_ENUM_TIPOSDATOS.STR_NUMERICO, false, 100, true, true, true, false, "", null, false));
          
            #region Rellenamos dropdown tipo de tarifa/promoción
            // Single-choice option list for the type column; each of its two entries passes the
            // same description string as both value and text.
            INTERNO_Filtro_Opciones_Modelo mdlFIltro = new INTERNO_Filtro_Opciones_Modelo();
            mdlFIltro.MULTISELECCION = false;
            mdlFIltro.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdlFIltro.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION));
            mdlFIltro.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION));
            mdlFIltro.TIPO = 1;

            // The LST_OPCIONES data type is paired with the option model passed as the last
            // argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Tipo_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Tipo_Texto", "Tipo", Enumerados.G_ENUM_TIPOSDATOS.LST_OPCIONES, false, 150, true, true, true, false, "", null, false, mdlFIltro));
            #endregion

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.STR_NORMAL, false, 80, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.STR_NORMAL, false, 200, true, false, true, false, "", null, false));

            #region Rellenamos desactivados y condiciones colores

            //Desactivado color
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> lstCOlor = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Both rules use the general "equals" search type, so a value of "V" gets the correct
            // colour and "X" the incorrect one, each given for both colour arguments.
            lstCOlor.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "V", Colores.G_COLOR_LETRA_CORRECTO, Colores.G_COLOR_LETRA_CORRECTO, false, Fuentes.G_FONT_SIGMAERP));
            lstCOlor.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_LETRA_INCORRECTO, Colores.G_COLOR_LETRA_INCORRECTO, false, Fuentes.G_FONT_SIGMAERP));
            // Unlike the other columns, which pass an empty string and null, this one passes its
            // own name together with the colour rules.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Desactivado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Desactivado_Texto", "Act/Desact", Enumerados.G_ENUM_TIPOSDATOS.STR_NORMAL, false, 80, true, true, true, false, "Desactivado_Texto", lstCOlor, false));
            #endregion
        }
        #endregion
        #region No modificar
        public override List<object> LISTADO()
        {
            // Returns the inherited rows as they are, with no filtering or sorting here.
            return Registros;
        }
        #endregion
        #region SOBREESCRIBIR
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // option details and stored configuration share one key.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "Orden";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Default sort type paired with the "Orden" column above.
            return "0";
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // All seven auxiliary button slots return null.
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
            // The secondary tree selection, the paging filters and the field list below also
            // return null.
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
