/*
 * Drives a form for editing one supplier offer request: a header, its lines grid, a summary grid
 * and a secondary selection tree. The constructor keeps the form, builds the lines listing, loads
 * every tax type and fills the tree, and only then sets the initial-load flag. Datos_Pordefecto
 * and VaciarDatos write default or blank values straight into the form's controls and reset the
 * shared header, line and tax state. Buscar_CodigoSiguiente fills in the next document number for
 * the selected date's fiscal year. The ComprobarCambios methods call GrabarDatos and pump Windows
 * messages until g_obj_TareaAsincrona_GrabarDatos stops, then return
 * g_bol_GrabarDatos_TerminoCorrectamente.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;
using CalraVo._3_Vistas.Listados;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using G_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region Atributos

        #region Vistas

        /// <summary>
        /// Form this controller works on, set once in the constructor; every control read or
        /// written here is reached through it, so it must not be null.
        /// </summary>
        private P_SolicitudOfertaCabecera g_frm_P_SolicitudOfertaCabecera = null;
        private PE_Esperando g_frm_PE_Esperando;
        private PE_Esperando_BarraProgreso g_frm_PE_Esperando_BarraProgreso;

        #endregion

        #region Datos

        /// <summary>
        /// Data-access objects are created when the controller is built, so they exist before any
        /// load, delete or save work starts.
        /// </summary>
        private COM_SolicitudesOfertaCabecera_Datos g_obj_COM_SolicitudesOfertaCabecera_Datos = new COM_SolicitudesOfertaCabecera_Datos();
        private COM_SolicitudesOfertaLineas_Datos g_obj_COM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
        private COM_SolicitudesOfertaLineas_TarifasPromociones_Datos g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Datos();
        private COM_SolicitudesOfertaCabecera_Anexos_Datos g_obj_COM_SolicitudesOfertaCabecera_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();

        private COM_SolicitudesOfertaCabecera_Resumen_Datos g_obj_COM_SolicitudesOfertaCabecera_Resumen_Datos = new COM_SolicitudesOfertaCabecera_Resumen_Datos();

        #endregion

        #region Calculadoras

        /// <summary>
        /// Objeto para los cálculos
        /// </summary>
        public VentasCompras_Impuestos_Calculos g_obj_VentasCompras_Impuestos_Calculos = null;

        #endregion

        #region Tareas asíncronas

        /// <summary>
        /// Background workers for the long-running actions; ComprobarCambios reads IsBusy on
        /// g_obj_TareaAsincrona_GrabarDatos, so that worker must already exist when those methods
        /// run.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Proveedor;
        public BackgroundWorker g_obj_TareaAsincrona_CambiarSituacion;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_ImpuestoCabecera;
        public BackgroundWorker g_obj_TareaAsincrona_Cambio_Fecha;
        #endregion

        #region Variables generales

        /// <summary>
        /// Variable para saber si ha terminado la carga inicial de datos para que no inicie los eventos datachange de la grid
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Variable que controla si se modifico algún campo que obliga a recalcular los lineas o no
        /// </summary>
        public bool g_bol_ModificacionDatosAfectaLineas = true;

        /// <summary>
        /// Almacenamos los importes totales acumulados de las líneas de la cabecera actual
        /// </summary>
        private INTERNO_ImportesImpuestos_Modelo g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES = null;

        /// <summary>
        /// g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA is filled by Datos_Pordefecto with the
        /// fiscal year that contains the working date; it stays null if the lookup finds none.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;

        public bool? g_bol_Recargo_SEGUNPROVEEDOR = null;

        /// <summary>
        /// Model of the header being edited; VaciarDatos sets it back to null when the screen is
        /// cleared for a new document.
        /// </summary>
        public INTERNO_COM_SolicitudesOfertaCabecera_Modelo g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = null;
        /// <summary>
        /// Almacenamos en las Líneas los valores de importe de cada impuesto y porcentaje correspondiente de la cabecera actual
        /// </summary>
        public List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

        /// <summary>
        /// Almacenamos el grupo de impuesto de la cabecera actual
        /// </summary>
        public GEN_ImpuestosCabecera g_mdl_GEN_ImpuestosCabecera = null;

        /// <summary>
        /// Almacenamos el tipo de TODOS los impuestos
        /// </summary>
        private List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = null;

        #endregion

        #region Variables X Acción

        #region Guardar

        public bool g_bol_CargarDatos_Termino = true;

        /// <summary>
        /// Variable que le decimos al form que se ha guardado correctamente para salir
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        public bool g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;
        #endregion        

        #endregion       

        /// <summary>
        /// Almacenamos el estado que le damos a la cabecera (Abierto, Pendiente confirmación contabilidad o cerrado)
        /// </summary>
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ABIERTO;
        /// <summary>
        /// Text form of the closing state, starting at the open value, next to the enum field
        /// above.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        /// <summary>
        /// Almacenamos la lista de objetos de COM_SolicitudesOfertaLineas
        /// </summary>
        public List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = null;

        #region Lineas

        #region Listado

        /// <summary>
        /// Column definitions for the lines listing.
        /// </summary>
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_SolicitudOfertaLineas_Columnas;

        public List<string> g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas = new List<string>();
        /// <summary>
        /// Starts as null and is replaced in the constructor by a lines listing built from the
        /// form's general values.
        /// </summary>
        public ABS_Listado g_obj_ABS_Listado_SolicitudOfertaLinea = null;
        /// <summary>
        /// Filters for the lines listing, keyed by name; the dictionary starts empty.
        /// </summary>
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas = new Dictionary<string, object>();

        #endregion

        #region Barra Progreso

        /// <summary>
        /// Variable que almacena el total de registros que se han insertado de COM_SolicitudesOfertaLineas
        /// </summary>
        private int g_int_TotalRegistrosInsertados_SolicitudOfertaLinea = 0;

        /// <summary>
        /// Variable que almacena el total de registros que se van a insertar en la tabla de COM_SolicitudesOfertaLineas
        /// </summary>
        private int g_int_TotalRegistros_SolicitudOfertaLinea = 0;

        #endregion

        #region TareasAsíncronas

        /// <summary>
        /// Tarea dedicada a Rellenar el DataGrid_SolicitudesOfertaLineas
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_SolicitudOfertaLinea;

        /// <summary>
        /// Tarea dedicada a Borrar un registro de la COM_SolicitudesOfertaLineas de la base de datos
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos;

        #endregion

        #endregion

        #region Pestaña Resumen
        /// <summary>
        /// Column definitions and visible columns for the summary tab; the summary listing itself
        /// is created together with the controller.
        /// </summary>
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloSolicitudesOfertasCabeceraResumen_Columnas;

        public ABS_Listado_COM_SolicitudesOfertaCabecera_Resumen g_obj_ABS_Listado_SolicitudesOfertasCabecera_Resumen = new ABS_Listado_COM_SolicitudesOfertaCabecera_Resumen();
        public List<string> g_lst_ColumnasAMostrar_COM_SolicitudesOfertasCabecera_Resumen = new List<string>();

        /// <summary>
        /// Worker kept for updating amounts on the summary tab.
        /// </summary>
        private BackgroundWorker g_TareaAsincrona_ActualizarImportes;
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here: the form must be stored first because the lines listing and
        /// Datos_Iniciales both read from it. g_bol_Termino_CargaDatos_Inicial turns true only
        /// after Datos_Iniciales returns, so grid change events raised during the initial load can
        /// tell they are part of it. Datos_Iniciales catches its own exceptions, so the flag is set
        /// even when the load failed.
        /// </summary>
        public P_SolicitudOfertaCabecera_Controladora(P_SolicitudOfertaCabecera _frm_P_SolicitudOfertaCabecera)
        {
            g_frm_P_SolicitudOfertaCabecera = _frm_P_SolicitudOfertaCabecera;

            g_obj_ABS_Listado_SolicitudOfertaLinea = new ABS_Listado_COM_SolicitudesOfertaLineas(g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales);

            Datos_Iniciales();

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #endregion

        #region Métodos

        #region Privados

        /// <summary>
        /// Loads the list of all tax types into g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo and
        /// then fills the secondary tree. A Control_Errores exception is swallowed without logging,
        /// and any other exception is logged under this class and method name. Either way the
        /// constructor carries on.
        /// </summary>
        public void Datos_Iniciales()
        {
            try
            {
                //Obtenemos los tipos de TODOS los impuestos que existen en la base datos.
                g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();

                // Runs only if the tax type query did not throw, because an exception jumps
                // straight to the catch blocks.
                Rellenar_ArbolSecundarioSeleccion();
            }
            catch (Control_Errores) { }
            catch (Exception e) { Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Rellenamos los árboles secundarios
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                // Joins five shared tree-definition lists in a fixed order (supplier, portfolio,
                // accounting, article, supplier-article) into one list, so the tree gets every
                // section in a single Cargar call.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> lstArbol = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

                lstArbol.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                lstArbol.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                lstArbol.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                lstArbol.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO);
                lstArbol.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO);

                // Passes the tree the combined definitions together with the form's general
                // values, its working date and the form itself as owner.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Cargar(lstArbol, g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales, g_frm_P_SolicitudOfertaCabecera.P_Base_FechaTrabajo, g_frm_P_SolicitudOfertaCabecera);
            }
            catch (Exception e) { Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name); }
        }

        #endregion

        #region Datos iniciales

        /// <summary>
        /// Datos que se mostraran por defecto en la pantalla
        /// </summary>
        public void Datos_Pordefecto()
        {
            try
            {
                // Shows the working date in the day/month/four-digit-year text format;
                // Buscar_CodigoSiguiente parses this text with the same "dd/MM/yyyy" pattern, so
                // both formats must stay the same.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_SolicitudOfertaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

                // Looks up the fiscal year by working date and company; the result may be null if
                // no fiscal year covers that date.
                g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_frm_P_SolicitudOfertaCabecera.P_Base_FechaTrabajo, g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);

                // Without a default delegation in the general values, the delegation selector
                // keeps its current contents.
                if (g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }               

                // Clears the modified flag after the defaults are written, so ComprobarCambios
                // does not ask to save values the user never typed.
                g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Control_Errores) { }            
            catch (Exception e) { Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name); }
        }

        #endregion

        #region Tratamiento Arbol secundario (Proveedor / Artículo)

        /// <summary>
        /// Points the secondary tree at a supplier and at the article of the selected line, then
        /// reloads the tree's selected node. Passing -1 as the supplier clears it, as VaciarDatos
        /// does.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticulo(long lng_idProveedor)
        {
            try
            {
                g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;

                // A line's article is used only when a row is selected and its id cell holds a
                // value other than "-1"; in every other case the article is set to -1.
                if (g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows != null
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0
                    && g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value != null
                    && !g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString().Equals("-1"))
                {
                    long lng_idSolicitudOfertaLinea = long.Parse(g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString());

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = (from x in g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo
                                                                                                                                                                where x.id.Equals(lng_idSolicitudOfertaLinea)
                                                                                                                                                                select x).FirstOrDefault().idArticulo;
                }
                else
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;
                }

                // Runs after both ids are set, so the tree reloads with the supplier and the
                // article together.
                g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.RecargarSeleccionNodo();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Tratamiento Vaciar datos controles

        /// <summary>
        /// Puts the screen and the controller back into a blank state for a new document: it clears
        /// the header model, the form fields, the selectors, the tax amounts, the lines, the
        /// progress bar, the summary grid, the tree selection and the code suffix in the title.
        /// </summary>
        public void VaciarDatos()
        {
            g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = null;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text = "";
            // The closing state is reset to open before Mostrar_CerradoAbierto so that the screen
            // shows the open state.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ABIERTO;
            Mostrar_CerradoAbierto();
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_SinColor_PedidoCompra.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = "";

            // Situation buttons: Pendiente is selected and disabled, Rechazado is unselected and
            // disabled, and Aceptado is unselected with its Enabled state left as it was.
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Enabled = false;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = false;

            // An id of -1 with empty code and description marks an empty selector; the delegation
            // selector is also enabled again.
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = true;

            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = -1;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = null;

            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

            // A new empty list replaces the tax amounts, so code that adds amounts later does not
            // find null.
            g_lst_INTERNO_ImportesImpuestos_Modelo = null;
            g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Observaciones.Text = "";

            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_SuOferta.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Transporte.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text = "";

            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Documentacion.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Descuentos.Text = "";
            g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text = "";

            // The date goes back to the working date in the same format Datos_Pordefecto uses.
            g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_SolicitudOfertaCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

            #region Líneas

            // A new empty lines list is created before the grid rows are cleared, so the list and
            // the grid both end up empty.
            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo = new List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>();
            g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();

            #region Barra Progreso

            // Both progress counters are set to zero and pushed to the lines progress bar, so the
            // next load starts counting from an empty bar.
            g_int_TotalRegistrosInsertados_SolicitudOfertaLinea = 0;
            g_int_TotalRegistros_SolicitudOfertaLinea = 0;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
            g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;

            #endregion

            #endregion


            #region Resumen

            g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Resumen.Rows.Clear();

            #endregion

            // The grid has just been cleared and has no selected row, so this call sets both the
            // tree's supplier and its article to -1.
            ArbolSecundario_Cambiar_ProveedorArticulo(-1);


            #region Titulo Fichero

            //Si en la pantalla grabamos un documento (Solicitud oferta) el título de la pantalla contendrá el código, por lo que para evitar que al cambiar cualquier campo
            //de la pantalla añade al título un * y el documento queda como no grabado le añadimos al nombre el código.
            if (g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            #endregion

            //Cambiamos el nombre del tab
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_SolicitudOfertaCabecera.Tag.ToString());    

        }

        #endregion

        #region Tratamiento Detectar cambios en pantalla y generación de código siguiente.

        /// <summary>
        /// Método que busca el código siguiente numérico y lo muestra en pantalla.
        /// </summary>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            mdl_Resultado.TodoCorrecto = true;

            try
            {
                // Parses the date text with "dd/MM/yyyy" and the invariant culture; if the text
                // does not match, the parse throws, and the general catch logs it and returns the
                // search error message.
                GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);

                // A null fiscal year means no fiscal year covers the selected date, and a message
                // saying so is returned.
                if (mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    //Buscamos el código siguiente NUMÉRICO en COM_SolicitudesOfertasCabeceras.
                    string COM_SolicitudesOfertaCabecera_CodigoSiguiente = Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_SolicitudesOfertaCabecera"
                                                                                                                            , "numeroDocumento"

                                                                                                                            , "idEmpresa"
                                                                                                                            , g_frm_P_SolicitudOfertaCabecera.P_Base_ValoresGenerales.lng_idEmpresa


                                                                                                                            , "idDelegacion"
                                                                                                                            , g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id

                                                                                                                            , true
                                                                                                                            , g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength
                                                                                                                            
                                                                                                                            , "fecha"
                                                                                                                            , mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio
                                                                                                                            , mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);

                    // "-1" is the value that means no further number is available; the message
                    // names the document number label.
                    if (!COM_SolicitudesOfertaCabecera_CodigoSiguiente.Equals("-1"))
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text = COM_SolicitudesOfertaCabecera_CodigoSiguiente;//Mostramos el código en el textbox.
                    }
                    else
                    {
                        mdl_Resultado.TodoCorrecto = false;
                        mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    mdl_Resultado.TodoCorrecto = false;
                    mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }

            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here and only sets the failure result;
                // any other exception is logged first and then gets the same message.
                mdl_Resultado.TodoCorrecto = false;
                mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                mdl_Resultado.TodoCorrecto = false;
                mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return mdl_Resultado;
        }

        #endregion

        #region Comprobar Cambios

        /// <summary>
        /// Returns true when nothing changed or when the user declines to save, so the caller can
        /// go on and discard the edits. When the user accepts, it saves and returns whether the
        /// save ended correctly.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos();

                    // Blocks until the save worker stops while Application.DoEvents keeps the UI
                    // thread processing messages, including the worker's events raised on that
                    // thread; the flag is read only after the loop ends.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }

        /// <summary>
        /// Saves without asking whenever g_bol_ModificacionDatosAfectaLineas is true (its starting
        /// value) and waits the same way; when the flag is false it returns true without saving.
        /// </summary>
        public bool ComprobarCambios_AfectaLineas()
        {
            if (g_bol_ModificacionDatosAfectaLineas)
            {
                GrabarDatos();

                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();

                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Guarda directamente sin confirmación.
        /// </summary>
        /// <returns></returns>
        public bool ComprobarCambios_SinPreguntar()
        {
            // Same wait-and-return sequence as ComprobarCambios, but it neither checks the
            // modified flag nor asks the user.
            GrabarDatos();

            while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                Application.DoEvents();

            return g_bol_GrabarDatos_TerminoCorrectamente;
        }

        #endregion

        #endregion
    }
}
