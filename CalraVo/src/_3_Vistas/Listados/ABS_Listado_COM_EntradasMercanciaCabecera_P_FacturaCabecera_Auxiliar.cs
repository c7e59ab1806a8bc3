using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// ** Este listado corresponde a la opción del panel general del listado de compras con los campos:
    /// <para>numeroDocumento, fecha, fechaAlbaran, descripcion, referencia y los totales</para>
    /// <para>Esta lista viene relacionada con entrada mercancía cabecera</para>
    /// </summary>
    public class ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar : ABS_Listado
    {
        /// <summary>
        /// Valores generales correspondientes a este listado y validos para toda la ABSTRACTA
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keyed by column name; the keys must match the field names of the records, and each key
        /// may be added only once, since Dictionary.Add throws on a duplicate key.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        // ************************************************************************************************************************
        /// <summary>
        /// Constructor del listado
        /// </summary>
        // ************************************************************************************************************************
        public ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // The columns are filled in the constructor, so LISTADO_COLUMNAS already returns the
            // full set as soon as the object exists.
            Rellenar_Columnas();
        }
        /// <summary>
        /// Método general para rellenar las columnas
        /// </summary>
        private void Rellenar_Columnas()
        {
            // The id column is the only one built with true as the first argument and a width of
            // 0, while every visible column gets a positive width.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id",
                Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, "", null));
            // This key must stay equal to the value returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, otherwise the default sort names a column that
            // does not exist here.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento",
               Enumerados.G_ENUM_TIPOSDATOS.INT, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha almacen",
                Enumerados.G_ENUM_TIPOSDATOS.DATETIME, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlbaran", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlbaran", "Fecha del albaran",
                Enumerados.G_ENUM_TIPOSDATOS.DATETIME, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción",
                Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia",
                Enumerados.G_ENUM_TIPOSDATOS.TEXTO, false, 200, true, false, false, false, "", null));
            // The money columns pass one more trailing argument (true) than the other columns; it
            // is set on every DECIMAL column and on no other.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, true, true, false, "", null, true));
            // The two discount columns are given 130 instead of 100, the only columns with that
            // width.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, true, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total",
                Enumerados.G_ENUM_TIPOSDATOS.DECIMAL, false, 100, true, true, true, false, "", null, true));
        }
        /// <summary>
        /// Método obligatorio de lista
        /// </summary>
        /// <returns></returns>
        public override List<object> LISTADO()
        {
            // Returns the records held by the base class unchanged; this list adds no filtering of
            // its own.
            return base.Registros;
        }
        /// <summary>
        /// Método obligatorio de opción
        /// </summary>
        /// <returns></returns>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The option details come from the goods-received header option, so this auxiliary
            // list takes its option data from the same entry as the main goods-received list.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA);
        }
        /// <summary>
        /// Nombre con el que vamos a guardar nuestros datos en el listado. DEBE SER ÚNICO PARA CADA LISTADO
        /// </summary>
        /// <returns></returns>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // The returned key must differ from every other list's key, so the suffix separates
            // this auxiliary list's saved layout from the main goods-received list that shares the
            // same option constant.
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA + "_P_FacturaCabecera_Auxiliar";
        }
        /// <summary>
        /// Método de listado de columnas
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Método obligatorio. Nos devuelve el nombre de la columna por la cual se va a ordenar
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key added in Rellenar_Columnas.
            return "numeroDocumento";
        }
        /// <summary>
        /// Método obligatorio. Nos devuelve si el tipo de ordenación de la columna
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Sort direction is passed as the text "0", not as a number or enum.
            return "0";
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Null means the first auxiliary button is not shown; the same applies to the other
            // six button methods.
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        /// <summary>
        /// Botón auxiliar
        /// </summary>
        /// <returns></returns>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }
        /// <summary>
        /// Si en algún listado queremos poner un árbol con más opciones de búsqueda, nos montaremos esta
        /// opción y nos devolverá una lista de este modelo
        /// </summary>
        /// <returns></returns>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Null means this list shows no secondary selection tree.
            return null;
        }
        /// <summary>Devolverá la incorporación de filtros que se harán en el listado casi en tiempo real para facilitar
        /// las búsquedas, por la cantidad de registros dentro de las tablas de la cabecera
        /// En caso de no agregar nada en el método, deberá mantenerlo par realizar la ejecución sin estos filtros por defecto. 
        /// IMPORTANTE: EN el campo Campo Devolver el id de este método debe de corresponderse con el nombre de la columna en el método que se corresponda 
        /// con el Listado_Columnas</summary>
        /// <returns></returns>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // Null means paging runs without the default quick filters; the summary above requires
            // the method to stay even when it adds nothing.
            return null;
        }
        /// <summary>
        /// Campos que se envían al mantenimiento
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Null means no fields are passed on to the maintenance form.
            return null;
        }
    }
}
