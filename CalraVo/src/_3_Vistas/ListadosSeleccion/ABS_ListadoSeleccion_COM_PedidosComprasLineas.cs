#region REQUERIDOS

using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;

#endregion REQUERIDOS

namespace CalraVo._3_Vistas.ListadosSeleccion
{
    /// <summary>
    /// Pick-list over purchase order lines. It shows a fixed set of columns keyed by model property
    /// name, sorts by line number ascending, and sets no auxiliary buttons, secondary tree, paging
    /// filters or extra fields for maintenance.
    /// </summary>
    internal class ABS_ListadoSeleccion_COM_PedidosComprasLineas : ABS_ListadoSeleccion
    {
        #region CREACION_DEL_CLASE

        #region EQUIVALENCIA CON EL CODIGO SQL

        // CREATE TABLE[dbo].[COM_PedidosComprasLineas](
        //[id] [int] IDENTITY(1, 1) NOT NULL,
        //[idPedidoCompraLinea_Padre] [int] NULL,
        //--
        //[idPedidoCompra] [int] NOT NULL,
        //[idPedidoCompraLinea_Referenciada] [int] NULL,
        //[idArticulo] [int] NULL,
        //[idEmbalaje] [int] NULL,
        //[segundaUnidad_idEmbalaje] [int] NULL,
        //[idAlmacen] [int] NULL,
        //[idArticuloComponente] [int] NULL,
        //[idTipoCompraVenta] [int] NOT NULL,
        //[EnPromocion] [bit] NULL,
        //[cantidad] [money] NULL,
        //[segundaUnidad_cantidad] [money] NULL,
        //[precio] [money] NULL,
        //[descuentoGeneral] [money] NULL,
        //[PrecioPorSegundaUnidad] [money] NULL,
        //[numeroLinea] [int] NOT NULL,
        //[texto] [nvarchar] (MAX) COLLATE Modern_Spanish_CI_AS NULL,
        ////
        //[Articulo_Codigo] [nvarchar] (MAX) COLLATE Modern_Spanish_CI_AS NULL,
        //[Articulo_Descripcion] [nvarchar] (100) COLLATE Modern_Spanish_CI_AS NULL
        // CONSTRAINT[PK_COM_PedidosComprasLineas]
        // PRIMARY KEY CLUSTERED
        //(
        //	[id] ASC
        //)
        // WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
        // ) ON[PRIMARY]
        //GO

        #endregion EQUIVALENCIA CON EL CODIGO SQL

        #endregion CREACION_DEL_CLASE

        #region FUNCIONES ABSTRACTAS

        //Establece la lista que compone los registros del listado
        //
        //return: Registros
        public override List<object> LISTADO()
        {
            return Registros;
        }

        //Nombre con el que aparecerá el listado en la configuración de usuario
        //
        //return: Nombre
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "G_STR_OPCION_COM_PEDIDOCOMPRALINEA_SoloSeleccion";
        }

        //Método que se encarga de establecer el resto de columnas que no son las generadas por las funciones del LISTADO y del LISTADOESTRUCTURA
        //
        //return:			Lista de columnas
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            #region Variables

            //Columnas
            //Creación de ABSListadoColumnasDatos para cada una de las propiedades del modelo y otras que se añaden aparte
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> outDevuelve = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            #endregion Variables

            #region Columnas del modelo

            #region Id

