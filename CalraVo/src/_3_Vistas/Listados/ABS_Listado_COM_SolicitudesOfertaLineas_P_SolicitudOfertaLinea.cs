/*
 * Builds and serves the column layout for a grid of offer-request lines. The constructor stores
 * the general-values model and fills a dictionary of column definitions keyed by field name. The
 * inherited listing machinery then reads the columns, the option details, the stored-configuration
 * name and the default sort through the overrides below. Rows come from the inherited Registros.
 * Every auxiliary button, secondary tree, paging filter and field list hook returns null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Each override answers one question the ABS_Listado base asks about this grid. None of them
    /// reads the general-values model.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea : ABS_Listado
    {

        /// <summary>
        /// Holds the model passed to the constructor. Nothing else in this class reads it.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;

        //Array Columnas de tipo INTERNO_ABS_Listado_ColumnasDatos_Modelo
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();


        /// <summary>
        /// Columns are built here rather than lazily, so LISTADO_COLUMNAS returns the full
        /// dictionary as soon as the object exists. Building them again would replace the
        /// dictionary.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // Stored before Rellenar_Columnas runs, although the column building shown does not
            // use it.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // Rellenar_Columnas replaces the field's initial empty dictionary with a new one. Each
            // key it adds is unique, because Dictionary.Add throws ArgumentException on a
            // duplicate key. Adding a column with an existing name would stop construction.
            Rellenar_Columnas();
        }


        //Rellenamos las columnas de los datos
        private void Rellenar_Columnas()
        {
            // Rellenamos el array de las columnas
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            //                                          BORRABLE - ID UNICO PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, true, 0, false, false, true, false, "", null));
            
            // ID PADRE - SEGUNDA VISUALIZACION
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idSolicitudOfertaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idSolicitudOfertaLinea_Padre", "idSolicitudOfertaLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, true, 0, false, false, false, false, "", null));




            // A per-column colouring rule list. Here it holds one condition: the general equals
            // search type, compared against the value "X".
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Pairs the equals condition and the value "X" with the promotion text and background
            // colours from Colores. A cell matching "X" is painted with those two colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo g_mdl_INTERNO_ABS_Listado_CondicionesColores_EnPromocion = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            // The list is built before the column is added, because the column constructor takes
            // it as an argument.
            g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion.Add(g_mdl_INTERNO_ABS_Listado_CondicionesColores_EnPromocion);
            // The only column given a colour-condition list; the others pass null in that
            // position. It also passes "EnPromocion" where the others pass an empty string.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.Boleano, false, 80, true, false, false, false, "EnPromocion", g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion, false, null));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, false, 60, true, true, true, false, "", null, false, null));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_CODIGO, false, 60, true, true, true, false, "", null, false, null));
            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            // The related-filter model links idArticulo to MAE_Articulos. It names id as the join
            // column, codigo and descripcion as the text columns, and fechaBorrado. The
            // description column is the widest in the grid, at 350.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_NOMBRE, false, 350, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas));



            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_2 = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Same related-filter shape as the article column, but joining idEmbalaje against
            // MAE_Embalajes for the main packaging.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_EMBALAJE_PRINCIPAL, false, 100, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas_2));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_3 = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            // Joins idAlmacen against GEN_Almacenes. It passes the same data-type enum value as
            // the packaging columns, so any type-based handling treats all three alike.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_EMBALAJE_PRINCIPAL, false, 250, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas_3));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 80, true, false, false, false, "", null));





            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_4 = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // Uses the same MAE_Embalajes table as the main packaging column, but through the
            // segundaUnidad_idEmbalaje key. Two columns therefore resolve packaging names from one
            // table via different foreign keys.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_EMBALAJE_PRINCIPAL, false, 120, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas_4));

            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE - BODY INIC.OCULTA
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 80, true, false, false, false, "", null, true));

            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE - BODY INIC.OCULTA
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.STRING, false, 120, true, false, false, false, "", null, false));






            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 100, true, false, false, false, "", null, false));

            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Descuento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuento", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 100, true, false, false, false, "", null, false));

            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 100, true, false, false, false, "", null, false));





        }



        /// <summary>
        /// Returns the inherited Registros list itself, not a copy. Changes made by the caller show
        /// in the base's data.
        /// </summary>
        public override List<dynamic> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Looks up option details by the offer-request-line option constant. Any grid keyed by
        /// that same constant receives the same details.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);
        }

        /// <summary>
        /// Appends a fixed suffix to the option constant so this grid's saved layout is stored
        /// apart from other grids that share the option. For an option value V the name is
        /// V_P_SolicitudOfertaLinea.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA + "_P_SolicitudOfertaLinea";
        }

        /// <summary>
        /// Returns the live dictionary built in Rellenar_Columnas. Callers that modify it change
        /// this grid's columns for the object's lifetime.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }


        /// <summary>
        /// Names the numeroLinea key added in Rellenar_Columnas. Renaming that key requires
        /// changing this string too, or the default sort points at no column.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }

        /// <summary>
        /// The sort type is passed as the string "0". Its meaning is set by the base listing code,
        /// not here.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }


        /// <summary>
        /// All seven auxiliary button slots, this one through BOTONAUXILIAR_7, return null. The
        /// grid therefore shows no extra buttons from this class.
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
        /// Returning null supplies no secondary selection tree for this grid.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returning null supplies no paging filter conditions. Any restriction of rows must come
        /// from how Registros is filled.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returning null supplies no field list for maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }




    }
}
