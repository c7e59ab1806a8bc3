/*
 * Describes a selectable listing of supplier records for the abstract ABS_Listado base: the
 * constructor fills one dictionary with 32 column definitions, headed by a "Seleccionar" checkbox
 * column, and LISTADO_COLUMNAS hands that same dictionary out. The rows come from the base class's
 * Registros through LISTADO. The option details, the key for saving configuration and the default
 * sort column and type are derived from the supplier option constant or fixed strings. Every
 * auxiliary button slot, the secondary selection tree, the paging filter and the maintenance field
 * list return null rather than a value or an empty list.
 */
using System;
using System.Collections.Generic;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar : ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by column name; in every entry the key equals the second
        /// constructor argument. The initializer runs before the base constructor, so the
        /// dictionary already exists (though still empty) if the base constructor reaches
        /// LISTADO_COLUMNAS before Rellenar_Columnas has run. It is filled once per instance, and
        /// LISTADO_COLUMNAS returns this same object, so changes made through that reference change
        /// this instance's columns.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// base() runs first, then Rellenar_Columnas, so the columns are only complete once this
        /// constructor finishes. Calling Rellenar_Columnas a second time on the same instance would
        /// throw, because Dictionary.Add rejects keys that are already present.
        /// </summary>
        public ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_ASeleccionar(): base()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Adds the 32 columns with Dictionary.Add, so a repeated key, for example a second
        /// "email", throws ArgumentException during construction instead of replacing the earlier
        /// entry. Any column referred to elsewhere by name, such as the default sort column
        /// "razonSocial", has to appear here under that exact key.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // The selection column is the only one typed CheckBox and the only call that passes a
            // thirteenth argument (true); every other entry passes twelve. Its seventh to ninth
            // flags are true, true, true, a pattern shared only with "codigo" and "razonSocial".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Seleccionar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "Seleccionar",               "Sel.",                       Enumerados.G_ENUM_TIPOSDATOS.CheckBox,    false,    50,             true,               true,                   true,                  false,                       "",                                                                                           null,           true)); 
            // "id" is the only entry whose first and fifth arguments are true, and the only one
            // whose numeric argument is 0 rather than 50, 90, 100 or 250. It is also the only one
            // with false, false, true in the seventh to ninth flag positions.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true,   "id",               "id",                         Enumerados.G_ENUM_TIPOSDATOS.Int32,       true,     0,             false,               false,                   true,                  false,                       "",                                                                                           null));
            // "codigo" and the following "razonSocial" repeat the true, true, true flag pattern of
            // the selection column. From "nombreComercial" onward every entry uses true, false,
            // false in those positions.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,"codigo",               "Código",                     Enumerados.G_ENUM_TIPOSDATOS.String,      false,    90,             true,               true,                   true,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("razonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "razonSocial",          "Razon Social",               Enumerados.G_ENUM_TIPOSDATOS.String,      false,    250,            true,               true,                   true,                  false,                       "",                                                                                           null));
            // The plain text fields run through "observaciones" and all use the String data type
            // with the same flag pattern. They differ only in key, caption and the numeric
            // argument (250 here, 90 or 100 for most of the others).
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "nombreComercial",      "Nombre Comercial",           Enumerados.G_ENUM_TIPOSDATOS.String,      false,    250,            true,              false,                   false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cif", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,"cif",                    "Cif",                        Enumerados.G_ENUM_TIPOSDATOS.String,      false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "telefono1",            "Telefono1",                  Enumerados.G_ENUM_TIPOSDATOS.String,      false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono2", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,  "telefono2",            "Telefono2",                  Enumerados.G_ENUM_TIPOSDATOS.String,      false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fax", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,"fax",                      "Fax",                        Enumerados.G_ENUM_TIPOSDATOS.String,      false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("email", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "email",                "Email",                      Enumerados.G_ENUM_TIPOSDATOS.String,      false,    100,            true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("web", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "web",                  "Web",                        Enumerados.G_ENUM_TIPOSDATOS.String,      false,    100,            true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("registroMercantil", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "registroMercantil",    "Registro Mercantil",        Enumerados.G_ENUM_TIPOSDATOS.String,      false,    100,            true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,    "observaciones",       "Observaciones",              Enumerados.G_ENUM_TIPOSDATOS.String,      false,    250,            true,               false,                   false,                  false,                       "",                                                                                           null));
            // "riesgo" and the three discount columns that follow are the only Decimal columns in
            // the listing.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("riesgo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,"riesgo",                  "Riesgo",                     Enumerados.G_ENUM_TIPOSDATOS.Decimal,     false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "descuentoProntoPago",    "Descuento Pronto Pago",        Enumerados.G_ENUM_TIPOSDATOS.Decimal,      false,    90,      true,           false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "descuentoGeneral",        "Descuento General",        Enumerados.G_ENUM_TIPOSDATOS.Decimal,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "descuentoFinalFactura",        "Descuento final factura",        Enumerados.G_ENUM_TIPOSDATOS.Decimal,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            // This block of Bool columns runs through "papelPreImpreso", and every entry in it
            // passes the same flags and the numeric argument 90.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acogidoACriterioCaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "acogidoACriterioCaja",        "Acogido a criterio de caja",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("noDeclararEnInformativas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "noDeclararEnInformativas",        "No declarar en informativas",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acreedorArrendamiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "acreedorArrendamiento",        "Acreedor arrendamiento",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorAcreedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "proveedorAcreedor",        "Proveedor Acreedor",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorInterno", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "proveedorInterno",        "Proveedor Interno",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("operadorAduanas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "operadorAduanas",        "Operador aduanas",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cancelarPedidosNoCompletados", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "cancelarPedidosNoCompletados",        "Cancelar Pedidos No Completados",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("imprimirTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "imprimirTrazabilidad",        "Imprimir Trazabilidad",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("papelPreImpreso", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "papelPreImpreso",        "Papel Preimpreso",        Enumerados.G_ENUM_TIPOSDATOS.Bool,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            // Unlike the Bool entries around it, this column is declared with the String data
            // type.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cargarEnTerminalyTeleVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "cargarEnTerminalyTeleVenta",        "Cargar Terminal y TeleVenta",        Enumerados.G_ENUM_TIPOSDATOS.String,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            // The three print-line columns are the only Int16 columns in the listing.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasTotalesImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "lineasTotalesImpresion",        "Lineas Totales de Impresion",        Enumerados.G_ENUM_TIPOSDATOS.Int16,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnCabeceraImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "lineasEnCabeceraImpresion",        "Lineas en Cabecera de Impresión",        Enumerados.G_ENUM_TIPOSDATOS.Int16,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnPieImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "lineasEnPieImpresion",        "Lineas de Impresion",        Enumerados.G_ENUM_TIPOSDATOS.Int16,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            // "fechaAlta" and "fechaBaja" are the only DateTime columns, and they close the set at
            // 32 entries.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "fechaAlta",        "Fecha Alta",        Enumerados.G_ENUM_TIPOSDATOS.DateTime,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaBaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,   "fechaBaja",        "Fecha Baja",        Enumerados.G_ENUM_TIPOSDATOS.DateTime,         false,    90,             true,               false,                  false,                  false,                       "",                                                                                           null));
        }

        /// <summary>
        /// Adds no rows of its own and returns the Registros collection held by the base class, so
        /// what is listed depends entirely on what the base has loaded at the time of the call.
        /// </summary>
        public override List<Object> LISTADO()
        {
            return base.Registros;
        }

        /// <summary>
        /// Looks up the option details for the supplier option through
        /// Datos_Generales.PRV_Opciones_Buscar_Detalles, passing
        /// Variables.G_STR_OPCION_MAE_PROVEEDOR. Nothing is cached here: every call repeats the
        /// lookup.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_MAE_PROVEEDOR);
        }

        /// <summary>
        /// The key is the supplier option constant with the fixed suffix
        /// "_P_PedidoCompraCabecera_Procesos" appended; for an option value "OPC" the result would
        /// be "OPC_P_PedidoCompraCabecera_Procesos". Changing either part produces a different key
        /// from the one used before.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            //esto es necesario que contenga la dependencia\Tabla
            return Variables.G_STR_OPCION_MAE_PROVEEDOR + "_P_PedidoCompraCabecera_Procesos";
        }

        /// <summary>
        /// Returns the live dictionary filled in the constructor, not a copy.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas; "razonSocial" is the entry added at the
        /// fourth position.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "razonSocial";
        }

        /// <summary>
        /// Returned as the string "0", not as a number or an enumeration value.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven auxiliary button overrides, slots 1 to 7, return null, so this listing
        /// supplies no button model for any of them.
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
        /// Returns null rather than an empty list, so anything iterating the result has to check
        /// for null first.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returns null instead of a list of paging filter models, so there are no filter entries
        /// for paged loading.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this listing names no fields to send on to a maintenance view.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }


    }
}
