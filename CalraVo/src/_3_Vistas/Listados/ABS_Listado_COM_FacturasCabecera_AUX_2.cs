/*
 * Gives the ABS_Listado base a second purchase-invoice listing. The constructor keeps its two
 * arguments and fills a column dictionary once, and LISTADO_COLUMNAS returns that dictionary on
 * every call. Its columns are the twenty of the AUX listing with the same arguments, plus four
 * money columns: Importe_Vencimientos, Importe_Pagos, Importe_Devoluciones and Importe_Pendiente.
 * Option details and the configuration name both come from G_STR_OPCION_COM_FACTURACABECERA_AUX_2.
 * Rows are the inherited Registros, sorted by default on fecha, with a Procesos button and a
 * supplier tree linked through idProveedor.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Listado de las facturas de compra con lo vencido, pagado, devuelto y pendiente (opción COM_FACTURACABECERA_AUX_2).
    /// </summary>
    public class ABS_Listado_COM_FacturasCabecera_AUX_2 : ABS_Listado
    {
        #region Globales
        /// <summary>
        /// Keys are column names. For Delegacion, FormaPago and Empresa the key differs from the
        /// second argument, so lookups go by the key.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        /// <summary>
        /// Kept from the constructor. DATOS_OPCION does not read it; it looks the details up again.
        /// </summary>
        INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo;
        #endregion
        #region Contructor
        /// <summary>
        /// Unlike the AUX listing, this constructor also receives the option details. Both
        /// arguments are stored before the columns are built.
        /// </summary>
        public ABS_Listado_COM_FacturasCabecera_AUX_2(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            g_mdl_INTERNO_OpcionesDetalle_Modelo = _mdl_INTERNO_OpcionesDetalle_Modelo;
            // Dictionary.Add throws on a repeated key, so this private method runs once per
            // instance, here in the constructor.
            Rellenar_Columnas();
        }
        #endregion
        #region Metodos generales
        /// <summary>
        /// Twenty-four columns. The first twenty match the AUX listing argument for argument, and
        /// the first argument is true only for id, which has width 0.
        /// </summary>
        void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Lng_IdRegistro, true, 0, false, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa", Enumerados.G_ENUM_TIPOSDATOS.BOLSA, false, 60, true, false, true, false, "", null));
            // The three related columns each carry a filter model built from a key column name, a
            // table and that table's id, codigo, text and fechaBorrado columns; here idDelegacion
            // and GEN_Delegaciones.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion_Codigo", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 100, true, false, true, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroFactura", "Nº Factura", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFacturaProveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroFacturaProveedor", "Nº Factura proveedor", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 120, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaIntroduccion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaIntroduccion", "Fecha introducción", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 100, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_CIF", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_CIF", "C.I.F.", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 100, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("estado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "estado", "Estado", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 60, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, false, false));
            // MAE_FormasPago, with nombre as its text column, shown through FormaPago_Nombre.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FormaPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FormaPago_Nombre", "Forma de pago", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 200, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idFormaPago", "MAE_FormasPago", "id", "codigo", "nombre", "fechaBorrado")));
            // GEN_Empresas, shown through Empresa_Descripcion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa_Descripcion", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 200, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));
            // The money columns share one argument set ending in "", null and true; of them, only
            // total sets two more flags to true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_retencion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_retencion", "Total retención", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            // total keeps the flags of the AUX listing's total, so the two listings treat it the
            // same way.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, true, true, false, "", null, true));
            // The four amount columns added by this listing use exactly the argument set of
            // total_bruto apart from their names.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Vencimientos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Vencimientos", "Vencimientos", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Pagos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Pagos", "Pagos", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Devoluciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Devoluciones", "Devoluciones", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            // Importe_Pendiente is read from the row like the others; no amount is computed in
            // this class.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Importe_Pendiente", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Importe_Pendiente", "Pendiente", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
        }
        #endregion
        #region Interfaz
        public override List<object> LISTADO()
        {
            // Returns the inherited Registros unchanged; no rows are filtered or mapped here.
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looked up through Datos_Generales on each call with the AUX_2 constant, not taken
            // from the stored constructor argument.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Same constant as DATOS_OPCION, so this listing's configuration is kept apart from
            // the AUX listing's.
            return Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Matches the fecha entry, whose key and second argument are both fecha.
            return "fecha";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // The same text value the AUX listing returns.
            return "1";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // A new button model is built on each call: Procesos, with several records selectable,
            // pointing at the COM_LISTADOPROCESOS option of the purchases library.
            return new INTERNO_Listado_BotonesAuxiliares_Modelo()
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.ListaDesplegableGrisVerde,
                Tipo_Seleccion_Registros = Enumerados.G_ENUM_TIPOSELECCION_LISTADO.MULTIPLE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS,
                Opcion_Principal = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX,
                MenuBotonesIzquierdo = false,
            };
        }

        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // A new list on each call, filled by reference below.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_Arbol = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_ConexionCabecera = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            // Maps the PROVEEDORES identifier to the idProveedor column.
            dct_ConexionCabecera.Add(Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDORES, "idProveedor");
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_Entradas = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            // Appended in order: the PROVEEDOR, PROVEEDOR_CARTERA and PROVEEDOR_CONTABILIDAD
            // lists. AddRange throws if any of them is null.
            lst_Entradas.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst_Entradas.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst_Entradas.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
            // Fills lst_Arbol from the map and the entries; the list passed by ref is the one
            // returned.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_ConexionCabecera, lst_Entradas, ref lst_Arbol);
            return lst_Arbol;
        }
        #endregion
    }
}
