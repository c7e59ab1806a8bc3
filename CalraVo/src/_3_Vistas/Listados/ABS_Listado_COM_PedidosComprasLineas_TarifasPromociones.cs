using Selsaro_Aplicacion.General;
using System.Collections.Generic;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// List view of the price lists and promotions applied to one purchase order line. The columns
    /// are built once, in the constructor, and the same dictionary is handed out on every call to
    /// LISTADO_COLUMNAS.
    /// </summary>
    public class ABS_Listado_COM_PedidosComprasLineas_TarifasPromociones : ABS_Listado
    {
        /// <summary>
        /// Keyed by column name. The keys must be unique because Dictionary.Add throws on a
        /// duplicate key, so a repeated column name stops the view from being built.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();


        // CONSTRUCTOR DE LA CLASE PARA PODER HEREDAR
        public ABS_Listado_COM_PedidosComprasLineas_TarifasPromociones() 
        {
            // Must run in the constructor so the column dictionary is filled before the base list
            // asks for LISTADO_COLUMNAS.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Este método se encarga de añadir de la clase INTERNO_ABS_Listado_ColumnasDatos_Modelo
        /// Cada columna que se pondrá en el listado
        /// </summary>
        void Rellenar_Columnas()
        {
            // Replaces the dictionary from the field initializer, so calling this again starts
            // from an empty set of columns instead of failing on duplicate keys.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // The "Id" key is capitalised here, while the sibling order-lines view uses "id". Keep
            // each key matching the name its own data source uses.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "Id", "id", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_ENTERO, true, 0, false, false, true, false, "", null));
            // "Orden" is also the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO. Renaming this key means changing that method
            // too.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Orden", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Orden", "Orden", Enumerados.G_ENUM_TIPOSDATOS.TEXTO_NUMERICO, false, 100, true, true, true, false, "", null, false));

            // Fixed list of choices for the type column's filter. MULTISELECCION false allows only
            // one type at a time.
            INTERNO_Filtro_Opciones_Modelo g_mdl_Filtros_Opciones_Modelo = new INTERNO_Filtro_Opciones_Modelo
            {
                MULTISELECCION = false,
                LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>(),
                TIPO = 1
            };
            // The same description text is used as both the value and the shown label. The filter
            // therefore matches on the literal text held in TarifaPromocion_Tipo_Texto.
            g_mdl_Filtros_Opciones_Modelo.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_TARIFA_DESCRIPCION));
            g_mdl_Filtros_Opciones_Modelo.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION, Variables.G_STR_TIPO_TARIFAPROMOCION_PROMOCIONES_DESCRIPCION));

            // The type column takes its filter options from the fixed model built above rather
            // than from a related table.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Tipo_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Tipo_Texto", "Tipo", Enumerados.G_ENUM_TIPOSDATOS.AUTORELACIONADAS_TEXTO, false, 150, true, true, true, false, "", null, false, g_mdl_Filtros_Opciones_Modelo));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 80, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TarifaPromocion_Descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TarifaPromocion_Descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, true, false, "", null, false));


            // Text colour rules for the active/inactive column. Each rule applies an equality
            // match against its literal value.
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo = new List<INTERNO_ABS_Listado_CondicionesColores_Modelo>();

            // Rows whose Desactivado_Texto equals "V" are drawn in the "correct" text colour.
            g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(
                new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion),
                "V",
                Colores.G_COLOR_LETRA_CORRECTO,
                Colores.G_COLOR_LETRA_CORRECTO,
                false,
                Fuentes.G_FONT_SIGMAERP));

            // Rows whose Desactivado_Texto equals "X" are drawn in the "incorrect" text colour.
            // Any other value gets neither rule.
            g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo.Add(new INTERNO_ABS_Listado_CondicionesColores_Modelo(
                new INTERNO_CodigoDescripcion_Modelo(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo, Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Descripcion),
                "X",
                Colores.G_COLOR_LETRA_INCORRECTO,
                Colores.G_COLOR_LETRA_INCORRECTO,
                false,
                Fuentes.G_FONT_SIGMAERP));

            // The colour rules are evaluated against the column named in this argument, which here
            // is the column itself.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Desactivado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Desactivado_Texto", "Act/Desact", Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 80, true, true, true, false, "Desactivado_Texto", g_lst_INTERNO_ABS_Listado_CondicionesColores_Modelo, false));
        }

        /// <summary>
        /// Retorna la lista de registros
        /// </summary>
        /// <returns></returns>
        public override List<object> LISTADO()
        {
            // Registros comes from the base class. This view adds no filtering or transformation
            // of its own.
            return Registros;
        }
        /// <summary>
        /// Retorna unos datos de la opción, el id del proceso, id de sección y el id de la opción para la seguridad
        /// </summary>
        /// <returns></returns>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The option key links this view to its option details, which carry the ids used for
            // the security check. It must match the key used in
            // NOMBRELISTADO_ALMACENARCONFIGURACION.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES);
        }
        /// <summary>
        /// Retorna el nombre del listado para el tema de guardar la configuración
        /// </summary>
        /// <returns></returns>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // The same option key is used to store the saved layout. Changing it makes previously
            // saved configurations stop applying.
            return Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES;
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
            // Must name an existing key in the column dictionary.
            return "Orden";
        }
        /// <summary>
        /// Retorna el tipo de ordenación que queremos, recibe 2 valores el 0 para ascendiente y el 1 para descendiente.
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" sorts ascending and "1" sorts descending.
            return "0";
        }
        /// <summary>
        /// Botón auxiliar 1 que estará situado en la parte derecha del botón liberar, retornar null para no visualizar ningún botón auxiliar
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Returning null hides this button. All seven auxiliary buttons are hidden in this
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
            // null means the view offers no selection of secondary records.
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