            // The id column is the only one created with a leading true, and it is given width 0,
            // so the key travels with every row without taking visible space. Each dictionary key
            // must be unique, because Add throws on a repeated key.
            outDevuelve.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.ENTERO,//Atributos obligatorios
                                                                      true, 0, false, false, true, false, "", null));//Atributos opcionales o establecidos por defecto

            #endregion Id

            #region idPedidoCompraLinea_Padre

            // The parent line id is carried at width 0 like id, but with different flags, so the
            // hierarchy can be read without being shown.
            outDevuelve.Add("idPedidoCompraLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idPedidoCompraLinea_Padre", "idPedidoCompraLinea_Padre", G_ENUM_TIPOSDATOS.ENTERO,//Atributos obligatorios
                                                                      true, 0, false, false, false, false, "", null));//Atributos opcionales o establecidos por defecto

            #endregion idPedidoCompraLinea_Padre

            #region EnPromocion

            //Condiciones de color
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> enPromocion_condicionesColores = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // A row is highlighted with the promotion letter and background colours when the
            // EnPromocion value equals "X" under the general equality search type. The BOOLEANO
            // column is expected to render its true state as "X", so a different rendering would
            // stop the highlight from matching.
            INTERNO_ABS_Listado_CondicionesColores_Modelo enPromocionCondicionColor = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion),
                                                                                                                     "X",
                                                                                                                     Colores.G_COLOR_ARTICULOENPROMOCION_LETRA,
                                                                                                                     Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            enPromocion_condicionesColores.Add(enPromocionCondicionColor);

            // This is the only column here whose text argument, "EnPromocion", is not empty, and
            // the only one given colour conditions. The colour list built just above has to be
            // passed at this point for the highlight to apply.
            outDevuelve.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", G_ENUM_TIPOSDATOS.BOOLEANO,//Atributos obligatorios
                                                                      false, 80, true, true, true, false, "EnPromocion", enPromocion_condicionesColores, false, null));//Atributos opcionales o establecidos por defecto

            #endregion EnPromocion

            #region numeroLinea

            // numeroLinea is declared as TEXTO even though the table stores it as int. Because it
            // is also the default sort column, whether the sort is textual or numeric depends on
            // how the base list treats TEXTO.
            outDevuelve.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", G_ENUM_TIPOSDATOS.TEXTO,//Atributos obligatorios
                                                                      false, 60, true, true, true, false, "", null, false, null));//Atributos opcionales o establecidos por defecto

            #endregion numeroLinea

            #region TipoCompraVenta

            //Relacionados, por si se quiere filtrar por ellos
            INTERNO_Filtro_Relacionadas_Modelo tipoCompraVenta_filtroRelacionados = new INTERNO_Filtro_Relacionadas_Modelo("idTipoCompraVenta", //NOMBRECAMPO
                                                                                                                            "GEN_TiposCompraVenta", //TABLA
                                                                                                                            "id", //CAMPOID
                                                                                                                            "codigo", //CAMPOCODIGO
                                                                                                                            "descripcion", //CAMPODESCRIPCION
                                                                                                                            "fechaBorrado");//CAMPOEXPORFECHABORRADO

            // This column looks up idTipoCompraVenta in GEN_TiposCompraVenta through the filter
            // model built above. It shows the description, and rows with fechaBorrado are treated
            // as erased.
            outDevuelve.Add("TipoCompraVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCompraVenta", "Tipo Compra", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 120, true, false, true, true, "", null, false, null, tipoCompraVenta_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion TipoCompraVenta

            #region Articulo_Codigo

            // The article code is a MANTENIMIENTO_RELACIONADO column with no filter model of its
            // own. The article filter is attached to the description column below.
            outDevuelve.Add("Articulo_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Codigo", "Código", G_ENUM_TIPOSDATOS.MANTENIMIENTO_RELACIONADO,//Atributos obligatorios
                                                                      false, 60, true, true, true, false, "", null, false, null));//Atributos opcionales o establecidos por defecto

            #endregion Articulo_Codigo

            #region Articulo_Descripcion

            //Relacionados, por si se quiere filtrar por ellos
            INTERNO_Filtro_Relacionadas_Modelo articuloDescripcion_filtroRelacionados = new INTERNO_Filtro_Relacionadas_Modelo("idArticulo", //NOMBRECAMPO
                                                                                                                            "MAE_Articulos", //TABLA
                                                                                                                            "id", //CAMPOID
                                                                                                                            "codigo", //CAMPOCODIGO
                                                                                                                            "descripcion", //CAMPODESCRIPCION
                                                                                                                            "fechaBorrado");//CAMPOEXPORFECHABORRADO

            // At width 350 the description is the widest column. It filters through idArticulo
            // against MAE_Articulos.
            outDevuelve.Add("Articulo_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Articulo_Descripcion", "Descripción", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 350, true, true, true, true, "", null, false, null, articuloDescripcion_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion Articulo_Descripcion

            #region Embalaje

            //Relacionados, por si se quiere filtrar por ellos
            INTERNO_Filtro_Relacionadas_Modelo embalajePrincipal_filtroRelacionados = new INTERNO_Filtro_Relacionadas_Modelo("idEmbalaje", //NOMBRECAMPO
                                                                                                                        "MAE_Embalajes", //TABLA
                                                                                                                        "id", //CAMPOID
                                                                                                                        "codigo", //CAMPOCODIGO
                                                                                                                        "descripcion", //CAMPODESCRIPCION
                                                                                                                        "fechaBorrado"); //CAMPOEXPORFECHABORRADO

            // EmbalajePrincipal and EmbalajeRelacional both look up MAE_Embalajes. They differ
            // only in the source field, idEmbalaje here and segundaUnidad_idEmbalaje for the
            // relational one.
            outDevuelve.Add("EmbalajePrincipal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajePrincipal", "Embalaje", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 100, true, false, true, true, "", null, false, null, embalajePrincipal_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion Embalaje

            #region Almacén

            //Relacionados, por si se quiere filtrar por ellos
            INTERNO_Filtro_Relacionadas_Modelo almacen_filtroRelacionados = new INTERNO_Filtro_Relacionadas_Modelo("idAlmacen", //NOMBRECAMPO
                                                                                                                    "GEN_Almacenes", //TABLA
                                                                                                                    "id", //CAMPOID
                                                                                                                    "codigo", //CAMPOCODIGO
                                                                                                                    "descripcion", //CAMPODESCRIPCION
                                                                                                                    "fechaBorrado");//CAMPOEXPORFECHABORRADO

            // Almacen is the only relational column with its fifth flag set to false, unlike the
            // other lookups.
            outDevuelve.Add("Almacen", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Almacen", "Almacén", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 250, true, false, false, true, "", null, false, null, almacen_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion Almacén

            #region cantidad

            outDevuelve.Add("cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cantidad", "Cantidad", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 80, true, true, true, false, "", null));//Atributos opcionales o establecidos por defecto

            #endregion cantidad

            #region SegundaUnidadEmbalaje

            //Relacionados, por si se quiere filtrar por ellos
            INTERNO_Filtro_Relacionadas_Modelo segundaUnidadEmbalaje_filtroRelacionados = new INTERNO_Filtro_Relacionadas_Modelo("segundaUnidad_idEmbalaje", //NOMBRECAMPO
                                                                                                                                 "MAE_Embalajes", //TABLA
                                                                                                                                 "id", //CAMPOID
                                                                                                                                 "codigo", //CAMPOCODIGO
                                                                                                                                 "descripcion", //CAMPODESCRIPCION
                                                                                                                                 "fechaBorrado"); //CAMPOEXPORFECHABORRADO

            // The second-unit packaging resolves segundaUnidad_idEmbalaje against the same
            // packaging table as the main packaging.
            outDevuelve.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 120, true, false, true, true, "", null, false, null, segundaUnidadEmbalaje_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion SegundaUnidadEmbalaje

            #region segundaUnidad_cantidad

            // Only this quantity passes a trailing true in the thirteenth argument, whereas the
            // other numeric columns pass false or omit it.
            outDevuelve.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 80, true, true, true, false, "", null, true));//Atributos opcionales o establecidos por defecto

            #endregion segundaUnidad_cantidad

            #region PrecioPorSegundaUnidad

            // The table declares PrecioPorSegundaUnidad as money, but this column shows it as
            // BOOLEANO.
            outDevuelve.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", G_ENUM_TIPOSDATOS.BOOLEANO,//Atributos obligatorios
                                                                      false, 120, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion PrecioPorSegundaUnidad

            #region precio

            outDevuelve.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 100, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion precio

            #region descuentoGeneral

            // The header is "Dto. general" and the key is descuentoGeneral, which matches the
            // column name in this table.
            outDevuelve.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Dto. general", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 100, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion descuentoGeneral

            #region importe

            // importe has no column in the COM_PedidosComprasLineas definition above, so its value
            // must come from the row model rather than straight from the table.
            outDevuelve.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 100, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion importe

            #endregion Columnas del modelo

            return outDevuelve;
        }

        //Nombre de la columna inicial por la que se va a ordenar el listado
        //
        //return: Nombre
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // This must match a key in LISTADO_COLUMNAS, and that key is numeroLinea.
            return "numeroLinea";
        }

        //0 = Directo | 1 = Inverso
        //
        //return: Nombre
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" means direct (ascending) order and "1" means inverse. The value is returned as a
            // string.
            return "0";
        }

        //Iniciar las variables necesarias para el funcionamiento del listado, como los TAGs de las columnas que no tiene asociado un campo de la clase
        //
        //return: Modelo de opción
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Returning null means no extra option detail is configured for this list.
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // A null return for each BOTONAUXILIAR slot means no auxiliary button is shown in that
            // slot.
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        //Arbol secundario que aparece en el listado/selección (nulo si no se quiere visualizar el árbol secundario/Solo Lectura)
        //
        //return: Arbol secundario
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Null means no secondary tree is displayed.
            return null;
        }

        //Filtros persistentes para el paginado
        //
        //return: Lista de Filtros
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Null means no persistent filters apply while paging.
            return null;
        }

        //Campos que existen en el modelo del que se va a exportar y que no corresponden a las posiciones del vector de String que se envío.
        //Es decir, es necesario enviar a mantenimiento que con los campos que viene de forma normal ya no son suficientes y se deben indicar los nombre de los campos para recuperarlos desde el modelo
        //de entidad. NOTA: Si se envía el campo id siempre se enviará y se actualizará
        //
        //return: Lista de Filtros
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Null means only the normal row fields are sent to maintenance, with no extra model
            // fields.
            return null;
        }

        #endregion FUNCIONES ABSTRACTAS
    }
}
