/*
 * Builds the listing of purchase order headers by filling in the hooks of the ABS_Listado base
 * class: a column catalogue, a secondary selection tree keyed on the supplier, toolbar buttons,
 * and the option identifier used to find the listing and store its layout. The constructor does
 * the building once. It fills the tree list through Funciones_PanelSecundario and then the
 * columns, and the overrides later hand those same stored objects back to the base class. The
 * general values model passed to the constructor must be stored before the columns are built,
 * because the Ejercicio column reads its company id. The button methods build new objects on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Each override below is a hook that the ABS_Listado base class calls. The class only
    /// assembles configuration objects, so changing what the listing shows means editing the
    /// dictionaries and button models built here.
    /// </summary>
    public class ABS_Listado_COM_PedidosComprasCabecera : ABS_Listado
    {
        /// <summary>
        /// Order matters here. The model is stored, the two collections are created, the tree list
        /// is filled, and only then are the columns added. Rellenar_Columnas dereferences the
        /// stored model when it builds the Ejercicio filter. A null argument therefore makes
        /// construction fail with a NullReferenceException at that point, after the tree list has
        /// already been filled.
        /// </summary>
        public ABS_Listado_COM_PedidosComprasCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo) : base()
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // The dictionary must exist before Rellenar_Columnas runs, because that method only
            // adds to it. Creating it here gives each listing instance its own column set.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // This empty list is what gets passed by ref to the tree filler below, which may add
            // to it or assign a different list to the field.
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            // Stored before Rellenar_Columnas is called, since the Ejercicio filter reads
            // lng_idEmpresa from this model.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            //Cargamos toda la estructura para el árbol secundario
            Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_ITR = new Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>() { { G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDOR, "idProveedor" } };
            // The selection entries are merged from three global lists in a fixed order: supplier,
            // then supplier portfolio, then supplier accounting. That order is what the filler
            // receives.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_ITR = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            // List.AddRange throws ArgumentNullException if any of these global lists is null, so
            // all three must be set before a listing is created.
            lst_ITR.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst_ITR.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst_ITR.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
            // The filler receives the map from the PROVEEDOR identifier to the idProveedor column,
            // together with the merged entries. It writes its result into the field through the
            // ref argument, and LISTADO_ARBOLSECUNDARIOSELECCION later returns whatever the field
            // holds after this call.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_ITR, lst_ITR, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);
            //Cargamos todas columnas
            Rellenar_Columnas();
        }
        /// <summary>
        /// Set from the constructor argument and read only while building the Ejercicio filter.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Column catalogue keyed by field name, and each key repeats the second constructor
        /// argument of its column model. Dictionary.Add throws ArgumentException on a repeated key,
        /// so a new column needs a name not already used here.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = null;
        /// <summary>
        /// Secondary tree entries for supplier selection. It is filled once in the constructor and
        /// returned as the same list instance on every request.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = null;
        /// <summary>
        /// Builds each column model and adds it under its field name. Only the "id" entry passes
        /// true as the first argument, and it is added first, in line with the note about key
        /// fields. RELACIONADO columns carry an INTERNO_Filtro_Relacionadas_Modelo as their
        /// fifteenth argument. LISTADO_OPCIONES columns carry an INTERNO_Filtro_Opciones_Modelo as
        /// their fourteenth. A new column of either type needs its filter model built before the
        /// Add call, as is done throughout.
        /// </summary>
        private void Rellenar_Columnas()
        {
            //NOTA IMPORTANTE: SIEMPRE SE PONDRÁN LOS CAMPOS DE CLAVE AL PRINCIPIO DEL DICIONARIO.
            //Id principal
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.INT, true, 0, false, false, true, false, "", null));
            //Bolsa
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa", G_ENUM_TIPOSDATOS.CHECKBOX, false, 60, true, false, true, false, "", null));
            //Delegacion
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_Delegacion = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            // The filter model just above names the foreign key column idDelegacion and the table
            // GEN_Delegaciones with its id, codigo, descripcion and fechaBorrado columns. Most
            // related columns below follow this same six-argument pattern with their own table.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, true, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_Delegacion));
            //Número de documento
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", G_ENUM_TIPOSDATOS.INT, false, 100, true, true, true, false, "", null));
            //Fecha
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));
            //Proveedor_Codigo
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, true, false, "", null));
            //Proveedor_RazonSocial
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, true, false, "", null));
            //Proveedor_NombreComercial
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null));
            //Situacion_Texto
            INTERNO_Filtro_Opciones_Modelo mdl_ITR_Filtro_Opciones_Modelo_Situacion = new INTERNO_Filtro_Opciones_Modelo();
            // Multiple selection is switched on, so the Situación filter can hold several states
            // at once.
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.MULTISELECCION = true;
            // LISTADO is given a new list before any Add. The model comes from the parameterless
            // constructor, and the code does not rely on it already having a list.
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Both constructor arguments of each option get the same Descripcion string, so the
            // two can never differ. Since the column is Situacion_Texto, the options are state
            // texts rather than codes. Five states are listed: pendiente, anulado, cancelado,
            // parte pendiente and servido.
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion));
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion));
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion));
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion));
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion, Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion));
            // TIPO is set to 1 for both option filters in this listing. The value is passed
            // through unchanged inside the model.
            mdl_ITR_Filtro_Opciones_Modelo_Situacion.TIPO = 1;
            // The options model goes in as the fourteenth argument, after the false in thirteenth
            // place. RELACIONADO columns pass null in that slot and put their filter in fifteenth
            // place instead.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Situacion_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Situacion_Texto", "Situación", G_ENUM_TIPOSDATOS.LISTADO_OPCIONES, false, 100, true, false, true, false, "", null, false, mdl_ITR_Filtro_Opciones_Modelo_Situacion));
            //Autorizado
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("autorizado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "autorizado", "Autorizado", G_ENUM_TIPOSDATOS.CHECKBOX, false, 100, true, false, false, false, "", null, true));
            //Estado_Texto
            INTERNO_Filtro_Opciones_Modelo mdl_ITR_Filtro_Opciones_Modelo_Estado = new INTERNO_Filtro_Opciones_Modelo();
            // Same construction as the Situación filter: multiple selection, a new list, and
            // entries added one by one.
            mdl_ITR_Filtro_Opciones_Modelo_Estado.MULTISELECCION = true;
            mdl_ITR_Filtro_Opciones_Modelo_Estado.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // The two options come from the accounting state text constants, open and closed, and
            // each is used for both arguments.
            mdl_ITR_Filtro_Opciones_Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_ITR_Filtro_Opciones_Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_ITR_Filtro_Opciones_Modelo_Estado.TIPO = 1;
            // Added under Estado_Texto, so, like Situación, this filter works on the text form of
            // the state.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.LISTADO_OPCIONES, false, 100, true, false, true, false, "", null, false, mdl_ITR_Filtro_Opciones_Modelo_Estado));
            //Descripcion
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null));
            //Fecha_Prevista
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaPrevista", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaPrevista", "Fecha prevista", G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, false, false, "", null, true));
            //Referencia
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null));
            //% Descuento por pronto pago
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", G_ENUM_TIPOSDATOS.IMPORTE, false, 200, true, false, false, false, "", null, true));
            //% Descuento final de factura
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", G_ENUM_TIPOSDATOS.IMPORTE, false, 200, true, false, false, false, "", null, true));
            //Moneda_Documento
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_DivisaDocumento = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            // The currency filter passes moneda where most other related filters pass codigo. The
            // other columns named follow the standard set of id, descripcion and fechaBorrado.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_DivisaDocumento));
            //ImpuestoCabecera
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_ImpuestoCabecera = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            // The header tax filter uses GEN_ImpuestosCabecera, joined through idImpuestoCabecera,
            // with the standard id, codigo, descripcion and fechaBorrado columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_ImpuestoCabecera));
            //Empresa
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            // The company filter uses GEN_Empresas through idEmpresa, and the column is 250 wide
            // like the other related columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_Empresa));
            //Empleado
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_Empleado = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            // The employee filter passes nombre where the other related filters pass descripcion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_Empleado));
            //PredefinidoCabecera_Pedido
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Pedido = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pedido", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            // This column and the next two use the same table, CTA_PredefinidosCabeceras. They
            // differ only in the foreign key column: idPredefinidoCabecera_Pedido, _Cancelacion or
            // _Anulacion. Each therefore needs its own dictionary key and caption.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraPedido", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraPedido", "Predefinido (Pedido)", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Pedido));
            //PredefinidoCabecera_Cancelacion
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Cancelacion = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Cancelacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            // Same table as the pedido predefinido, joined through
            // idPredefinidoCabecera_Cancelacion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraCancelacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraCancelacion", "Predefinido (Cancelación)", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Cancelacion));
            //PredefinidoCabecera_Anulacion
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Anulacion = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Anulacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            // Same table again, joined through idPredefinidoCabecera_Anulacion.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraAnulacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraAnulacion", "Predefinido (Anulación)", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_PredefinidoCabecera_Anulacion));
            //ClaveAnalitica
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_ClaveAnalitica = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            // The analytic key filter uses CTA_ClavesAnaliticas through idClaveAnalitica, with the
            // standard column set.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", G_ENUM_TIPOSDATOS.RELACIONADO, false, 250, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_ClaveAnalitica));
            //Ejercicio
            INTERNO_Filtro_Relacionadas_Modelo mdl_ITR_Filtro_Relacionadas_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // The Ejercicio filter uses the long constructor. After the six standard arguments
            // come five empty strings, then the column idEmpresa paired with lng_idEmpresa from
            // the stored general values, then the column anioControl and 1. This is the only place
            // the constructor's model is read, which is why the constructor stores it first. The
            // column entry is 100 wide and adds two trailing arguments, an empty string and true,
            // that no other column passes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.RELACIONADO, false, 100, true, false, false, true, "", null, false, null, mdl_ITR_Filtro_Relacionadas_Ejercicio, "", true));
            //Anexo_SuOferta
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_SuOferta", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_SuOferta", "Su Oferta", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_PlazoEntrega
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PlazoEntrega", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PlazoEntrega", "Plazo entrega", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_Transporte
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Transporte", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Transporte", "Transporte", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_CondicionesEspeciales
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_CondicionesEspeciales", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_CondicionesEspeciales", "Condiciones especiales", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_PuntoDestino
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_PuntoDestino", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_PuntoDestino", "Punto destino", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_Documentacion
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Documentacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Documentacion", "Documentación", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_Descuentos
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_Descuentos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_Descuentos", "Descuentos", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //Anexo_AtencionDe
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Anexo_AtencionDe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Anexo_AtencionDe", "A la atención de", G_ENUM_TIPOSDATOS.STRING, false, 200, true, false, false, false, "", null, false));
            //total_bruto
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, true));
            //total_descuentoProntoPago
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", G_ENUM_TIPOSDATOS.IMPORTE, false, 130, true, false, false, false, "", null, true));
            //total_descuentoFinalFactura
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", G_ENUM_TIPOSDATOS.IMPORTE, false, 130, true, false, false, false, "", null, true));
            //total_baseImponible
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, true));
            //total_impuesto
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, true));
            //total_recargo
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, true));
            //total
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, true, false, "", null, true));
        }
        /// <summary>
        /// Returns the base class's record list; no filtering or sorting happens here.
        /// </summary>
        public override List<Object> LISTADO()
        {
            // Holds what base.Registros returns, with no copy made in this method.
            List<Object> _Registros = base.Registros;
            return _Registros;
        }
        /// <summary>
        /// Looks up the option details by the purchase order header option identifier.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same identifier as NOMBRELISTADO_ALMACENARCONFIGURACION, so the option
            // details and the stored configuration both hang off
            // G_STR_OPCION_COM_PEDIDOCOMPRACABECERA. Changing one without the other would separate
            // them.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA);
        }
        /// <summary>
        /// Name under which the listing's configuration is saved and reloaded.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA;
        }
        /// <summary>
        /// Returns the dictionary filled in the constructor itself, not a copy, so changes made by
        /// a caller persist in this instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Default sort column. The string must match a key in the column dictionary, here
        /// numeroDocumento, so renaming that column means updating this value too.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroDocumento";
        }
        /// <summary>
        /// Default sort type, handed to the base class as the string "0" and returned unchanged.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// Builds a new single "Procesos" button on every call. It is a drop-down
        /// (DESPLEGABLE_BOTON) pointing at the process listing procedure for the purchase order
        /// header option. MenuBotonesIzquierdo is false here, whereas the container in
        /// BOTONAUXILIAR_2 sets it true and supplies a sub-list. No permission type is set.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // A fresh model per call means changes to a returned button never carry over to the
            // next request.
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Nombre = "Procesos";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G16_INICIO;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.DESPLEGABLE_BOTON;
            // Library, class and procedure are given by name through global constants. The model
            // only stores them and makes no call itself.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.MenuBotonesIzquierdo = false;
            return mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo;
        }
        /// <summary>
        /// Builds the Bolsa button group. Six sub-buttons go into a list, which is attached to a
        /// container button that is returned at the end. The first sub-button launches processes
        /// from the bolsa. The other five view, add to or remove from the bolsa, and each points at
        /// the _BOLSA option with a permission type matching its action.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            // Collects the sub-buttons in the order they are built, which is the order the group
            // receives.
            List<INTERNO_Listado_BotonesAuxiliares_Modelo> lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>();
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Nombre = "Procesos";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G16_INICIO;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.DESPLEGABLE_BOTON;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            // Same library and class as the Procesos button of BOTONAUXILIAR_1, but using the
            // DESDEBOLSA procedure.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA;
            // Unlike the other five sub-buttons, this one keeps the main header option instead of
            // the _BOLSA option and sets no TipoPermiso.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1.MenuBotonesIzquierdo = false;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo1);
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Nombre = "Ver la Bolsa";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G210_CARTERA;
            // Works on one or more selected rows and requires VALIDACION permission, as the
            // container button does.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNO_O_MAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            // This is the view procedure; the remaining sub-buttons use the add and delete
            // procedure constants instead.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2.TipoPermiso = G_ENUM_PERMISOS.VALIDACION;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo2);
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Boton_Nombre = "Añadir a la Bolsa (F9)";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G211_ADD2;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNO_O_MAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
            // AÑADIR permission on the _BOLSA option gates both add buttons.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.TipoPermiso = G_ENUM_PERMISOS.AÑADIR;
            // F9 alone triggers this button; the delete button below uses the same key combined
            // with Control.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3.Tecla_AccesoRapido = Keys.F9;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo3);
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Boton_Nombre = "Borrar de la Bolsa (Ctrl+F9)";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G212_NO3;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNO_O_MAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            // This delete procedure is shared with the "delete all" button below, and both require
            // ELIMINAR permission.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.TipoPermiso = G_ENUM_PERMISOS.ELIMINAR;
            // Keys is a flags enumeration, so OR-ing F9 with Control gives the Ctrl+F9 combination
            // shown in the caption.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4.Tecla_AccesoRapido = Keys.F9 | Keys.Control;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo4);
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Boton_Nombre = "Añadir todo la Bolsa";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G213_ADD;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.TODOS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5.TipoPermiso = G_ENUM_PERMISOS.AÑADIR;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo5);
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6 = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Boton_Nombre = "Borrar toda la Bolsa";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G214_BORRA;
            // Same delete procedure as the Ctrl+F9 button, applied to all rows, with no shortcut
            // key set.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.TODOS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.Opcion_Principal = Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6.TipoPermiso = G_ENUM_PERMISOS.ELIMINAR;
            lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Add(mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo6);
            // The container sets no library, class or procedure. It is INDEPENDIENTE of the row
            // selection, requires VALIDACION, and sets MenuBotonesIzquierdo true with the
            // sub-button list attached.
            INTERNO_Listado_BotonesAuxiliares_Modelo mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Visible = true;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Nombre = "Bolsa";
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.G16_CARTERA;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.INDEPENDIENTE;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.TipoPermiso = G_ENUM_PERMISOS.VALIDACION;
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.MenuBotonesIzquierdo = true;
            // The list is attached after all six Add calls, so the group holds every sub-button in
            // the order built above.
            mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo.Listado_Botones_Izquierdos = lst_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo;
            return mdl_ITR_INTERNO_Listado_BotonesAuxiliares_Modelo;
        }
        /// <summary>
        /// Slots three to seven all return null, so this listing defines only the first two
        /// auxiliary buttons.
        /// </summary>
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
        /// Returns the list produced in the constructor through Funciones_PanelSecundario, the same
        /// instance on every call.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            //Si la lista de retorno es null, ignora el filtado
            return null;
        }
        /// <summary>
        /// Returns null, so this listing supplies no field list to be sent to maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
