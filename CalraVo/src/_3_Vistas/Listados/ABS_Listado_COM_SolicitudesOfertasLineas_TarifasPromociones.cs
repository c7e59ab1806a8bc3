/*
 * Describes the tariffs-and-promotions grid tied to offer-request lines by overriding ABS_Listado.
 * A parameterless constructor builds the column dictionary once, and LISTADO_COLUMNAS returns that
 * same instance. The Tipo column carries a single-choice options filter made of two description
 * constants, and the Act/Desact column colours "V" and "X" cells through a condition list. The
 * remaining overrides return the inherited Registros, an option constant for details and saved
 * configuration, a default sort on Orden, and null for all buttons and optional hooks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Keeps no state besides the column dictionary; unlike the lines listing, it takes no values
    /// model.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones : ABS_Listado
    {
        #region Atributos privados

        /// <summary>
        /// Keys match each definition's second argument. "Id" here is capitalised, unlike the "id"
        /// key in the lines listing.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
                                new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion Atributos privados

        #region Funciones constructor

        /// <summary>
        /// Builds the columns during construction, so LISTADO_COLUMNAS is complete as soon as the
        /// object exists.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones()
        {
            Rellenar_Columnas();
        }

        #endregion Funciones constructor

        #region Funciones privadas

        /// <summary>
        /// Creates the seven column definitions, attaching an options filter to Tipo and colour
        /// conditions to Act/Desact.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Replaces the initializer's dictionary, so rebuilding never adds duplicate keys.
            // Dictionary.Add would throw on a repeated key.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // The only definition with true as its first argument, hidden-width 0 and the short
            // 12-argument form.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "Id", "id", Enumerados.G_ENUM_TIPOSDATOS.Numerico, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Orden", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Orden", "Orden", Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 100, true, true, true, false, "", null, false));
            // Single-selection options filter for the Tipo column. It is fully set up before the
            // column definition that receives it is created.
            INTERNO_Filtro_Opciones_Modelo filtroTipo = new INTERNO_Filtro_Opciones_Modelo();
            filtroTipo.MULTISELECCION = false;
            filtroTipo.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each option passes the same description constant twice, so the value compared and
            // the text shown are identical; Tipo holds text, not a code.
            filtroTipo.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION));
            filtroTipo.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION));
            // TIPO is set to 1 as given; its meaning lies in the filter model.
            filtroTipo.TIPO = 1;
            // The options filter goes last, in fourteenth place, after the false display flag.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Tipo_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Tipo_Texto", "Tipo", Enumerados.G_ENUM_TIPOSDATOS.TextoCorto, false, 150, true, true, true, false, "", null, false, filtroTipo));
            // Código and Descripción are typed TextoLargo and have false in eighth place, where
            // Tipo and Orden have true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TextoLargo, false, 80, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TextoLargo, false, 200, true, false, true, false, "", null, false));
            // Two conditions, both using the IGUALA search type: "V" matches the correct colour
            // and "X" the incorrect one. Each passes its colour for both colour arguments, plus
            // false and a shared Fuentes font.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "V", Colores.G_COLOR_LETRA_CORRECTO, Colores.G_COLOR_LETRA_CORRECTO, false, Fuentes.G_FONT_SIGMAERP));
            l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_LETRA_INCORRECTO, Colores.G_COLOR_LETRA_INCORRECTO, false, Fuentes.G_FONT_SIGMAERP));
            // As in the lines listing, the eleventh argument repeats the key on the column that
            // carries the colour-condition list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Desactivado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Desactivado_Texto", "Act/Desact", Enumerados.G_ENUM_TIPOSDATOS.TextoLargo, false, 80, true, true, true, false, "Desactivado_Texto", l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo, false));
        }

        #endregion Funciones privadas

        #region Funciones públicas

        /// <summary>
        /// Shows the inherited Registros unchanged.
        /// </summary>
        public override List<Object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Looks up option details by the same constant used as the configuration name, keeping the
        /// two bound to one option.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }


        /// <summary>
        /// Sorts by Orden by default, a key present in the column dictionary.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "Orden";
        }
        /// <summary>
        /// Sort type is the string "0".
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        #region Botones auxiliares

        /// <summary>
        /// Every auxiliary button slot, 1 to 7, returns null.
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

        #endregion Botones auxiliares

        #region Abrir desde arból secundario del mantenimiento

        /// <summary>
        /// Returns null, like the paging-filter and send-to-maintenance overrides below.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        #endregion Abrir desde arból secundario del mantenimiento

        #region Funciones para manejar el filtrado para paginado

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        #endregion Funciones para manejar el filtrado para paginado

        #region Funciones para enviar la selección a Mantenimientos

        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion Funciones para enviar la selección a Mantenimientos

        #endregion Funciones públicas

    }
}
