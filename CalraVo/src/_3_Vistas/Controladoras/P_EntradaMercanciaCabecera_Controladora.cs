/*
 * Drives a goods-receipt header screen. The form passes itself to the constructor, which builds
 * the lines and traceability listings, loads the tax types and fills the secondary selection tree.
 * The controller keeps the screen's state in shared fields (header model, line models, tax
 * amounts, the fiscal year found for the working date, progress counters) and writes default or
 * cleared values straight into the form's controls. Datos_Pordefecto fills defaults, and
 * VaciarDatos empties everything and ends by calling ArbolSecundario_Cambiar_ProveedorArticulo,
 * which syncs the tree's ids with the grid selections. Most methods catch their own exceptions,
 * but VaciarDatos has no handler.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using CalraVo;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.Modelos_Generales;
using BrireRio;
using CalraVo._3_Vistas.Listados;
using static CalraVo._3_Vistas.P_EntradaMercanciaCabecera;
using static Selsaro_Aplicacion.General.Variables;
using static Selsaro_Aplicacion.General.Control_Errores;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region INICIALIZACIONES

        #region PANTALLAS

        /// <summary>
        /// Owning form, assigned once in the constructor; every method here reads and writes its
        /// controls through this reference, so none of them can run before construction.
        /// </summary>
        P_EntradaMercanciaCabecera g_frm_P_EntradaMercanciaCabecera = null;

        /// <summary>
        /// Wait screens; none of the shown methods create or show them.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;

        #endregion

        #region CONTROLADORASBBDD

        /// <summary>
        /// Data-access objects for the receipt header, lines, line rate promotions, header summary
        /// and line traceability, one instance of each per controller.
        /// </summary>
        COM_EntradasMercanciaCabecera_Datos g_obj_COM_EntradasMercanciaCabecera_Datos = new COM_EntradasMercanciaCabecera_Datos();
        COM_EntradasMercanciaLineas_Datos g_obj_COM_EntradasMercanciaLineas_Datos = new COM_EntradasMercanciaLineas_Datos();
        COM_EntradasMercanciaLineas_TarifasPromociones_Datos g_obj_COM_EntradasMercanciaLineas_TarifasPromociones_Datos = new COM_EntradasMercanciaLineas_TarifasPromociones_Datos();
        COM_EntradasMercanciaCabecera_Resumen_Datos g_obj_COM_EntradasMercanciaCabecera_Resumen_Datos = new COM_EntradasMercanciaCabecera_Resumen_Datos();
        COM_EntradasMercanciaLineas_Trazabilidad_Datos g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();

        /// <summary>
        /// Data-access objects for purchase order headers and lines, created with the controller
        /// like the receipt ones above.
        /// </summary>
        COM_PedidosComprasCabecera_Datos g_obj_COM_PedidosComprasCabecera_Datos = new COM_PedidosComprasCabecera_Datos();
        COM_PedidosComprasLineas_Datos g_obj_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();

        #endregion

        #region BACKGROUNDWORKER

        /// <summary>
        /// These workers are only declared here; the ones marked public can be reached from the
        /// form.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;

        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Proveedor;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_ImpuestoCabecera;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Fecha;
        BackgroundWorker g_obj_TareaAsincrona_Cambio_Delegacion;

        //Lineas
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_EntradaMercanciaLinea;
        /// <summary>
        /// Workers for the lines grid and line deletion; like the others they are declared without
        /// an instance.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos;
        BackgroundWorker g_TareaAsincrona_ActualizarImportes;

        //Listado
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradaMercanciaLineas_Columnas;

        /// <summary>
        /// Column definitions for the header summary listing; public so the listing screens can
        /// share them.
        /// </summary>
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloEntradasMercanciasCabeceraResumen_Columnas;

        //Trazabilidad
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad;
        /// <summary>
        /// Worker for removing traceability rows, followed by the public column list for the
        /// traceability listing.
        /// </summary>
        BackgroundWorker g_TareaAsincrona_Borrar_EntradasMercanciasLineas_Trazabilidad;
        public System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas;


        #endregion

        #region CALCULOS
        /// <summary>
        /// Tax calculator, public and null until something assigns it.
        /// </summary>
        public VentasCompras_Impuestos_Calculos g_obj_VentasCompras_Impuestos_Calculos = null;
        /// <summary>
        /// Totals of the tax amounts, null until assigned.
        /// </summary>
        INTERNO_ImportesImpuestos_Modelo g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES = null;

        #endregion

        #region VARIABLES

        //Entrada
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// Starts true; it is public, so the form can read and change it.
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = true;
        /// <summary>
        /// Fiscal year records. The _SEGUNFECHA one is looked up by Datos_Pordefecto from the
        /// working date and company id.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
        /// <summary>
        /// Nullable, so it has three states: null until assigned, then true or false.
        /// </summary>
        public bool? g_bol_Recargo_SEGUNPROVEEDOR = null;

        //CABECERA

        //Modelo
        public INTERNO_COM_EntradasMercanciaCabecera_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = null;

        //Lista impuestos
        public List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

        //Datos impuesto seleccionado
        public GEN_ImpuestosCabecera g_mdl_GEN_ImpuestosCabecera = null;

        //Tipos impuestos
        private List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = null;

        //GRABAR DATOS
        public bool g_bol_CargarDatos_Termino = true;
        /// <summary>
        /// Save and load status flags, both starting true.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        //Cambio de fecha
        public bool g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;

        //Fecha
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.HASTA_AÑO;

        //Estado
        public string g_str_Estado = G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        //LINEAS

        //Modelo
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = null;

        //TAMBIEN SE USA EN EL LISTADOS DE LINEAS
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas = new List<string>();

        //Listado
        public ABS_Listado g_obj_ABS_Listado_EntradaMercanciaLinea = null;

        //GUARDA FILTROS SELECCIONADOS PARA HACER LA CONSULTA
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_EntradasMercanciasLineas = new Dictionary<string, object>();

        //PARA EL PERCATE
        private int g_int_TotalRegistrosInsertados_EntradaMercanciaLinea = 0;
        /// <summary>
        /// Progress counters for loading lines into the grid. VaciarDatos sets both to 0 and pushes
        /// them to the lines progress bar.
        /// </summary>
        private int g_int_TotalRegistros_EntradaMercanciaLinea = 0;

        //Resumen
        public ABS_Listado_COM_EntradasMercanciaCabecera_Resumen g_obj_ABS_Listado_EntradasMercanciasCabecera_Resumen = new ABS_Listado_COM_EntradasMercanciaCabecera_Resumen();

        //TAMBIEN SE USA EN EL LISTADOS CABECERA RESUMEN
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasCabecera_Resumen = new List<string>();

        /// TRAZABILIDAD

        //TAMBIEN SE USA EN EL LISTADOS TRAZABILIDAD
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad = new List<string>();

        //Listado
        public ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad = null;

        #endregion

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Order matters: the form reference is stored first, because the listing constructors and
        /// Datos_Iniciales all read the form through it.
        /// </summary>
        public P_EntradaMercanciaCabecera_Controladora(P_EntradaMercanciaCabecera _frm_P_EntradaMercanciaCabecera)
        {

            // Must come first; every later step in the constructor reads the form through this
            // field.
            g_frm_P_EntradaMercanciaCabecera = _frm_P_EntradaMercanciaCabecera;

            // Both listings take the form's general values; the lines listing is kept through its
            // ABS_Listado base type.
            g_obj_ABS_Listado_EntradaMercanciaLinea = new ABS_Listado_COM_EntradasMercanciaLineas(g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales);
            g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad = new ABS_Listado_COM_EntradasMercanciaLineas_Trazabilidad(g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales);

            // Datos_Iniciales catches every exception itself, so construction always reaches the
            // next line, even when the initial load failed.
            Datos_Iniciales();

            // Set only after Datos_Iniciales returns, so this flag stays false while the tax types
            // and tree are being loaded.
            g_bol_Termino_CargaDatos_Inicial = true;

        }

        #endregion

        #region FUNCIONES


        /// <summary>
        /// Loads the tax types into the private list and then fills the tree. Control_Errores
        /// exceptions are dropped silently and any other exception is logged with this method's
        /// location tag.
        /// </summary>
        public void Datos_Iniciales()
        {

            try
            {

                // Replaces the whole tax types list with a fresh one from the general data layer.
                g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();

                // This call has its own catch, so a failure while filling the tree is logged there
                // and never reaches the handlers below.
                Rellenar_ArbolSecundarioSeleccion();

            }
            catch (Control_Errores c_error) { }
            catch (Exception ex)
            {
                Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Datos_Iniciales");
            }

        }
        
        /// <summary>
        /// Función para rellenar el arbolsecundario con lo necesario
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            // Any exception, including Control_Errores, is logged here rather than passed on to
            // Datos_Iniciales.
            try
            {
                // The tree receives one flat list built from the five predefined
                // G_LST_ARBOLSECUNDARIOSELECCION_ lists, appended in this order. Entries shared
                // between lists are not removed.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> lstArbolSecundario = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

                lstArbolSecundario.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                lstArbolSecundario.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                lstArbolSecundario.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                lstArbolSecundario.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO_AUX_1);
                lstArbolSecundario.AddRange(G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO_AUX_1);
                // Cargar also receives the general values, the working date and the form itself.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Cargar(lstArbolSecundario, g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaCabecera.P_Base_FechaTrabajo, g_frm_P_EntradaMercanciaCabecera);

            }
            catch (Exception ex)
            {
                Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Rellenar_ArbolSecundarioSeleccion");

            }
        }

        /// <summary>
        /// Función para dejar los datos iniciales y carga su fecha.
        /// </summary>
        public void Datos_Pordefecto()
        {
            // Writes the defaults straight into the controls and ends by clearing the form's
            // modified flag.
            try
            {

                // Formats the working date as two-digit day, two-digit month and four-digit year,
                // separated by slashes.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha = g_frm_P_EntradaMercanciaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

                //SI ES INSERTAR O MODIFICAR Y USA ACTUAL COGEMOS LA FECHAS DE ACTUAL
                g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_frm_P_EntradaMercanciaCabecera.P_Base_FechaTrabajo, g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);

                //COGEMOS LA DELEGACION POR DEFECTO SI HAY
                if (g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Delegacion != null)
                {
                    // Copies all four fields of the default delegation. With no default the
                    // control keeps whatever it holds, which after VaciarDatos is id -1 and empty
                    // texts.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_frm_P_EntradaMercanciaCabecera.P_Base_ValoresGenerales.Delegacion.fechaBorrado;

                }

                // Runs last, after every default has been written, so that no change flag raised
                // while writing them stays set.
                g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;

            }
            catch (Control_Errores c_error) { }
            catch (Exception ex)
            {
                // Control_Errores exceptions are ignored; other exceptions are logged with this
                // location.
                Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Datos_Pordefecto");

            }
        }

        /// <summary>
        /// Función para cuando cambiamos el proveedor y ademas recargar la seleccion del arbol
        /// </summary>
        /// <param name="lng_idProveedor"></param>
        public void ArbolSecundario_Cambiar_ProveedorArticulo(long lng_idProveedor)
        {

            // Sets three tree ids: provider, article of the selected line, and traceability
            // article. Any id it cannot resolve becomes -1, and the tree is reloaded only after
            // all three are set.
            try
            {

                // The provider id is assigned as given, including -1.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;


                //PONEMOS EL REGISTRO SELECCIONADO
                long lng_idEntradaMercanciaLinea = -1;
                // Every condition must hold before the selected row is read: the grid must have
                // a selected row, the first selected row's "id" cell must hold a value, and that
                // value must not be "-1". Reading SelectedRows[0] before the selected-row count
                // check would index an empty collection (the grid raises SelectionChanged with
                // rows but none selected while its selection changes).
                if (g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows != null && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0 && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value != null && !g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString().Equals("-1"))
                {
                    // The id cell is parsed from its text, so a value that is not a whole number
                    // throws and is logged by the catch below.
                    lng_idEntradaMercanciaLinea = long.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString());

                    // The article is found by matching the parsed id against the in-memory line
                    // models, not by querying the data layer.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(x => x.id.Equals(lng_idEntradaMercanciaLinea)).FirstOrDefault().idArticulo;

                }
                else
                {
                    // A value of -1 tells the tree that no line article is selected.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;
                }

                // Same checks as for the lines grid, applied to the traceability grid.
                if (g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.Rows != null && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows.Count > 0 && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value != null && !g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString().Equals("-1"))
                {

                    // Trace ids are looked up inside the trace list of the selected line.
                    long lng_idEntradaMercanciaLinea_Trazabilidad = long.Parse(g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString());
                    // An empty or null line list leaves the traceability article at -1.
                    if (g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    {
                        // The search uses the selected line id from the first grid, not the trace
                        // id. When no line is selected that id is -1, so the traceability article
                        // usually resolves to -1.
                        INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_EntradaMercanciaLineas_Listado_Modelo = g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(lng_idEntradaMercanciaLinea)).FirstOrDefault();
                        if (mdl_INTERNO_EntradaMercanciaLineas_Listado_Modelo != null && mdl_INTERNO_EntradaMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null)
                        {
                            // Searches only the trace list attached to that line model, whose
                            // trace list must be non-null.
                            g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = mdl_INTERNO_EntradaMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Where(x => x.id.Equals(lng_idEntradaMercanciaLinea_Trazabilidad)).FirstOrDefault().idArticulo_Trazabilidad;
                        }
                        else
                        {
                            // Reached when the line model was not found or it has no trace list.
                            g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = -1;
                        }
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = -1;
                    }


                }
                else
                {
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = -1;

                }

                // Called last, so the tree reselects its node using the provider, article and
                // traceability ids set above together.
                g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.RecargarSeleccionNodo();

            }
            catch (Exception ex)
            {
                // Every exception from this method is logged under this tag and is not passed on.
                Errores_Log("", ex, "P_EntradaMercanciaCabecera_ControladoraArbolSecundario_Cambiar_ProveedorArticulo");
            }
        }

        /// <summary>
        /// Función para limpiar todos los datos de la pantalla
        /// </summary>
        public void VaciarDatos()
        {
            //CABECERA
            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = null;

            // Clears the header fields in place. Unlike the other methods there is no try here, so
            // exceptions reach the caller.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text = "";
            // Reset before Mostrar_CerradoAbierto is called, so anything that method reads from
            // this field is already HASTA_AÑO.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.HASTA_AÑO;
            Mostrar_CerradoAbierto();
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = "";

            // Every selector is emptied the same way: id -1, empty code and description, no
            // deletion date.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            // Only the delegation selector is re-enabled here; the enabled state of the other
            // selectors is left unchanged.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = true;

            // Proveedor selector cleared the same way, with id -1, empty code and description, and
            // no deletion date.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = null;

            // Moneda, ImpuestoCabecera, Empleado, ClavePredefinida_EntradasMercancias and
            // ClaveAnalitica are cleared the same way below.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            // Referencia text cleared.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Referencia.Text = "";

            // Replaced with a new empty list straight away, so the field is never left null after
            // clearing.
            g_lst_INTERNO_ImportesImpuestos_Modelo = null;
            g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

            // Descripcion and Observaciones texts cleared.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Observaciones.Text = "";
            // The store date falls back to the working date, as in Datos_Pordefecto, while the
            // delivery note date is left empty.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha = g_frm_P_EntradaMercanciaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Fecha = "";

            //LINEAS
            g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>();

            // Grid rows are cleared after the line list is replaced, so later lookups see an empty
            // list with no selection.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            // Both counters return to 0 and the progress bar receives the total first and then the
            // inserted count.
            g_int_TotalRegistrosInsertados_EntradaMercanciaLinea = 0;
            g_int_TotalRegistros_EntradaMercanciaLinea = 0;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradaMercanciaLinea;
            g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;

            // The summary grid is cleared too.
            g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Resumen.Rows.Clear();

            // With the lines grid empty and the line list empty, both article ids end at -1, even
            // if the traceability grid still has a selected row, because the empty list fails the
            // count check.
            ArbolSecundario_Cambiar_ProveedorArticulo(-1);

            //ELIMINA EL NUMERO DE DOCUMENTO SI TIENE
            string[] strTextoPantalla = g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None);
            // For example, "Title [123]" splits into "Title" and "123]", giving two parts, and the
            // title becomes "Title". A title without " [" yields one part and stays unchanged.
            if (strTextoPantalla.Count() > 1)
            {
                // The title is split again here instead of reusing strTextoPantalla; the first
                // part is the same either way.
                g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            }

            // The top menu shows the screen name from the form's Tag, after the title has been
            // trimmed.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_EntradaMercanciaCabecera.Tag.ToString());

        }

        #endregion



    }
}
