/*
 * Builds the column layout and fixed settings that a shared listing base class reads when it shows
 * supplier records. The constructor fills one dictionary with column models keyed by field name.
 * The overrides then hand back that dictionary, the inherited rows, an option lookup, a
 * configuration storage name and a default sort. Every other hook returns null. The columns exist
 * only after the constructor has run, so any override that reads them depends on construction
 * having finished first.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// The base class calls these overrides. All state here is the column dictionary, which is
    /// filled once per instance and never cleared or rebuilt.
    /// </summary>
    public class ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados: ABS_Listado
    {
        /// <summary>
        /// Maps each field name to its column model. The same instance is returned by
        /// LISTADO_COLUMNAS, so a caller that changes it also changes this listing's columns.
        /// </summary>
        Dictionary<string,  INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// Fills the columns right away, so LISTADO_COLUMNAS never sees an empty dictionary after
        /// construction.
        /// </summary>
        public ABS_Listado_MAE_Proveedores_P_PedidoCompraCabecera_Procesos_Seleccionados()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key. Adding a key that is already
        /// present here would therefore make the constructor itself fail, not replace the entry.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Only this entry passes true as the first argument. It also has its own trailing flag
            // pattern (true, 0, false, false, true), unlike every other column, and is typed
            // EnteroLargo.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.EnteroLargo,true,0,false,false,true));
            // Uses the shortest overload, giving only the flag, key, text and type, so all later
            // arguments take the model's defaults.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.Texto));
            // Passes a fifth and sixth argument but leaves the last three to the model's defaults.
            // This is the column that ORDENACION_NOMBRECOLUMNA_PORDEFECTO names, so the key must
            // stay exactly "razonSocial".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("razonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "razonSocial", "Razon Social", Enumerados.G_ENUM_TIPOSDATOS.Texto,false, 250));
            // From here on, every entry passes all nine arguments with false in fifth place and
            // the trailing flags true, false, false. Only the number (250, 90 or 100) and the data
            // type change between them.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "nombreComercial", "Nombre Comercial", Enumerados.G_ENUM_TIPOSDATOS.Texto,false, 250,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cif", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cif", "Cif", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono1", "Telefono1", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono2", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono2", "Telefono2", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fax", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fax", "Fax", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("email", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "email", "Email", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,100,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("web", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "web", "Web", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,100,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("registroMercantil", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "registroMercantil", "Registro Mercantil", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 100,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,250,true,false,false));
            // These four columns use the Decimal type; their other arguments match the text
            // columns that use 90.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("riesgo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "riesgo", "Riesgo", Enumerados.G_ENUM_TIPOSDATOS.Decimal,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Descuento Pronto Pago", Enumerados.G_ENUM_TIPOSDATOS.Decimal,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Descuento General", Enumerados.G_ENUM_TIPOSDATOS.Decimal,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Descuento final factura", Enumerados.G_ENUM_TIPOSDATOS.Decimal,false,90,true,false,false));
            // Booleano columns start here; apart from the type, their arguments are the same as
            // the other 90 columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acogidoACriterioCaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acogidoACriterioCaja", "Acogido a criterio de caja", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("noDeclararEnInformativas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "noDeclararEnInformativas", "No declarar en informativas", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acreedorArrendamiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acreedorArrendamiento", "Acreedor arrendamiento", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorAcreedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorAcreedor", "Proveedor Acreedor", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorInterno", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorInterno", "Proveedor Interno", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("operadorAduanas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "operadorAduanas", "Operador aduanas", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cancelarPedidosNoCompletados", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cancelarPedidosNoCompletados", "Cancelar Pedidos No Completados", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("imprimirTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "imprimirTrazabilidad", "Imprimir Trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("papelPreImpreso", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "papelPreImpreso", "Papel Preimpreso", Enumerados.G_ENUM_TIPOSDATOS.Booleano,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cargarEnTerminalyTeleVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cargarEnTerminalyTeleVenta", "Cargar Terminal y TeleVenta", Enumerados.G_ENUM_TIPOSDATOS.Texto,false,90,true,false,false));
            // Three Entero columns follow, before the two Fecha columns that end the list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasTotalesImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasTotalesImpresion", "Lineas Totales de Impresion", Enumerados.G_ENUM_TIPOSDATOS.Entero,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnCabeceraImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnCabeceraImpresion", "Lineas en Cabecera de Impresión", Enumerados.G_ENUM_TIPOSDATOS.Entero,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnPieImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnPieImpresion", "Lineas de Impresion", Enumerados.G_ENUM_TIPOSDATOS.Entero,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlta", "Fecha Alta", Enumerados.G_ENUM_TIPOSDATOS.Fecha,false,90,true,false,false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaBaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaBaja", "Fecha Baja", Enumerados.G_ENUM_TIPOSDATOS.Fecha,false,90,true,false,false));
        }

        /// <summary>
        /// Returns the inherited Registros list as is, with no filtering or sorting here. It is the
        /// same list object, not a copy.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Fetches the option details every time it is called by passing the supplier option
        /// identifier to Datos_Generales. Nothing is cached in this class.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_MAE_PROVEEDOR);
        }

        /// <summary>
        /// Joins the supplier option identifier and a fixed suffix. For an identifier V the name is
        /// V followed by "_P_PedidoCompraCabecera_Procesos". A stored configuration saved under
        /// this name is therefore tied to that exact text.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_MAE_PROVEEDOR + "_P_PedidoCompraCabecera_Procesos";
        }

        /// <summary>
        /// Hands out the field itself rather than a copy, so this listing and the caller share
        /// every later change.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// The returned name must match a dictionary key; "razonSocial" is added in
        /// Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "razonSocial";
        }

        /// <summary>
        /// Returns the sort type as the text "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Like BOTONAUXILIAR_2 to BOTONAUXILIAR_7 below, this returns null instead of a button
        /// model.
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
        /// Returns null rather than an empty list, so a caller that enumerates the result without
        /// checking would throw.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Supplies no paging filter models; the result is null, not an empty list.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Names no fields for the base class to pass on; the result is null.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
