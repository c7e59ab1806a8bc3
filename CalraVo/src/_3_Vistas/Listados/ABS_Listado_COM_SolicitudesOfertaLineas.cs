/*
 * Describes the grid listing of offer-request lines to the shared listing framework by overriding
 * ABS_Listado. The constructor fills a dictionary of column definitions once, and LISTADO_COLUMNAS
 * hands that same dictionary out on every call. The other overrides return fixed answers: the
 * inherited Registros as data, option details and a saved-configuration name keyed by one option
 * constant, a default sort on numeroLinea, and null for every auxiliary button, secondary-tree,
 * paging-filter and send-to-maintenance hook.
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
    /// A column set for the lines grid. The only instance state is the column dictionary and the
    /// values model passed in at construction.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaLineas : ABS_Listado
    {
        #region Atributos privados

        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;

        /// <summary>
        /// Maps each column key to its definition. Every key is also passed as the definition's
        /// second argument, so lookups by key and by the definition's own name agree.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
                                new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion Atributos privados

        #region Funciones constructor

        /// <summary>
        /// The values model is stored before the columns are built. Once construction ends,
        /// LISTADO_COLUMNAS can return a full set of definitions without any further call.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaLineas(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }

        #endregion Funciones constructor

        #region Funciones privadas

        /// <summary>
        /// Builds the column definitions from scratch. Calls to the definition constructor take 12
        /// to 15 arguments, depending on whether a display flag, an options or relation filter, or
        /// both are supplied at the end.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Replaces the instance made by the field initializer, so a second call rebuilds the
            // set instead of hitting duplicate keys. Dictionary.Add throws ArgumentException on a
            // repeated key.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // The first argument is true only for this id column. It and
            // idSolicitudOfertaLinea_Padre are the only two with true in fifth place and a width
            // of 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Numerico, true, 0, false, false, true, false, "", null));
            // Uses the short 12-argument form, like id and cantidad, with no trailing flag or
            // filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idSolicitudOfertaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idSolicitudOfertaLinea_Padre", "idSolicitudOfertaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.Numerico, true, 0, false, false, false, false, "", null));
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // A single condition: a cell value equal to "X", tested with the IGUALA search type,
            // gets the promotion letter and background colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo l_Condicion_NoEficiente = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(l_Condicion_NoEficiente);
            // The eleventh argument repeats the column key only here, on the one column that also
            // carries a colour-condition list in twelfth place.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 80, true, false, false, false, "EnPromocion", l_per_INTERNO_ABS_Listado_CondicionesColores_Modelo, false, null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.Entero, false, 60, true, true, true, false, "", null, false, null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.SearchCodigo, false, 60, true, true, true, false, "", null, false, null));
            // Links the description column to MAE_Articulos through idArticulo. Columns that get
            // such a relation filter are the only ones with true in tenth place.
            INTERNO_Filtro_Relacionadas_Modelo l_Filtro_Articulo = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Search, false, 350, true, true, true, true, "", null, false, null, l_Filtro_Articulo));

            // Embalaje and Embalaje Relacional both look up MAE_Embalajes but through different
            // source columns: idEmbalaje here, segundaUnidad_idEmbalaje in the second filter.
            INTERNO_Filtro_Relacionadas_Modelo l_Filtro_Embse1 = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.Search, false, 100, true, false, false, true, "", null, false, null, l_Filtro_Embse1));

            INTERNO_Filtro_Relacionadas_Modelo l_Filtro_Alma = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.Search, false, 250, true, false, false, true, "", null, false, null, l_Filtro_Alma));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.Decimales, false, 80, true, false, false, false, "", null));

            // This second relation on MAE_Embalajes reads segundaUnidad_idEmbalaje, so the two
            // packaging columns can show different packagings for the same line.
            INTERNO_Filtro_Relacionadas_Modelo l_Filtro_Embse2 = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.Search, false, 120, true, false, false, true, "", null, false, null, l_Filtro_Embse2));

            // The thirteenth argument is true only for this column. Every other definition that
            // reaches a thirteenth argument passes false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.Decimales, false, 80, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.Dinero, false, 120, true, false, false, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.Decimales, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Descuento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuento", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.Decimales, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.Decimales, false, 100, true, false, false, false, "", null, false));
        }

        #endregion Funciones privadas

        #region Funciones públicas

        /// <summary>
        /// Returns the inherited Registros list as is, so whatever fills Registros is what the grid
        /// shows.
        /// </summary>
        public override List<Object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Looks up option details by the same constant NOMBRELISTADO_ALMACENARCONFIGURACION
        /// returns. The option data and the saved layout therefore share one identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA;
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }


        /// <summary>
        /// The default sort column must match a key in the column dictionary; numeroLinea is one.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }
        /// <summary>
        /// Returns the sort type as the string "0", not a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        #region Botones auxiliares

        /// <summary>
        /// Returns null for each of the seven auxiliary button slots, BOTONAUXILIAR_1 through
        /// BOTONAUXILIAR_7.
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
        /// Returns null: no secondary-tree selections are supplied for this listing.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        #endregion Abrir desde arból secundario del mantenimiento

        #region Funciones para manejar el filtrado para paginado

        /// <summary>
        /// Returns null, so this listing supplies no paging filters.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        #endregion Funciones para manejar el filtrado para paginado

        #region Funciones para enviar la selección a Mantenimientos

        /// <summary>
        /// Returns null, so no field names are listed for sending a selection to a maintenance
        /// screen.
        /// </summary>
        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion Funciones para enviar la selección a Mantenimientos

        #endregion Funciones públicas

    }
}
