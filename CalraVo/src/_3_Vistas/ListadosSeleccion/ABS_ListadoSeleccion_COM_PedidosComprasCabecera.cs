/*
 * Describes a selection listing of purchase order headers by building a fixed set of column
 * descriptors, and answers the base class's queries with that metadata or with constant values.
 * The constructor stores the general values model first and then calls Rellenar_Columnas, which
 * reads that model for the Ejercicio column. The columns are added one by one to a dictionary
 * keyed by column name, and LISTADO_COLUMNAS returns that dictionary. The remaining overrides
 * return the base Registros list, a configuration name, "numeroDocumento" as the default sort
 * column with sort type "0", and null for the detail options, auxiliary buttons, secondary tree,
 * paging filters and fields sent to maintenance.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Controles;
using BrireRio;
using System;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.ListadosSeleccion
{
    /// <summary>
    /// Derives from ABS_ListadoSeleccion and supplies only column metadata and constants; nothing
    /// in this class loads or filters records.
    /// </summary>
    internal class ABS_ListadoSeleccion_COM_PedidosComprasCabecera : ABS_ListadoSeleccion
    {
        /// <summary>
        /// Assigned once in the constructor and read by Rellenar_Columnas for the Ejercicio
        /// column's option filter, so it must be set before that call runs.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;

        /// <summary>
        /// Column descriptors keyed by column name; in every entry the key equals the descriptor's
        /// second constructor argument. LISTADO_COLUMNAS returns this same instance, so changes a
        /// caller makes to it are seen by the class too.
        /// </summary>
        private Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// Constructor general del listados
        /// </summary>
        public ABS_ListadoSeleccion_COM_PedidosComprasCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // This assignment has to come first, because Rellenar_Columnas dereferences this field
            // while adding the Ejercicio column. A null model therefore throws a
            // NullReferenceException during construction.
            this.g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            // Rellenar_Columnas is only called here. Calling it a second time would throw, because
            // Dictionary.Add rejects keys that already exist.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Obtenemos los datos del listado
        /// </summary>
        public override List<Object> LISTADO()
        {
            // Returns the base class's Registros list unchanged; this class never adds to it or
            // replaces it.
            return this.Registros;
        }

        /// <summary>
        /// Name under which the listing's configuration is stored and looked up; changing it
        /// separates this listing from any configuration already saved under the old name.
        /// </summary>
        public override String NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_SoloSeleccion";
        }

        /// <summary>
        /// Registers every column in sequence. Descriptors are built with a 12-argument form, a
        /// 13-argument form with a trailing flag, a 14-argument form that carries an options
        /// filter, and a 15-argument form with null followed by a relation filter.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // Every key passed to Add must be unique, because a repeated key makes Dictionary.Add
            // throw ArgumentException and stops construction.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Seleccionar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Seleccionar", "Sel.", Enumerados.G_ENUM_TIPOSDATOS.Check, false, 50, true, true, true, false, "", null, true));
            // The id column is the only descriptor whose first argument is true, and the only one
            // whose sixth argument is 0.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.EnteroGrande, true, 0, false, false, false, false, "", null));

            // The relation filter receives a key field name ("idDelegacion"), a table name, "id",
            // two field names and "fechaBorrado"; the other relation filters below follow this
            // same argument order.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_1 = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            // The relation filter goes in the fifteenth position and the fourteenth is left null;
            // the Moneda, ImpuestoCabecera, Empresa, Empleado, Predefinido and ClaveAnalitica
            // columns repeat this layout.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, true, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_1));

            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.EnteroGrande, false, 100, true, true, true, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 100, true, true, true, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null));

            // Builds the option filter for the situation column: multiselection is switched on,
            // five fixed entries are added, and the type is set to FiltroSelector.
            Boolean bool_MultiseleccionEstadoPedido = true;
            INTERNO_Filtro_Opciones_Modelo g_mdl_LocalFiltro_Opciones_1 = new INTERNO_Filtro_Opciones_Modelo();
            g_mdl_LocalFiltro_Opciones_1.MULTISELECCION = bool_MultiseleccionEstadoPedido;
            g_mdl_LocalFiltro_Opciones_1.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Both constructor arguments receive the same Descripcion string from the shared
            // situation models, so any change to those descriptions changes the options offered
            // here.
            g_mdl_LocalFiltro_Opciones_1.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion));
            g_mdl_LocalFiltro_Opciones_1.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion));
            g_mdl_LocalFiltro_Opciones_1.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion));
            g_mdl_LocalFiltro_Opciones_1.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion));
            g_mdl_LocalFiltro_Opciones_1.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion));
            // TIPO holds an Int32, so the enum member is cast to its numeric value before it is
            // stored.
            g_mdl_LocalFiltro_Opciones_1.TIPO = (Int32)INTERNO_ENUM_Listado_FiltradoOpcional.FiltroSelector;
            // Here the options filter goes in the fourteenth position, with no relation filter
            // after it.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", Enumerados.G_ENUM_TIPOSDATOS.ListadoMantenimientos, false, 100, true, false, true, false, "", null, false, g_mdl_LocalFiltro_Opciones_1));

            // Uses the 13-argument form with the trailing flag set to true; it has neither an
            // options filter nor a relation filter.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("autorizado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "autorizado", "Autorizado", Enumerados.G_ENUM_TIPOSDATOS.SiONo, false, 100, true, false, false, false, "", null, true));

            // A second option filter built the same way, offering only the open and closed
            // accounting state texts from Variables, with the same string used as both arguments
            // of each entry.
            Boolean bool_MultiseleccionEstadoContabilidad = true;
            INTERNO_Filtro_Opciones_Modelo g_mdl_LocalFiltro_Opciones_2 = new INTERNO_Filtro_Opciones_Modelo();
            g_mdl_LocalFiltro_Opciones_2.MULTISELECCION = bool_MultiseleccionEstadoContabilidad;
            g_mdl_LocalFiltro_Opciones_2.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            g_mdl_LocalFiltro_Opciones_2.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            g_mdl_LocalFiltro_Opciones_2.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            g_mdl_LocalFiltro_Opciones_2.TIPO = (Int32)INTERNO_ENUM_Listado_FiltradoOpcional.FiltroSelector;
            // The Estado_Texto column uses the same data type and options-filter position as
            // Situacion_Texto, but with the two-entry filter.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.ListadoMantenimientos, false, 100, true, false, true, false, "", null, false, g_mdl_LocalFiltro_Opciones_2));

            // The key is "descripcion" while the header text is "Observaciones", so any code that
            // looks the column up has to use the key and not the header.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaPrevista", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaPrevista", "Fecha prevista", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 100, true, false, false, false, "", null, true));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null));
            // Both discount columns use SistemaPorcentaje and the trailing true flag of the
            // 13-argument form.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.SistemaPorcentaje, false, 200, true, false, false, false, "", null, true));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.SistemaPorcentaje, false, 200, true, false, false, false, "", null, true));

            // Unlike the other relation filters, the fourth argument here is "moneda" and not
            // "codigo".
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_2 = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_2));

            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_3 = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_3));

            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_4 = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_4));

            // For employees the fifth argument is "nombre" and not "descripcion", following the
            // MAE_Empleados table's fields as passed here.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_5 = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_5));

            // The three Predefinido columns share the table CTA_PredefinidosCabeceras and differ
            // only in the key field name, so each one needs its own dictionary key and header.
            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_6 = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pedido", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraPedido", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraPedido", "Predefinido (Pedido)", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_6));

            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_7 = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Cancelacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraCancelacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraCancelacion", "Predefinido (Cancelación)", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_7));

            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_8 = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Anulacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraAnulacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraAnulacion", "Predefinido (Anulación)", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_8));

            INTERNO_Filtro_Relacionadas_Modelo g_mdl_LocalFiltro_Relacionadas_9 = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", Enumerados.G_ENUM_TIPOSDATOS.LabelRelacionada, false, 250, true, false, false, true, "", null, false, null, g_mdl_LocalFiltro_Relacionadas_9));

            // The Ejercicio column takes its options filter from the general values model instead
            // of building a local one. This is why the model must be assigned before this method
            // runs.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.ListadoMantenimientos, false, 100, true, false, false, false, "", null, false, this.g_mdl_INTERNO_ValoresGenerales_Modelo.G_MDL_INTERNO_FILTRO_OPCIONES_MODELO_EJERCICIOS));
            // The Anexo columns pass an explicit false as the thirteenth argument and otherwise
            // match the plain text columns above.
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
            this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 200, true, false, false, false, "", null, false));
        }

        /// <summary>
        /// Obtenemos los datos del diccionario de columnas a mostrar en el listado
        /// </summary>
        public override Dictionary<String, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the live dictionary filled by the constructor and not a copy.
            return this.g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override String ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Names the column registered under the same key in Rellenar_Columnas; renaming that
            // key without changing this value leaves the default sort pointing at a column that
            // does not exist.
            return "numeroDocumento";
        }

        public override String ORDENACION_TIPO_PORDEFECTO()
        {
            // The sort type is returned as the string "0" and not as a number or an enum value.
            return "0";
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Returning null gives this listing no detail options object.
            return null;
        }

        /// <summary>
        /// Each of the seven auxiliary button overrides returns null, so this listing defines no
        /// auxiliary buttons.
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

        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // No secondary selection tree is supplied.
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            // No paging filters are supplied, so this class adds no filter to paged loading.
            return null;
        }

        public override List<String> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            // Null here means that no list of fields is given for sending to maintenance.
            return null;
        }

    }

}
