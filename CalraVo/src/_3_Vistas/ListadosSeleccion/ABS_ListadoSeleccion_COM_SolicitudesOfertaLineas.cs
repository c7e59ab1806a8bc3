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
    /// Pick-list over quote request lines. It uses the same column layout as the purchase order
    /// lines list, but keys its parent id and discount by this table's own names.
    /// </summary>
    public class ABS_ListadoSeleccion_COM_SolicitudesOfertaLineas : ABS_ListadoSeleccion
    {
        #region CREACION_DEL_CLASE

        #region EQUIVALENCIA CON EL CODIGO SQL

        // CREATE TABLE[dbo].[COM_SolicitudesOfertaLineas](
        //[id] [int] IDENTITY(1, 1) NOT NULL,
        //[idSolicitudOfertaLinea_Padre] [int] NULL,
        //--
        //[idSolicitudOferta] [int] NOT NULL,
        //[idArticulo] [int] NULL,
        //[idEmbalaje] [int] NULL,
        //[segundaUnidad_idEmbalaje] [int] NULL,
        //[idAlmacen] [int] NULL,
        //[idArticuloComponente] [int] NULL,
        //[EnPromocion] [bit] NULL,
        //[numeroLinea] [int] NULL,
        //[texto] [nvarchar] (MAX) COLLATE Modern_Spanish_CI_AS NULL,
        //[cantidad] [money] NULL,
        //[segundaUnidad_cantidad] [money] NULL,
        //[PrecioPorSegundaUnidad] [money] NULL,
        //[precio] [money] NULL,
        //[Descuento] [money] NULL,
        //[importe] [money] NULL,
        ////
        //[Articulo_Codigo] [nvarchar] (MAX) COLLATE Modern_Spanish_CI_AS NULL,
        //[Articulo_Descripcion] [nvarchar] (100) COLLATE Modern_Spanish_CI_AS NULL,
        // CONSTRAINT[PK_COM_SolicitudesOfertaLineas]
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
            return "G_STR_OPCION_COM_SOLICITUDOFERTALINEA_SoloSeleccion";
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

            // The id is the single column flagged with a leading true, at width 0, so it stays
            // hidden but is always present. Keys must be unique, because Add throws on a
            // duplicate.
            outDevuelve.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.ENTERO,//Atributos obligatorios
                                                                      true, 0, false, false, true, false, "", null));//Atributos opcionales o establecidos por defecto

            #endregion Id

            #region idSolicitudOfertaLinea_Padre

            // The parent line id is hidden at width 0. Its key is idSolicitudOfertaLinea_Padre,
            // matching this table's column name.
            outDevuelve.Add("idSolicitudOfertaLinea_Padre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idSolicitudOfertaLinea_Padre", "idSolicitudOfertaLinea_Padre", G_ENUM_TIPOSDATOS.ENTERO,//Atributos obligatorios
                                                                      true, 0, false, false, false, false, "", null));//Atributos opcionales o establecidos por defecto

            #endregion idSolicitudOfertaLinea_Padre

            #region EnPromocion

            //Condiciones de color
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> enPromocion_condicionesColores = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();
            // Promoted lines are highlighted when EnPromocion equals "X" under the general
            // equality search type, using the article-in-promotion letter and background colours.
            INTERNO_ABS_Listado_CondicionesColores_Modelo enPromocionCondicionColor = new INTERNO_ABS_Listado_CondicionesColores_Modelo(new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion),
                                                                                                                     "X",
                                                                                                                     Colores.G_COLOR_ARTICULOENPROMOCION_LETRA,
                                                                                                                     Colores.G_COLOR_ARTICULOENPROMOCION_FONDO);
            enPromocion_condicionesColores.Add(enPromocionCondicionColor);

            // This column passes "EnPromocion" as its text argument along with the colour list
            // built above. Dropping either would remove the highlight.
            outDevuelve.Add("EnPromocion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EnPromocion", "En Promoción", G_ENUM_TIPOSDATOS.BOOLEANO,//Atributos obligatorios
                                                                      false, 80, true, true, true, false, "EnPromocion", enPromocion_condicionesColores, false, null));//Atributos opcionales o establecidos por defecto

            #endregion EnPromocion

            #region numeroLinea

            // Here numeroLinea is nullable int in the table but declared TEXTO, and it is the
            // default sort column. Rows with no line number therefore fall wherever the base list
            // places empty text.
            outDevuelve.Add("numeroLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroLinea", "Nº linea", G_ENUM_TIPOSDATOS.TEXTO,//Atributos obligatorios
                                                                      false, 60, true, true, true, false, "", null, false, null));//Atributos opcionales o establecidos por defecto

            #endregion numeroLinea

            #region Articulo_Codigo

            // The code column has no filter model of its own. Filtering by article goes through
            // the description column.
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

            // The description filters through idArticulo against MAE_Articulos, with fechaBorrado
            // marking erased articles.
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

            // This column and EmbalajeRelacional share MAE_Embalajes but read different source
            // fields: idEmbalaje here and segundaUnidad_idEmbalaje there.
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

            // Unlike the other lookups, Almacen passes false in its fifth flag.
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

            // The second-unit packaging resolves segundaUnidad_idEmbalaje against the packaging
            // table.
            outDevuelve.Add("EmbalajeRelacional", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EmbalajeRelacional", "Embalaje Relacional", G_ENUM_TIPOSDATOS.LISTADOVERTICAL,//Atributos obligatroios
                                                                      false, 120, true, false, true, true, "", null, false, null, segundaUnidadEmbalaje_filtroRelacionados));//Atributos opcionales o establecidos por defecto

            #endregion SegundaUnidadEmbalaje

            #region segundaUnidad_cantidad

            // Only this quantity passes true as the thirteenth argument.
            outDevuelve.Add("segundaUnidad_cantidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "segundaUnidad_cantidad", "2º Unidad", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 80, true, true, true, false, "", null, true));//Atributos opcionales o establecidos por defecto

            #endregion segundaUnidad_cantidad

            #region PrecioPorSegundaUnidad

            // The table stores PrecioPorSegundaUnidad as money, but it is shown as BOOLEANO.
            outDevuelve.Add("PrecioPorSegundaUnidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PrecioPorSegundaUnidad", "Precio por 2º Unidad", G_ENUM_TIPOSDATOS.BOOLEANO,//Atributos obligatorios
                                                                      false, 120, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion PrecioPorSegundaUnidad

            #region precio

            outDevuelve.Add("precio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "precio", "Precio", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 100, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion precio

            #region Descuento

            // The key is Descuento, matching this table's column name, while the header stays
            // "Dto. general" to look the same as the purchase order list.
            outDevuelve.Add("Descuento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuento", "Dto. general", G_ENUM_TIPOSDATOS.DECIMAL,//Atributos obligatorios
                                                                      false, 100, true, false, true, false, "", null, false));//Atributos opcionales o establecidos por defecto

            #endregion Descuento

            #region importe

            // importe is a real column in COM_SolicitudesOfertaLineas, so its value comes straight
            // from the line.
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
            // This must stay equal to the numeroLinea key defined in LISTADO_COLUMNAS.
            return "numeroLinea";
        }

        //0 = Directo | 1 = Inverso
        //
        //return: Nombre
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" means ascending (direct) order and "1" means inverse.
            return "0";
        }

        //Iniciar las variables necesarias para el funcionamiento del listado, como los TAGs de las columnas que no tiene asociado un campo de la clase
        //
        //return: Modelo de opción
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Null means no option detail is configured.
            return null;
        }

        //Iniciar BOTÓN que aparecerá en el listado y con qué secuencia de enlaces
        //
        //return: Propiedades del botón
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Each null BOTONAUXILIAR return leaves that button slot empty.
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
            // Null hides the secondary tree.
            return null;
        }

        //Filtros persistentes para el paginado
        //
        //return: Lista de Filtros
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Null means no filter persists across pages.
            return null;
        }

        //Campos que existen en el modelo del que se va a exportar y que no corresponden a las posiciones del vector de String que se envío.
        //Es decir, es necesario enviar a mantenimiento que con los campos que viene de forma normal ya no son suficientes y se deben indicar los nombre de los campos para recuperarlos desde el modelo
        //de entidad. NOTA: Si se envía el campo id siempre se enviará y se actualizará
        //
        //return: Lista de Filtros
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Null means nothing beyond the normal row fields is sent to maintenance.
            return null;
        }

        #endregion FUNCIONES ABSTRACTAS
    }
}
