/*
 * Controller for the purchase order header form: it keeps a reference to the form and fills the
 * form's controls with initial and default data. The constructor stores the form, builds the order
 * lines listing from the form's general values, then runs Datos_Iniciales, which loads the tax
 * types and the secondary selection tree. Datos_Pordefecto fills the defaults for a new order: the
 * dates, the fiscal year for the working date, the delegation, and three predefined keys that it
 * reads by reflection from a separately loaded accounting library.
 * ArbolSecundario_Cambiar_ProveedorArticulo points the secondary tree at the supplier and at the
 * article of the selected order line, then reloads the tree. The fields also hold shared state for
 * the other members of this partial class: data objects, background workers, tax lists and status
 * flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.Modelos_Generales;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_General;
using static Selsaro_General.Datos_Generales;
using static Selsaro_Aplicacion.General.Variables;
using System.Collections.Generic;
using CalraVo._1_Datos;
using System.Transactions;
using System.Linq;
using static Selsaro_Aplicacion.General.Mensajes;
using CalraVo._3_Vistas.Listados;
using System.Reflection;

namespace CalraVo._3_Vistas.Controladoras
{ 
    public partial class P_PedidoCompraCabecera_Controladora
    {      
        #region Variables
        /// <summary>
        /// The owning form, set once in the constructor. Every method here reads its base values
        /// and writes its controls through this reference.
        /// </summary>
        private P_PedidoCompraCabecera g_frm_P_PedidoCompraCabecera = null;
        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        private Selsaro_Formularios.PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;
        /// <summary>
        /// Data objects for the order header, lines, line tariffs and promotions, attachments and
        /// summary. Each is created together with the controller.
        /// </summary>
        private COM_PedidosComprasCabecera_Datos g_obj_COM_PedidosComprasCabecera_Datos = new COM_PedidosComprasCabecera_Datos();
        private COM_PedidosComprasLineas_Datos g_obj_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();
        private COM_PedidosComprasLineas_TarifasPromociones_Datos g_obj_COM_PedidosComprasLineas_TarifasPromociones_Datos = new COM_PedidosComprasLineas_TarifasPromociones_Datos();
        private COM_PedidosComprasCabecera_Anexos_Datos g_obj_COM_PedidosComprasCabecera_Anexos_Datos = new COM_PedidosComprasCabecera_Anexos_Datos();
        private COM_PedidosComprasCabecera_Resumen_Datos g_obj_COM_PedidosComprasCabecera_Resumen_Datos = new COM_PedidosComprasCabecera_Resumen_Datos();
        /// <summary>
        /// Background workers for loading, deleting, saving and reacting to changes. The public
        /// ones can be reached from outside the controller, for example from the form.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Proveedor;
        public BackgroundWorker g_obj_TareaAsincrona_CambiarSituacion;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_ImpuestoCabecera;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Fecha;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_PedidoCompraLinea;
        private BackgroundWorker g_TareaAsincrona_Borrar_Registro_PedidoCompraLinea_EnBaseDatos;
        private BackgroundWorker g_TareaAsincrona_ActualizarImportes;
        public VentasCompras_Impuestos_Calculos g_obj_VentasCompras_Impuestos_Calculos = null;
        /// <summary>
        /// Becomes true only after Datos_Iniciales returns in the constructor. Datos_Iniciales
        /// catches its own exceptions, so the flag is also set when that loading failed.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public bool g_bol_ModificacionDatosAfectaLineas = true;
        private INTERNO_ImportesImpuestos_Modelo g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES = null;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
        /// <summary>
        /// Starts as null, so any code that reads it has to handle an unset value as well as true
        /// and false.
        /// </summary>
        public Nullable<bool> g_bol_Recargo_SEGUNPROVEEDOR = null;
        public INTERNO_COM_PedidosComprasCabecera_Modelo g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = null;
        private MAE_Proveedores g_mdl_MAE_Proveedores = null;
        public List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();
        public GEN_ImpuestosCabecera g_mdl_GEN_ImpuestosCabecera = null;
        private List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = null;
        public bool g_bol_CargarDatos_Termino = true;
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        public bool g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
        /// <summary>
        /// Initial closing type used for date validation, together with the open-accounting state
        /// string in g_str_Estado.
        /// </summary>
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.INVESTIGACIONGASTOS;
        public string g_str_Estado = G_STR_ESTADO_CONTABILIDAD_ABIERTO;
        #region Para dataGridView Lineas
        /// <summary>
        /// Stays null until the lines are loaded. ArbolSecundario_Cambiar_ProveedorArticulo
        /// searches it whenever a real line is selected, so it has to be filled before such a
        /// selection.
        /// </summary>
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = null;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_PedidoCompraLineas_Columnas = null;
        public List<string> g_lst_ColumnasAMostrar_COM_PedidosCompraLineas = new List<string>();
        public ABS_Listado g_obj_ABS_Listado_PedidoCompraLinea = null;
        /// <summary>
        /// Filters for the lines listing, keyed by name. It starts empty.
        /// </summary>
        public Dictionary<string, Object> g_dct_ListadoFiltros_COM_PedidosCompraLineas = new Dictionary<string, Object>();
        /// <summary>
        /// Counters for the line grid: lines inserted so far compared with the total expected.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_PedidoCompraLinea = 0;
        private int g_int_TotalRegistros_PedidoCompraLinea = 0;
        #endregion
        #region Para dataGridView ResumenPedido
        /// <summary>
        /// The summary listing is created together with the controller. The lines listing is built
        /// in the constructor instead, because it needs the form's general values.
        /// </summary>
        public ABS_Listado_COM_PedidosComprasCabecera_Resumen g_obj_ABS_Listado_PedidosCompraCabecera_Resumen = new ABS_Listado_COM_PedidosComprasCabecera_Resumen();
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloPedidosCompraCabeceraResumen_Columnas = null;
        public List<string> g_lst_ColumnasAMostrar_COM_PedidosCompraCabecera_Resumen = new List<string>();
        #endregion
        #endregion
        #region Constructor
        /// <summary>
        /// The order of steps matters: the form reference must be stored before the listing and the
        /// initial data can read the form's P_Base_ValoresGenerales. Only after that is the
        /// initial-load flag raised.
        /// </summary>
        public P_PedidoCompraCabecera_Controladora(P_PedidoCompraCabecera _frm_P_PedidoCompraCabecera)
        {
            g_frm_P_PedidoCompraCabecera = _frm_P_PedidoCompraCabecera;
            g_obj_ABS_Listado_PedidoCompraLinea = new ABS_Listado_COM_PedidosComprasLineas(g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales);
            Datos_Iniciales();
            g_bol_Termino_CargaDatos_Inicial = true;
            
        }
        #endregion
        #region DatosIniciales
        /// <summary>
        /// Loads the tax types first and then fills the secondary selection tree. A Control_Errores
        /// exception is dropped silently; any other exception is logged.
        /// </summary>
        public void Datos_Iniciales()
        { 
            try
            {
                //Cargamos todos los tipos de impuestos
                g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = GEN_ImpuestosTipos_Obtener_Listado();
                //Cargamos los campos seleccion de arbol secnudario de seleccion
                Rellenar_ArbolSecundarioSeleccion();
            }
            catch (Control_Errores) { }
            catch (System.Exception ex)
            {
                // This clause only sees exceptions that are not Control_Errores. The clause above
                // catches those and drops them without logging.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/Datos_Iniciales");
            }
        }
        /// <summary>
        /// Joins five predefined selection groups in a fixed order (supplier, portfolio,
        /// accounting, article, supplier-article). The tree gets them as one list, together with
        /// the general values, the working date and the form.
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> listaArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                listaArbolSecundarioSeleccion.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                listaArbolSecundarioSeleccion.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                listaArbolSecundarioSeleccion.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                listaArbolSecundarioSeleccion.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO);
                listaArbolSecundarioSeleccion.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO);
                g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Cargar(listaArbolSecundarioSeleccion, g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales, g_frm_P_PedidoCompraCabecera.P_Base_FechaTrabajo, g_frm_P_PedidoCompraCabecera);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }
        /// <summary>
        /// Fills the defaults for a new order. At the end it clears the form's modified flag, so
        /// that these automatic values do not trigger the unsaved-changes warning when the user
        /// leaves the screen.
        /// </summary>
        public void Datos_Pordefecto()
        {
            try
            {
                //Cargamos el ejercicio
                g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_PedidoCompraCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // The fiscal year is looked up from the working date and the company id, not from
                // the date typed into the control. It is stored in the _SEGUNFECHA field.
                g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_frm_P_PedidoCompraCabecera.P_Base_FechaTrabajo, g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa);
                //Cargamos la fecha prevista recepcion
                g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha = g_frm_P_PedidoCompraCabecera.P_Base_FechaTrabajo.AddDays(1).ToString("dd/MM/yyyy");
                // The delegation is copied only when one is configured. Otherwise the control
                // keeps whatever value it already had.
                if (g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }
                //Cargamos la Clave Predefinida factura
                Assembly asm = Assembly.LoadFrom(G_STR_LIBRERIA_RUTAINICIAL + "\\" + G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The accounting class is found by building the name from library name plus class
                // name. The method is looked up as a non-public instance method and called with
                // the pedido de compra predefined-file id. If the type or the method is not found,
                // a null is used further down and the exception jumps to the generic catch. The
                // remaining keys and the reset of the modified flag are then skipped.
                Type tp = asm.GetType(G_STR_LIBRERIA_CONTABILIDAD + "." + G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object objeto = Activator.CreateInstance(tp);
                MethodInfo methodInfo = objeto.GetType().GetMethod(G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] parametersArray = new object[] { G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id };
                CTA_PredefinidosCabeceras clavePredefinida = (CTA_PredefinidosCabeceras)methodInfo.Invoke(objeto, parametersArray);
                // The key is accepted only when its idPredefinidoFichero equals the requested id.
                // For example, if id 5 is requested and a key with file id 7 comes back, or a key
                // with no file id, the control is left unchanged.
                if (clavePredefinida != null && clavePredefinida.idPredefinidoFichero != null && clavePredefinida.idPredefinidoFichero.Value.Equals(G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id))
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id = clavePredefinida.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo = clavePredefinida.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion = clavePredefinida.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_FechaBorrado = clavePredefinida.fechaBorrado;
                }
                //Cargamos la Clave Predefinida Cancelacion
                asm = Assembly.LoadFrom(G_STR_LIBRERIA_RUTAINICIAL + "\\" + G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The same reflection sequence, repeated for the cancellation key with the
                // cancelled-order file id. The result is checked against that id in the same way.
                tp = asm.GetType(G_STR_LIBRERIA_CONTABILIDAD + "." + G_STR_LIBRERIA_DATOSCONTABILIDAD);
                objeto = Activator.CreateInstance(tp);
                methodInfo = objeto.GetType().GetMethod(G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.Instance | BindingFlags.NonPublic);
                parametersArray = new object[] { G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id };
                clavePredefinida = (CTA_PredefinidosCabeceras)methodInfo.Invoke(objeto, parametersArray);
                if (clavePredefinida != null && clavePredefinida.idPredefinidoFichero != null && clavePredefinida.idPredefinidoFichero.Value.Equals(G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id))
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id = clavePredefinida.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo = clavePredefinida.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion = clavePredefinida.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_FechaBorrado = clavePredefinida.fechaBorrado;
                }
                //Cargamos la Clave Predefinida Anulacion
                asm = Assembly.LoadFrom(G_STR_LIBRERIA_RUTAINICIAL + "\\" + G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The same sequence for the annulment key, using the annulled-order file id.
                tp = asm.GetType(G_STR_LIBRERIA_CONTABILIDAD + "." + G_STR_LIBRERIA_DATOSCONTABILIDAD);
                objeto = Activator.CreateInstance(tp);
                methodInfo = objeto.GetType().GetMethod(G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.Instance | BindingFlags.NonPublic);
                parametersArray = new object[] { G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id };
                clavePredefinida = (CTA_PredefinidosCabeceras)methodInfo.Invoke(objeto, parametersArray);
                if (clavePredefinida != null && clavePredefinida.idPredefinidoFichero != null && clavePredefinida.idPredefinidoFichero.Value.Equals(G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id))
                {
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id = clavePredefinida.id;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo = clavePredefinida.codigo;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion = clavePredefinida.descripcion;
                    g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_FechaBorrado = clavePredefinida.fechaBorrado;
                }
                //Ponemos la variable de g_bol_SeModificoDatosPantalla a false para que no nos avise que se salen de la pantalla de que se han cambiado los datos
                g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/Datos_Pordefecto");
            }
        }
        #endregion
        #region Funciones
        /// <summary>
        /// Called with a supplier id. It updates the supplier and article filters of the secondary
        /// tree and reloads the node that is currently selected.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticulo(long lng_idProveedor)
        {
            try
            {
                // The supplier is set in every case, before the article is decided, so the reload
                // always uses the new supplier.
                g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                //Comprobamos que el DataGridView tiene líneas y continuidad con la linea seleccionada, el codigo, si existe el codigo y si no es -1 que es el ultimo registro e insertar
                if (g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows != null && g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0
                    && g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value != null && !g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString().Equals("-1"))
                {
                    // The grid's "id" cell is parsed back to a long so the matching line can be
                    // found in g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo; the row is
                    // taken from SelectedRows[0], so the check above asks for a selected row (the
                    // grid raises SelectionChanged with none selected while its selection changes).
                    long lng_idPedidoCompraLinea = long.Parse(g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                    // The article comes from the line model whose id matches the grid row. If no
                    // line in the list has that id, FirstOrDefault returns null and reading
                    // idArticulo throws. The catch below logs it and the tree is not reloaded.
                    g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(x => x.id.Equals(lng_idPedidoCompraLinea)).FirstOrDefault().idArticulo;
                }
                else
                {
                    // A value of -1 means no article. It is used when no row is selected, when the
                    // selected row has no id, or when it is the -1 row used for inserting a new
                    // line.
                    g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;
                }
                // The tree is reloaded only after both the supplier and the article are set, so
                // the node reflects the current pair.
                g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.RecargarSeleccionNodo();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/ArbolSecundario_Cambiar_ProveedorArticulo");
            }
        }
        #endregion
    }
}
