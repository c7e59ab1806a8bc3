using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Grid setup for supplier quote request lines shown in the information centre. Columns are
    /// built once in the constructor; the base class reads them through LISTADO_COLUMNAS.
    /// </summary>
    public class ABS_Listado_COM_SolicitudesOfertaLineas_CentroInformacion : ABS_Listado
    {

        /// <summary>
        /// Kept from the constructor; none of the members shown here read it.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;

        //Array Columnas de tipo INTERNO_ABS_Listado_ColumnasDatos_Modelo
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();


        /// <summary>
        /// Rellenar_Columnas must run here so that LISTADO_COLUMNAS never returns an empty
        /// dictionary after construction.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaLineas_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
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




            // Promotion colouring: a row whose EnPromocion value equals "X" gets the promoted-item
            // text and background colours. Any other value, including empty or null, keeps the
            // default colours.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // The condition uses the general "equals" search type, so the match is on the exact
            // value "X" and not on a partial one.
            INTERNO_ABS_Listado_CondicionesColores_Modelo g_mdl_INTERNO_ABS_Listado_CondicionesColores_EnPromocion = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion), "X", Colores.G_COLOR_ARTICULOENPROMOCION_LETRA, Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion.Add(g_mdl_INTERNO_ABS_Listado_CondicionesColores_EnPromocion);
            // The "EnPromocion" string passed after the header flags is the field the colour
            // condition is tested against. It must match the dictionary key and the data field, or
            // no row will be coloured.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN, false, 80, true, false, false, false, "EnPromocion", g_lst_INTERNO_ABS_Listado_CondicionesColores_EnPromocion, false, null));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.INTEGER, false, 60, true, true, true, false, "", null, false, null));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_CODIGO, false, 60, true, true, true, false, "", null, false, null));
            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            // Unlike the parent-line setup, the description here also has the header-visual flag
            // set. The related filter searches MAE_Articulos through idArticulo on code and
            // description, and the fechaBorrado column marks deleted rows.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_NOMBRE, false, 350, true, true, true, true, "", null, false, null, g_FLT1_Filtro_Relacionadas));



            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_2 = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // The packaging column is filtered through idEmbalaje against MAE_Embalajes, using the
            // same code, description and fechaBorrado layout as the item filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_EMBALAJE_PRINCIPAL, false, 100, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas_2));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_3 = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            // The warehouse column resolves idAlmacen against GEN_Almacenes. It reuses the
            // packaging data type, so it is formatted like a packaging column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.PRODUCTO_EMBALAJE_PRINCIPAL, false, 250, true, false, false, true, "", null, false, null, g_FLT1_Filtro_Relacionadas_3));


            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.DOUBLE, false, 80, true, false, false, false, "", null));





            //                                          BORRABLE - ID PARA ORDENAR - CAMPO - Titulo - TIPO - BUSQUEDA - ANCHO - VISIBLE - CABECERA VISUAL - BODY VISIBLE
            INTERNO_Filtro_Relacionadas_Modelo g_FLT1_Filtro_Relacionadas_4 = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            // The second-unit packaging also points at MAE_Embalajes, but through
            // segundaUnidad_idEmbalaje, so it can differ from the main packaging of the same line.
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
        /// Returns the rows already loaded into the base class, without querying again.
        /// </summary>
        public override List<dynamic> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Option details are shared with every other quote-request-line grid because they use the
        /// same option key.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);
        }

        /// <summary>
        /// The suffix keeps the saved column layout of this grid apart from other grids on the same
        /// option. Changing it would drop the column settings users have already stored.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA + "_CentroInformacion";
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so any change a caller makes affects this grid.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }


        /// <summary>
        /// The default sort uses the dictionary key "numeroLinea". Renaming that column key without
        /// updating this method breaks the default sort.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroLinea";
        }

        /// <summary>
        /// The sort direction is passed as a string code, "0", which the base class interprets.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }


        /// <summary>
        /// Null means the button is not used. The same applies to auxiliary buttons 2 to 7, the
        /// secondary tree, the paging filter and the fields sent to maintenance below.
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
