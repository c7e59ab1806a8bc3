/*
 * Sets up a selectable list of suppliers for a quotation-request header process, built on the
 * ABS_Listado framework. The constructor fills one fixed column dictionary, which later calls to
 * LISTADO_COLUMNAS hand out as is. The rows come from the base class's Registros, and the option
 * details come from the supplier option constant. That same constant, with a suffix, names the
 * stored layout configuration. The extra buttons, secondary tree, paging filters and fields sent
 * to maintenance are all switched off by returning null.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;

/// REGION PARA LAS IMPORTACIONES
/// APLICACION
using Selsaro_Aplicacion.General;
///

/// FIN REGION PARA LAS IMPORTACIONES

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Only overrides are declared here; loading rows into Registros and drawing the grid are left
    /// to the ABS_Listado base and its callers.
    /// </summary>
    public class ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar : ABS_Listado
    {
        #region VARIABLES PARA EL LISTADO. SOLO EXISTE UN LISTADO CONFIGURADO POR PANTALLA, SOLO UNA CONFIGURACION DE COLUMNAS, ORDENACION... N.B.
            /// <summary>
            /// Each key repeats the second constructor argument of its column, so it is the field
            /// name that ORDENACION_NOMBRECOLUMNA_PORDEFECTO must match. Because this is an
            /// instance field, every listing object gets its own copy of the column set.
            /// </summary>
            private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion

        #region CONSTRUCTOR
            public ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar()
            {
                // The columns must be filled here, before the framework asks for LISTADO_COLUMNAS,
                // or it would get an empty dictionary. Calling Rellenar_Columnas a second time on
                // the same instance would throw ArgumentException, because Dictionary.Add rejects
                // duplicate keys.
                Rellenar_Columnas();
            }
        #endregion

        #region PARTE DE RELLENADOS

            /// <summary>
            /// Rellenamos la variable clase de las columnas
            /// </summary>
            private void Rellenar_Columnas()
            {
                // The checkbox column uses the longer overload. It passes the colour-conditions
                // list explicitly as null, cast so the right overload is chosen, and adds a
                // trailing true that no other column passes. Its integer argument is 50, against
                // 90 to 250 for the data columns.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Seleccionar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Seleccionar", "Sel.", Enumerados.G_ENUM_TIPOSDATOS.E_CHECKBOX, false, 50, true, true, true, false, "", (List<INTERNO_ABS_Listado_CondicionesColores_Modelo>)null, true));
                // "id" is the only column whose first and fifth arguments are true and whose
                // integer argument is 0. Its seventh and eighth arguments are false, where every
                // other column has true.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.E_LONG, true, 0, false, false, true, false, ""));
                // "codigo" and "razonSocial" are the only data columns with true in the eighth and
                // ninth arguments. From "nombreComercial" on, both are false.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, true, true, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("razonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "razonSocial", "Razon Social", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 250, true, true, true, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("nombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "nombreComercial", "Nombre Comercial", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 250, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cif", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cif", "Cif", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono1", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono1", "Telefono1", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("telefono2", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "telefono2", "Telefono2", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fax", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fax", "Fax", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("email", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "email", "Email", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 100, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("web", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "web", "Web", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 100, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("registroMercantil", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "registroMercantil", "Registro Mercantil", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 100, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 250, true, false, false, false, ""));
                // These four numeric columns use E_DOUBLE, so their values are handled by the
                // framework as floating-point data, not text.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("riesgo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "riesgo", "Riesgo", Enumerados.G_ENUM_TIPOSDATOS.E_DOUBLE, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Descuento Pronto Pago", Enumerados.G_ENUM_TIPOSDATOS.E_DOUBLE, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoGeneral", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoGeneral", "Descuento General", Enumerados.G_ENUM_TIPOSDATOS.E_DOUBLE, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Descuento final factura", Enumerados.G_ENUM_TIPOSDATOS.E_DOUBLE, false, 90, true, false, false, false, ""));
                // This run of flag columns uses E_BOOL, and each one is added with the same
                // remaining arguments as the text columns that precede it.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acogidoACriterioCaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acogidoACriterioCaja", "Acogido a criterio de caja", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("noDeclararEnInformativas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "noDeclararEnInformativas", "No declarar en informativas", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("acreedorArrendamiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "acreedorArrendamiento", "Acreedor arrendamiento", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorAcreedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorAcreedor", "Proveedor Acreedor", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("proveedorInterno", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "proveedorInterno", "Proveedor Interno", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("operadorAduanas", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "operadorAduanas", "Operador aduanas", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cancelarPedidosNoCompletados", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cancelarPedidosNoCompletados", "Cancelar Pedidos No Completados", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("imprimirTrazabilidad", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "imprimirTrazabilidad", "Imprimir Trazabilidad", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("papelPreImpreso", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "papelPreImpreso", "Papel Preimpreso", Enumerados.G_ENUM_TIPOSDATOS.E_BOOL, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("cargarEnTerminalyTeleVenta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "cargarEnTerminalyTeleVenta", "Cargar Terminal y TeleVenta", Enumerados.G_ENUM_TIPOSDATOS.E_STRING, false, 90, true, false, false, false, ""));
                // The three print-line columns are the only ones typed E_INT.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasTotalesImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasTotalesImpresion", "Lineas Totales de Impresion", Enumerados.G_ENUM_TIPOSDATOS.E_INT, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnCabeceraImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnCabeceraImpresion", "Lineas en Cabecera de Impresión", Enumerados.G_ENUM_TIPOSDATOS.E_INT, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("lineasEnPieImpresion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "lineasEnPieImpresion", "Lineas de Impresion", Enumerados.G_ENUM_TIPOSDATOS.E_INT, false, 90, true, false, false, false, ""));
                // The two date columns close the set; as with every column, adding a new one needs
                // a key that is not already in the dictionary.
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlta", "Fecha Alta", Enumerados.G_ENUM_TIPOSDATOS.E_DATE, false, 90, true, false, false, false, ""));
                this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaBaja", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaBaja", "Fecha Baja", Enumerados.G_ENUM_TIPOSDATOS.E_DATE, false, 90, true, false, false, false, ""));
            }
        #endregion

        /// <summary>
        /// This returns the base class's Registros reference directly, so the list reflects
        /// whatever rows the framework has loaded into it.
        /// </summary>
        public override List<Object> LISTADO()
        {
            return this.Registros;
        }

        /// <summary>
        /// The option details are looked up with the same supplier option constant that
        /// NOMBRELISTADO_ALMACENARCONFIGURACION uses to build its key.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // The key is the supplier option constant followed by
            // "_P_SolicitudOfertaCabecera_Procesos". That keeps this listing's saved column setup
            // apart from any other listing on the same option that uses a different suffix or
            // none.
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR + "_P_SolicitudOfertaCabecera_Procesos";
        }
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // The live dictionary is returned rather than a copy, so any change a caller makes to
            // it changes the columns of this instance.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // This name must match a key added in Rellenar_Columnas, so renaming the "razonSocial"
            // column means changing this string too.
            return "razonSocial";
        }
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The sort type is returned as the string "0", not as a number.
            return "0";
        }

        /// <summary>
        /// DEFINIMOS QUE BOTONES AUXILIARES TENDREMOS. SI EL METODO DEVUELVE NULO NO SE MOSTRARÁ
        /// </summary>
        /// <returns></returns>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Buttons 1 to 7 all return null, so none of the extra buttons appear in this
            // selection list.
            return null;
        }
        /// <summary>
        /// Returning null keeps this button hidden as well.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }
        /// <summary>
        /// Returning null keeps this button hidden as well.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        /// <summary>
        /// Returning null keeps this button hidden as well.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        /// <summary>
        /// Returning null keeps this button hidden as well.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        /// <summary>
        /// Returning null keeps this button hidden as well.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        /// <summary>
        /// Returning null keeps the last extra button hidden too.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // No secondary tree list is supplied for this listing.
            return null;
        }
        public override List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // No list of paging filters is supplied, so this listing sends none of its own.
            return null;
        }

        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // No list of fields to send to maintenance is supplied; the value is null rather than
            // an empty list.
            return null;
        }
    }
}
