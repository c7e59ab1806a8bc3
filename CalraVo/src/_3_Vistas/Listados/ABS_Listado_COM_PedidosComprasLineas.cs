using Selsaro_Aplicacion.General;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// List view of the lines of a purchase order. It stores the general values passed in and
    /// builds its columns in the constructor.
    /// </summary>
    public class ABS_Listado_COM_PedidosComprasLineas : ABS_Listado
    {
        /// <summary>
        /// Assigned from the constructor argument and not read anywhere else in this class.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keyed by column name. Dictionary.Add throws on a duplicate key, so every column name
        /// must be unique.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        // CONSTRUCTOR DE LA CLASE PARA PODER HEREDAR
        public ABS_Listado_COM_PedidosComprasLineas(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo) 
        {
            // Assigned before Rellenar_Columnas runs, so the values are already set while the
            // columns are being built.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }

        /// <summary>
        /// Este método se encarga de añadir de la clase INTERNO_ABS_Listado_ColumnasDatos_Modelo
        /// Cada columna que se pondrá en el listado
        /// </summary>
        void Rellenar_Columnas()
        {
            // Starts from a fresh dictionary, so a repeated call does not collide with earlier
            // keys.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_ENTERO, true, 0, false, false, true, false, "", null));
            // Holds the parent line id. Like "id", it is built with a 0 width so it can be used
            // without being seen.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idPedidoCompraLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPedidoCompraLinea_Padre", "idPedidoCompraLinea_Padre", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_ENTERO, true, 0, false, false, false, false, "", null));
            
            // En Promoción
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Highlight rule for the promotion column. When EnPromocion equals "X", it applies the
            // promotion text colour and background colour. Unlike the rules in the price list
            // view, no font is passed here.
            INTERNO_ABS_Listado_CondicionesColores_Modelo g_mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo = new INTERNO_ABS_Listado_CondicionesColores_Modelo(
                new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion),
                "X",
                Colores.G_COLOR_ARTICULOENPROMOCION_LETRA,
                Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(g_mdl_INTERNO_ABS_Listado_CondicionesColores_Modelo);
            // The boolean column uses itself as the source for its colour rule. The rule compares
            // against "X", so it depends on how the base class turns a bool into text.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO, false, 80, true, false, false, false, "EnPromocion", g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo, false, null));
            
            // "numeroLinea" is also the default sort column. Renaming this key means changing
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO too.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_NUMERICO, false, 60, true, true, true, false, "", null, false, null));
            

            // The filter reads codes and descriptions from GEN_TiposCompraVenta through
            // idTipoCompraVenta, with fechaBorrado passed as the deleted-date column.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Tipo = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", "GEN_TiposCompraVenta", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS_TEXTO, false, 120, true, false, false, true, "", null, false, null, g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Tipo));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 60, true, true, true, false, "", null, false, null));

            // Item lookup: the filter draws its values from MAE_Articulos through idArticulo.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Articulo = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", "MAE_Articulos", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS_TEXTO, false, 350, true, true, true, true, "", null, false, null, g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Articulo));

            // The main packaging and the second-unit packaging both look up MAE_Embalajes, but
            // through different key columns: idEmbalaje here and segundaUnidad_idEmbalaje below.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS_TEXTO, false, 100, true, false, false, true, "", null, false, null, g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Embalaje));

            // Warehouse lookup: the filter draws its values from GEN_Almacenes through idAlmacen.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", "GEN_Almacenes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS_TEXTO, false, 250, true, false, false, true, "", null, false, null, g_mdl_INTERNO_Filtro_Relacionadas_Modelo_Almacen));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_DECIMAL, false, 80, true, false, false, false, "", null));


            INTERNO_Filtro_Relacionadas_Modelo g_mdl_INTERNO_Filtro_Relacionadas_Modelo_2Unidad = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", "MAE_Embalajes", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", Enumerados.G_ENUM_TIPOSDATOS.RELACIONADAS_TEXTO, false, 120, true, false, false, true, "", null, false, null, g_mdl_INTERNO_Filtro_Relacionadas_Modelo_2Unidad));
            
            // This is the only column here passing true in that argument position. Every other
            // column passes false or leaves it out.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_DECIMAL, false, 80, true, false, false, false, "", null, true));

            // Shown as a bool column, for the "price per second unit" setting that the precio
            // column depends on.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", Enumerados.G_ENUM_TIPOSDATOS.BOOL, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_DECIMAL, false, 100, true, false, false, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_DECIMAL, false, 100, true, false, false, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_DECIMAL, false, 100, true, false, false, false, "", null, false));
        }

        /// <summary>
        /// Retorna la lista de registros
        /// </summary>
        /// <returns></returns>
        public override List<object> LISTADO()
        {
            // Registros comes from the base class and is returned without any changes.
            return Registros;
        }
        /// <summary>
        /// Retorna unos datos de la opción, el id del proceso, id de sección y el id de la opción para la seguridad
        /// </summary>
        /// <returns></returns>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // This view uses the order-line option key both for its option details, which carry
            // the security ids, and for the saved configuration name.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
        }
        /// <summary>
        /// Retorna el nombre del listado para el tema de guardar la configuración
        /// </summary>
        /// <returns></returns>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Changing this key stops previously saved layouts for this list from applying.
            return Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA;
        }
        /// <summary>
        /// Retorna la lista de columnas
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Retorna el nombre de la columna por la que queremos que se ordene la información
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Lines are shown in ascending line-number order by default.
            return "numeroLinea";
        }
        /// <summary>
        /// Retorna el tipo de ordenación que queremos, recibe 2 valores el 0 para ascendiente y el 1 para descendiente.
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" sorts ascending.
            return "0";
        }
        /// <summary>
        /// Botón auxiliar 1 que estará situado en la parte derecha del botón liberar, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Returning null hides this button. None of the auxiliary buttons are shown in this
            // view.
            return null;
        }
        /// <summary>
        /// Botón auxiliar 2 que estará situado en la parte derecha del botón auxiliar 1, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar 3 que estará situado en la parte derecha del botón auxiliar 2, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar 4 que estará situado en la parte derecha del botón auxiliar 3, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar 5 que estará situado en la parte derecha del botón auxiliar 4, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar 6 que estará situado en la parte derecha del botón auxiliar 5, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar 7 que estará situado en la parte derecha del botón auxiliar 6, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }
        /// <summary>
        /// Retorna una lista pasando una serie de parámetros para poder seleccionar registros en listados que cargan secundarios.
        /// </summary>
        /// <returns></returns>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // null means no selection of secondary records.
            return null;
        }
        /// <summary>
        /// Método que retorna unos datos para poder paginar desde fuera, el tipo de filtro si es incluyente o excluyente y el nombre de la columna a filtrar
        /// </summary>
        /// <returns></returns>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // null means no filter is applied when paging is driven from outside.
            return null;
        }
        /// <summary>
        /// Retorna un listado de las columnas que necesitamos enviar a mantenimiento
        /// </summary>
        /// <returns></returns>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // null means no column values are sent to maintenance.
            return null;
        }
    }
}
