/*
 * Internal ABS_ListadoSeleccion subclass that returns the inherited Registros as its rows and
 * stores its configuration under a fixed option key. It declares two columns, "id" and
 * "codigoArticuloProveedor", and sorts by the second by default. Every other hook returns null:
 * option details, the seven auxiliary buttons, the secondary selection tree, the paging filters
 * and the fields sent to maintenance. No member keeps state of its own, so results depend only on
 * Registros.
 */
using Selsaro_Aplicacion.General;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.ListadosSeleccion
{
    class ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor : ABS_ListadoSeleccion
    {
        /// <summary>
        /// Returns the inherited list itself rather than a copy, so changes a caller makes to it
        /// are made to Registros.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR_SoloSeleccion";
        }
        /// <summary>
        /// Each call builds a new dictionary keyed by column name, and each key equals the
        /// constructor's second argument. Adding a duplicate key would make Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> columnas = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // The id column differs from the other column in its first and fifth flags (true), its
            // explicit INT data type and a width argument of 0.
            columnas.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, false, false, "", null));
            // The data type here is default(G_ENUM_TIPOSDATOS), the enum's zero value. The width
            // argument is 350, and three of the following flags are true.
            columnas.Add("codigoArticuloProveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigoArticuloProveedor", "Código artículo proveedor", default(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS), false, 350, true, true, true, false, "", null));
            return columnas;
        }
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a key in LISTADO_COLUMNAS; it names the only column that is not "id".
            return "codigoArticuloProveedor";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Returned as a string, not a number or enum value.
            return "0";
        }
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return null;
        }
        /// <summary>
        /// BOTONAUXILIAR_1 through BOTONAUXILIAR_7 all return null, so this list declares no
        /// auxiliary buttons.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        public override List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        /// <summary>
        /// Returns null, not an empty list, so callers of this hook get null here.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
