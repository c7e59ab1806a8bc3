/*
 * Configures a listing under the G_STR_OPCION_COM_DEVOLUCIONPAGO option as an ABS_Listado
 * subclass: its overrides hand the base listing a column dictionary, a secondary-tree selection
 * list, a default sort and auxiliary toolbar buttons. The constructor first stores the
 * general-values model, then builds the selection list from a Proveedor key mapping plus three
 * shared lists, and only then fills the columns, because the Ejercicio column reads the company id
 * from that stored model. After construction the getters return the stored dictionary and list,
 * while the button methods build fresh models on every call. The bag buttons target the
 * G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA option; the process buttons and option lookups use
 * G_STR_OPCION_COM_DEVOLUCIONPAGO.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_DevolucionesPagos : ABS_Listado
    {
        /// <summary>
        /// Takes the general-values model that the column setup depends on. Passing null makes
        /// Rellenar_columnas throw a NullReferenceException when it reads lng_idEmpresa for the
        /// Ejercicio column.
        /// </summary>
        public ABS_Listado_COM_DevolucionesPagos(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // Both collections are created empty before anything fills them, so the ref call and
            // Rellenar_columnas below always have a non-null target.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // Must be assigned before Rellenar_columnas runs, since the Ejercicio filter model is
            // built from this object's lng_idEmpresa.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps the Proveedor tree identifier to the idProveedor column name. It is handed to
            // the panel helper together with the candidate entries below.
            Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dctColPrincipales = new Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            dctColPrincipales.Add(Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.Proveedor, "idProveedor");

            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lstArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            // The three shared Proveedor lists are concatenated in this order (general, cartera,
            // contabilidad) into a local list, so the shared lists themselves are not modified
            // here.
            lstArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lstArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lstArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // Passed by ref so the helper can fill or replace the field that
            // LISTADO_ARBOLSECUNDARIOSELECCION later returns.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dctColPrincipales, lstArbolSecundarioSeleccion_Modelo, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);
            Rellenar_columnas();
        }
        /// <summary>
        /// General values supplied to the constructor; only the Ejercicio column reads from it, via
        /// lng_idEmpresa.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        /// <summary>
        /// Column definitions keyed by column name and returned as-is by LISTADO_COLUMNAS. Each key
        /// repeats the second constructor argument of its model.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        /// <summary>
        /// Secondary-tree selection entries filled by the panel helper in the constructor.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        /// <summary>
        /// Called once, from the constructor. Dictionary.Add throws ArgumentException on a key that
        /// is already present, so calling this a second time on the same instance would fail on the
        /// first key, "id".
        /// </summary>
        private void Rellenar_columnas()
        {
            #region COLUMNAS

            // The id column is the only one built with true as its first argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.entero, true, 0, false, false, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bolsa", "Bolsa", G_ENUM_TIPOSDATOS.booleano, false, 60, true, false, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", G_ENUM_TIPOSDATOS.entero, false, 60, true, true, true, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.fecha, false, 100, true, true, true, false, "", null));


            // A related column is described by plain names: here the idTesoreria field against
            // MAE_Tesorerias, with its id, codigo, descripcion and fechaBorrado columns. The model
            // goes in as the last argument of the longer column constructor.
            INTERNO_Filtro_Relacionadas_Modelo     mdlTesoreria = new INTERNO_Filtro_Relacionadas_Modelo(
                "idTesoreria", "MAE_Tesorerias", "id",  "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlTesoreria));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("comision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "comision", "Comisión", G_ENUM_TIPOSDATOS.dinero, false, 50, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("correo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "correo", "Correo", G_ENUM_TIPOSDATOS.dinero, false, 50, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("porcentajeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "porcentajeComision", "Porcentaje Comisión", G_ENUM_TIPOSDATOS.dinero, false, 50, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeComision", "Importe Comisión", G_ENUM_TIPOSDATOS.dinero, false, 50, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", G_ENUM_TIPOSDATOS.cadena, false, 150, true, false, false, false, "", null));


            // Option filter for the Estado_Texto column. Each of the three contabilidad state
            // texts serves as both value and label, and MULTISELECCION lets several be chosen
            // together.
            INTERNO_Filtro_Opciones_Modelo                 mdlEstado = new INTERNO_Filtro_Opciones_Modelo();
            mdlEstado.MULTISELECCION                               = true;
            mdlEstado.LISTADO                                      = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdlEstado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdlEstado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO,  Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdlEstado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO,  Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            mdlEstado.TIPO                                         = 1;

            // This overload takes the options model in the slot right after the extra false, where
            // the related-column overloads pass null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.lista, false, 100, true, false, false, false, "", null, false, mdlEstado));


            // Pago_Codigo and Pago_Importe reuse the entero and dinero types with true in the
            // tenth argument, matching the related columns around them.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Codigo", "Pago Código", G_ENUM_TIPOSDATOS.entero, false, 100, true, false, false, true, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Pago_Importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Pago_Importe", "Pago Importe", G_ENUM_TIPOSDATOS.dinero, false, 100, true, false, false, true, "", null));


            // FacturaCabecera_Fecha on the next line is the key
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns, so renaming or removing it here breaks
            // the default sort.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura",   "Nº Documento",      G_ENUM_TIPOSDATOS.cadena, false, 120, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha",          new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha",            "Fecha Generación",  G_ENUM_TIPOSDATOS.fecha,  false, 120, true, true, true, false, "", null));


            INTERNO_Filtro_Relacionadas_Modelo     mdlEmpresa = new INTERNO_Filtro_Relacionadas_Modelo(
                "idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlEmpresa));


            // Same pattern as Tesoreria, but the label column is razonSocial rather than
            // descripcion.
            INTERNO_Filtro_Relacionadas_Modelo     mdlProveedor = new INTERNO_Filtro_Relacionadas_Modelo(
                "idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Cliente", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlProveedor));


            INTERNO_Filtro_Relacionadas_Modelo     mdlVencimiento = new INTERNO_Filtro_Relacionadas_Modelo(
               "idVencimiento", "COM_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlVencimiento));


            INTERNO_Filtro_Relacionadas_Modelo     mdlCuentaAnalitica = new INTERNO_Filtro_Relacionadas_Modelo(
                "idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave Analítica", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlCuentaAnalitica));


            // The foreign-key field name idPredefinidoCabecera_DevolucionPago differs from the
            // dictionary key PredefinidoCabecera_Pago; only the key is what other members look up.
            INTERNO_Filtro_Relacionadas_Modelo     mdlPredefinidoPago = new INTERNO_Filtro_Relacionadas_Modelo(
                "idPredefinidoCabecera_DevolucionPago", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Pago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Pago", "Asiento Predefinido (pago)", G_ENUM_TIPOSDATOS.relacionada, false, 250, true, false, false, true, "", null, false, null, mdlPredefinidoPago));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe",   G_ENUM_TIPOSDATOS.dinero, false, 50, true, true, true, false, "", null));



            // Unlike the other related models, this one adds idEmpresa paired with the current
            // lng_idEmpresa, plus anioControl and 1, so the Ejercicio choices depend on the
            // general-values model given to the constructor.
            INTERNO_Filtro_Relacionadas_Modelo     mdlEjercicio = new INTERNO_Filtro_Relacionadas_Modelo(
                "idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // Only this column passes the two trailing arguments ("" and true) after the related
            // model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.relacionada, false, 100, true, false, false, true, "", null, false, null, mdlEjercicio, "", true));

            #endregion
        }
        /// <summary>
        /// Returns the Registros member inherited from the base listing itself, with no filtering
        /// or copying here.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Looks up option details with the same key that NOMBRELISTADO_ALMACENARCONFIGURACION
        /// returns and that the process buttons use as Opcion_Principal.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO);
        }

        /// <summary>
        /// The saved listing configuration is stored under the option key, so every listing that
        /// returns this key would share one stored configuration.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must name a key present in the column dictionary; it refers to the "Fecha Generación"
        /// column added in Rellenar_columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "FacturaCabecera_Fecha";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Builds a new stand-alone "Procesos" button on each call. It works on a single selected
        /// record and runs the G_STR_OPCION_COM_LISTADOPROCESOS procedure in the purchases library.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            INTERNO_Listado_BotonesAuxiliares_Modelo     modelo = new INTERNO_Listado_BotonesAuxiliares_Modelo();

            modelo.Boton_Visible              = true;


            modelo.Boton_Nombre               = "Procesos";
            modelo.Boton_Imagen               = Imagenes.G_ENUM_IMAGENES.Muñequitos___Proceso32;


            modelo.Tipo_Seleccion_Registros   = G_ENUM_TIPOSELECCION_LISTADO.Uno;
            modelo.Nombre_Libreria            = Variables.G_STR_LIBRERIA_COMPRAS;
            modelo.Nombre_Clase               = Variables.G_STR_LIBRERIA_OPCIONES;
            modelo.Nombre_Procedimiento       = Variables.G_STR_OPCION_COM_LISTADOPROCESOS;

            modelo.Opcion_Principal           = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO;

            // False keeps this a plain button, unlike BOTONAUXILIAR_2, which sets true and
            // attaches a list of sub-buttons.
            modelo.MenuBotonesIzquierdo       = false;

            return modelo;
        }

        /// <summary>
        /// Builds a "Bolsa" button that opens a list of six sub-buttons, in this order: processes
        /// from the bag, view, add, remove, add all, remove all. All six use the purchases library
        /// and the G_STR_LIBRERIA_OPCIONES class, and differ in procedure, selection type,
        /// permission and shortcut.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {

            List<INTERNO_Listado_BotonesAuxiliares_Modelo> listado = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>();


            INTERNO_Listado_BotonesAuxiliares_Modelo mdlProcesos = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlProcesos.Boton_Visible = true;


            mdlProcesos.Boton_Nombre = "Procesos";
            mdlProcesos.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Muñequitos___Proceso32;


            mdlProcesos.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Uno;

            mdlProcesos.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlProcesos.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            // Same "Procesos" label and single-record selection as BOTONAUXILIAR_1, but it calls
            // the DESDEBOLSA variant of the procedure.
            mdlProcesos.Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA;
            mdlProcesos.Opcion_Principal = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO;

            mdlProcesos.MenuBotonesIzquierdo = false;

            listado.Add(mdlProcesos);


            INTERNO_Listado_BotonesAuxiliares_Modelo mdlMostrarBolsa = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlMostrarBolsa.Boton_Visible = true;


            mdlMostrarBolsa.Boton_Nombre = "Ver la Bolsa";
            mdlMostrarBolsa.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Documentos_Logo16;


            mdlMostrarBolsa.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Ninguno;

            mdlMostrarBolsa.Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlMostrarBolsa.Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES;
            mdlMostrarBolsa.Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA;
            // From here on, each bag button uses the bag option key rather than the main option
            // key.
            mdlMostrarBolsa.Opcion_Principal = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
            // Viewing needs only query permission, while adding needs Nuevo and removing needs
            // Eliminar.
            mdlMostrarBolsa.TipoPermiso = G_ENUM_PERMISOS.Consulta;

            listado.Add(mdlMostrarBolsa);


            INTERNO_Listado_BotonesAuxiliares_Modelo mdlJBolsaAgregar = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlJBolsaAgregar.Boton_Visible = true;


            mdlJBolsaAgregar.Boton_Nombre        = "Añadir a la Bolsa (F9)";
            // Keys is a flags enum, so F9 alone is the add shortcut and Keys.F9 | Keys.Control
            // below is the remove shortcut.
            mdlJBolsaAgregar.Tecla_AccesoRapido  = Keys.F9;
            mdlJBolsaAgregar.Boton_Imagen        = Imagenes.G_ENUM_IMAGENES.Bolsa_Marca_Logo16;

            mdlJBolsaAgregar.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Ninguno;
            mdlJBolsaAgregar.Nombre_Libreria          = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlJBolsaAgregar.Nombre_Clase             = Variables.G_STR_LIBRERIA_OPCIONES;
            mdlJBolsaAgregar.Nombre_Procedimiento     = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA;
            mdlJBolsaAgregar.Opcion_Principal         = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
            mdlJBolsaAgregar.TipoPermiso = G_ENUM_PERMISOS.Nuevo;
            listado.Add(mdlJBolsaAgregar);

            INTERNO_Listado_BotonesAuxiliares_Modelo mdlJBolsaEliminar = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlJBolsaEliminar.Boton_Visible = true;


            mdlJBolsaEliminar.Boton_Nombre        = "Borrar de la Bolsa (Ctrl+F9)";
            mdlJBolsaEliminar.Tecla_AccesoRapido  = Keys.F9 | Keys.Control;
            mdlJBolsaEliminar.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Desmarcar_Logo16;


            mdlJBolsaEliminar.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Ninguno;
            mdlJBolsaEliminar.Nombre_Libreria          = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlJBolsaEliminar.Nombre_Clase             = Variables.G_STR_LIBRERIA_OPCIONES;
            mdlJBolsaEliminar.Nombre_Procedimiento     = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA;
            mdlJBolsaEliminar.Opcion_Principal         = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
            mdlJBolsaEliminar.TipoPermiso = G_ENUM_PERMISOS.Eliminar;

            listado.Add(mdlJBolsaEliminar);

            INTERNO_Listado_BotonesAuxiliares_Modelo mdlBolsaAgregarTodos = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlBolsaAgregarTodos.Boton_Visible = true;

            mdlBolsaAgregarTodos.Boton_Nombre        = "Añadir todo la Bolsa";
            mdlBolsaAgregarTodos.Boton_Imagen        = Imagenes.G_ENUM_IMAGENES.Bolsa_Marca_Todo_Logo16;

            mdlBolsaAgregarTodos.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Todos;
            mdlBolsaAgregarTodos.Nombre_Libreria          = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlBolsaAgregarTodos.Nombre_Clase             = Variables.G_STR_LIBRERIA_OPCIONES;
            mdlBolsaAgregarTodos.Nombre_Procedimiento     = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA;
            mdlBolsaAgregarTodos.Opcion_Principal         = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
            mdlBolsaAgregarTodos.TipoPermiso = G_ENUM_PERMISOS.Nuevo;

            listado.Add(mdlBolsaAgregarTodos);


            INTERNO_Listado_BotonesAuxiliares_Modelo mdlBolsaEliminarTodos = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlBolsaEliminarTodos.Boton_Visible = true;

            mdlBolsaEliminarTodos.Boton_Nombre        = "Borrar toda la Bolsa";
            mdlBolsaEliminarTodos.Boton_Imagen        = Imagenes.G_ENUM_IMAGENES.Bolsa_Desmarcar_Todo_Logo16;

            mdlBolsaEliminarTodos.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Todos;
            mdlBolsaEliminarTodos.Nombre_Libreria          = Variables.G_STR_LIBRERIA_COMPRAS;
            mdlBolsaEliminarTodos.Nombre_Clase             = Variables.G_STR_LIBRERIA_OPCIONES;
            mdlBolsaEliminarTodos.Nombre_Procedimiento     = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA;
            mdlBolsaEliminarTodos.Opcion_Principal         = Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA;
            mdlBolsaEliminarTodos.TipoPermiso = G_ENUM_PERMISOS.Eliminar;
            

            listado.Add(mdlBolsaEliminarTodos);


            INTERNO_Listado_BotonesAuxiliares_Modelo mdlBolsa = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            mdlBolsa.Boton_Visible = true;


            mdlBolsa.Boton_Nombre = "Bolsa";
            mdlBolsa.Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Logo16;


            // The Listado selection type, together with MenuBotonesIzquierdo set to true, makes
            // this the container for the sub-buttons assigned on the next lines.
            mdlBolsa.Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.Listado;
            mdlBolsa.TipoPermiso = G_ENUM_PERMISOS.Consulta;
            mdlBolsa.MenuBotonesIzquierdo = true;
            // The list is built fresh on every call to BOTONAUXILIAR_2, so no button models are
            // shared between calls.
            mdlBolsa.Listado_Botones_Izquierdos = listado;

            return mdlBolsa;
        }

        /// <summary>
        /// Slots 3 to 7 all return null; this listing defines only the first two auxiliary buttons.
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
        /// Returns the list the panel helper filled in the constructor, by reference rather than a
        /// copy.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// Returns null, so this listing supplies no pagination filter entries.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        /// <summary>
        /// Returns null, so no field list is passed on to the maintenance form from this listing.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
