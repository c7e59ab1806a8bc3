/*
 * Defines the columns and default settings that a purchase invoice listing hands to the base
 * ABS_Listado. The constructor keeps the company id it is given and fills the column dictionary
 * once. The overrides then return that dictionary, the inherited Registros and the option detail
 * found by G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA. They return that same constant as the name
 * for stored configuration, "fecha" with type "1" as the default sort, and null for both the
 * auxiliary button and the secondary selection tree.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Listado de la bolsa de facturas de compra del usuario (opción COM_FACTURACABECERA_AUX_BOLSA).
    /// </summary>
    public class ABS_Listado_COM_FacturasCabecera_AUX_Bolsa : ABS_Listado
    {
        #region Globales
        /// <summary>
        /// Column definitions keyed by column name and filled only by Rellenar_Columnas;
        /// Dictionary.Add throws ArgumentException on a repeated key, so each key may appear only
        /// once.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        /// <summary>
        /// Starts at -1 and is replaced by the constructor argument before any other member of the
        /// instance can run.
        /// </summary>
        long g_lng_idEmpresa = -1;
        #endregion
        #region Contructor
        public ABS_Listado_COM_FacturasCabecera_AUX_Bolsa(long _lng_idEmpresa)
        {
            g_lng_idEmpresa = _lng_idEmpresa;
            // Runs once per instance, so LISTADO_COLUMNAS never hands back an empty dictionary; a
            // second call would throw on the repeated "id" key.
            Rellenar_Columnas();
        }
        #endregion
        #region Metodos generales
        void Rellenar_Columnas()
        {
            // The id column is the only one built with true as first and fifth arguments, and with
            // 0 where the other columns pass 60 to 200.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Lng_IdRegistro, true, 0, false, false, true, false));
            // Delegacion, FormaPago and Empresa are the three Str_Texto_IdRelacionadas columns.
            // They are the only ones with true as tenth argument, and they use the long
            // constructor, passing "", null, false and null and then an
            // INTERNO_Filtro_Relacionadas_Modelo built from six strings.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 100, true, false, true, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado")));
            // True as eighth argument appears only for numeroFactura, numeroFacturaProveedor,
            // fecha, fechaIntroduccion and total.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroFactura", "Nº Factura", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFacturaProveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroFacturaProveedor", "Nº Factura proveedor", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 120, true, true, true, false));
            // The key and the second argument both read "fecha", which is the same string
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, true, false));
            // Matches the fecha column in every argument except its names and false as ninth
            // argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaIntroduccion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaIntroduccion", "Fecha introducción", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 100, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("estado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "estado", "Estado", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 60, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FormaPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FormaPago", "Forma de pago", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 200, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idFormaPago", "MAE_FormasPago", "id", "codigo", "nombre", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 200, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));
            // The six Dec_Dinero columns end with "", null, true; true in that thirteenth position
            // appears in no other column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_retencion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_retencion", "Total retención", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            // total is the only money column with true as both eighth and ninth arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, true, true, false, "", null, true));
        }
        #endregion
        #region Interfaz
        public override List<object> LISTADO()
        {
            // Hands back the inherited Registros; this class does no filtering or sorting of its
            // own.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looked up with the same option constant that NOMBRELISTADO_ALMACENARCONFIGURACION
            // returns, so the option detail and the stored configuration name are one string.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Default sort column, paired with the type string "1" returned by
            // ORDENACION_TIPO_PORDEFECTO.
            return "fecha";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "1";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // This method and LISTADO_ARBOLSECUNDARIOSELECCION both return null instead of a model
            // or a list, so the base receives neither from this listing.
            return null;
        }

        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        #endregion
    }
}
