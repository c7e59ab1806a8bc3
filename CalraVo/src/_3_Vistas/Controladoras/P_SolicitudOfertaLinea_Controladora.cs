/*
 * Drives the screen that edits the lines of a supplier offer request. The constructor takes the
 * header, tax totals and line count from the caller, builds the purchase calculation object and
 * fills the secondary selection tree. RecargarDatos disables the form and clears the line state
 * through VaciarDatos. It then starts a BackgroundWorker whose DoWork fills the models off the UI
 * thread, while a modal wait form blocks the caller. The Completed handler closes that wait form,
 * re-enables the screen, and either paints the loaded data or shows an error and leaves the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        /// <summary>
        /// The owning form. It is read-only after the constructor, and every UI read and write in
        /// this controller goes through it, so it must not be null.
        /// </summary>
        private readonly P_SolicitudOfertaLinea g_frm_P_SolicitudOfertaLinea = null;

        #region Variables Privadas (PE_Esperando, ...)

        /// <summary>
        /// The modal wait dialog. It is created fresh on each RecargarDatos and set back to null
        /// once closed, so a null value means no load is in progress.
        /// </summary>
        private PE_Esperando                         g_frm_PE_Esperando;
        /// <summary>
        /// Created lazily on the first RecargarDatos and then reused. Later reloads wait for it to
        /// be idle, because RunWorkerAsync on a busy worker throws.
        /// </summary>
        private BackgroundWorker                     g_obj_TareaAsincrona_CargarDatos;
        private BackgroundWorker                     g_obj_TareaAsincrona_GrabarDatos;
        private BackgroundWorker                     g_obj_TareaAsincrona_BorrarDatos;
        private BackgroundWorker g_obj_TareaAsincrona_Cambio_Articulo;
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor;
        private BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones;
        private BackgroundWorker g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos;
        private BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_Lineas;

        /// <summary>
        /// Column definitions for the rates and promotions grid. Nothing here initialises them, so
        /// they stay null until something else assigns them.
        /// </summary>
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas;

        #endregion

        #region Variables Datos

        private readonly COM_SolicitudesOfertaLineas_Datos                        g_obj_COM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
        private readonly COM_SolicitudesOfertaLineas_TarifasPromociones_Datos     g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Datos();
        private readonly COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos     g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes_Datos();

        #endregion

        #region Pantalla (Clases de Cálculo, Embalajes, ...)

        /// <summary>
        /// Holds the pricing context: the supplier, the header date, the company and the supplier
        /// general discount. VaciarDatos rebuilds it from the header with the same arguments, so
        /// every clear starts from a fresh instance.
        /// </summary>
        public Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos g_obj_VentasCompras_Calculos = null;

        /// <summary>
        /// Filled by reflection in Datos_Iniciales. It stays null if that load throws, because the
        /// exception is only logged there.
        /// </summary>
        public List<MAE_Embalajes> g_lst_MAE_Embalajes = null;

        /// <summary>
        /// The default purchase type, looked up once in the constructor by the numeric purchase
        /// code.
        /// </summary>
        private GEN_TiposCompraVenta g_mdl_GEN_TiposCompraVenta_PORDEFECTO = null;

        //Variables para los Datos Iniciales Visualizar
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Holds the active file and version codes for the company.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;   //Códigos Archivo y Versión activa de la Empresa

        #endregion

        #region Datos Documento

        /// <summary>
        /// The line being edited. VaciarDatos sets it to null so each load starts with no line.
        /// </summary>
        public INTERNO_COM_SolicitudesOfertaLineas_Modelo g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo      = null;
        public INTERNO_COM_SolicitudesOfertaCabecera_Modelo g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = null;

        //Almacenamiento para poder  mostrar el Importe Total de la Cabecera de la Solicitud de Oferta.
        private List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = null;

        /// <summary>
        /// The line count as received from the caller in the constructor.
        /// </summary>
        public int g_int_TotalLineas = 0;

        /// <summary>
        /// A value of -1 means no initial line number has been captured. VaciarDatos restores both
        /// values to -1.
        /// </summary>
        public int g_int_NumeroLinea_Principal_Inicial = -1;
        public int g_int_NumeroLinea_Relacionado_Inicial = -1;
        #endregion

        #region Datos Control Tareas Asíncronas

        /// <summary>
        /// True when no load is running. RecargarDatos sets it to false, and only the finally block
        /// of the Completed handler (or the RecargarDatos catch) sets it back to true.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;

        /// <summary>
        /// ComprobarCambios returns this flag after a save, so it tells the caller whether leaving
        /// is allowed.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        public bool g_bol_GrabarDatos_VaciarDatos = false;

        public bool g_bol_TareaAsincrona_CambioArticulo_Termino = true;

        #endregion

        #region Tarifas y Promociones

        public List<string> g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas_TarifasPromociones = new List<string>();
        public CalraVo._3_Vistas.Listados.ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones g_obj_ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones = new CalraVo._3_Vistas.Listados.ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones();

        /// <summary>
        /// Progress counters for filling the rates and promotions grid. Both start at 0.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
        private int g_int_TotalRegistros_TarifasPromociones = 0;

        #endregion
        
        #region Lineas (Variables para la Carga en el DataGridView)

        public List<string> g_lst_ColumnasAMostrar_Lineas = new List<string>();
        public Listados.ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_Lineas = new Dictionary<string, object>();
        public List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo = null;

        /// <summary>
        /// A cancel flag for the line grid fill. It starts as false.
        /// </summary>
        private bool g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;

        //Para el Porcentaje en la carga del DataGridView
        private int g_int_TotalRegistrosInsertados_Lineas = 0;
        private int g_int_TotalRegistros_Lineas = 0;

        #endregion

        /// <summary>
        /// Defaults to the mode that shows a message and makes the screen read-only. With this
        /// value, the Completed handler calls Mostrar_CerradoVolcado after every load.
        /// </summary>
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.MostrarMensaje_Y_PonerSoloLectura;   //Por Defecto, se valida.
        /// <summary>
        /// Starts in the open accounting state.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        /// <summary>
        /// Previous supplier-article values for per-unit promotions. The -1 and empty-string values
        /// mean no previous value has been recorded.
        /// </summary>
        private long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1L;
        private long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1L;
        private string g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";
        
        #region Constructor

        /// <summary>
        /// The header must have a non-null MAE_Proveedores, because its general discount is read
        /// here without a null check. A null discount becomes 0, so a discount of null gives 0m and
        /// a discount of 5.5 gives 5.5m.
        /// </summary>
        public P_SolicitudOfertaLinea_Controladora(P_SolicitudOfertaLinea _frm_P_SolicitudOfertaLinea, INTERNO_COM_SolicitudesOfertaCabecera_Modelo _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo, List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, int _int_TotalLineas)
        {
            g_frm_P_SolicitudOfertaLinea                     = _frm_P_SolicitudOfertaLinea;
            g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo;
            g_lst_INTERNO_ImportesImpuestos_Modelo           = _lst_INTERNO_ImportesImpuestos_Modelo;
            g_int_TotalLineas                                = _int_TotalLineas;

            // The lines listing is built from the form's general values, so the form must already
            // have them set when the controller is created.
            g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea = new Listados.ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea(g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales);

            //Crear las Variables para la Clase de Cálculo, ...
            g_mdl_GEN_TiposCompraVenta_PORDEFECTO = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));
            g_obj_VentasCompras_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral != null ? (decimal)(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral) : 0);
            

            // The tree is filled before g_bol_Termino_CargaDatos_Inicial becomes true, so that
            // flag only turns true after the whole constructor has run.
            Rellenar_ArbolSecundarioSeleccion();

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #endregion

        #region Visualizar Datos

        /// <summary>
        /// Paints the static parts of the screen from the header and the general values. Any
        /// exception is only logged, so the screen can stay partly filled.
        /// </summary>
        public void Datos_Iniciales()
        {
            try
            {
                //Datos Resumen Superior
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Resumen.Text = "▬ Nº de Solicitud de Oferta: " + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.numeroDocumento.ToString();
                // The delegation and supplier parts are appended only when present, in upper case.
                // With both absent, the label holds just the number and the date in dd/MM/yyyy
                // form.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones       != null) g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Delegación: (" + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.descripcion.ToUpper();
               
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Resumen.Text        += "   ▬ Fecha: " + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores != null) g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Proveedor: (" + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.razonSocial.ToUpper();

                

                // The warehouse selector is filled only when the general values carry a warehouse.
                // Otherwise it keeps whatever it already had.
                if (g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes != null)
                {
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id              = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.id;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo          = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion     = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado    = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                }

                //Cargar los Embalajes en cada uno de los Elementos
                System.Reflection.Assembly n_Compile    = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");                                                                                                  //Siempre va con .dll
                Type                       n_Tipo       = n_Compile.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);                                                                                                                          //Namespace y Clase
                var                      o_Instalacion = Activator.CreateInstance(n_Tipo);                                                                                                                                                                                                  //Objeto de la Clase
                var                   a_EnviarParametros   = new object[0];                                                                                                                                                                                                        //Definir si se envían datos en el procedimiento
                g_lst_MAE_Embalajes = (List<MAE_Embalajes>)o_Instalacion.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERLISTADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o_Instalacion, a_EnviarParametros);


                //Nomenclatura del Precio
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Font = Selsaro_Aplicacion.Visualizacion.Fuentes.G_FONT_ETIQUETAS;
                // Only the price nomenclature label is styled here, using the shared label font
                // and background and the attention colour.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.BackColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_FONDO_ETIQUETAS;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_ATENCION;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_ControladoraDatos_Iniciales");
            }
        }

        /// <summary>
        /// Builds the option list for the secondary selection tree by concatenating five supplier
        /// option groups. The order is supplier, portfolio, accounting, article and
        /// supplier-article, and it sets the order the tree receives them in.
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {

                var _lst_Opciones_Seleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                _lst_Opciones_Seleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                _lst_Opciones_Seleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                _lst_Opciones_Seleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                _lst_Opciones_Seleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO);
                _lst_Opciones_Seleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO);
                // The tree receives the options together with the form's general values, its work
                // date and the form itself.
                g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.Cargar(_lst_Opciones_Seleccion, g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales, g_frm_P_SolicitudOfertaLinea.P_Base_FechaTrabajo, g_frm_P_SolicitudOfertaLinea);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        /// <summary>
        /// Points the secondary tree at the given supplier and at the article currently chosen in
        /// the article selector, then asks it to reload the selected node.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticulo(long lng_idProveedor)
        {
            try
            {
                //Actualizar el Proveedor y Artículo y el Proveedor del Artículo
                g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                // Both ids are assigned before RecargarSeleccionNodo is called, so the reload runs
                // after the tree holds the new supplier-article pair.
                g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULO  = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                
                //Actualizar...
                g_frm_P_SolicitudOfertaLinea.Selsaro_ArbolSecundarioSeleccion_SolicitudOfertaLinea.RecargarSeleccionNodo();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_ControladoraArbolSecundario_Cambiar_ProveedorArticulo");
            }
        }

        /// <summary>
        /// Resets the line state before a reload. It clears the line model, restores the -1 line
        /// numbers, clears article-dependent data, rebuilds the calculation object and strips any
        /// bracketed suffix from the title.
        /// </summary>
        public void VaciarDatos()
        {
            //Clase Modelo
            g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo = null;

            g_int_NumeroLinea_Principal_Inicial = -1;
            // Restores the line numbers to -1, the same sentinel the fields start with.
            g_int_NumeroLinea_Relacionado_Inicial = -1;

            //Todos los demás datos
            CambioArticulo_VaciarDatos(true, true); 

            //Inicializar Clases de cálculo para Ventas
            g_obj_VentasCompras_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral != null ? (decimal)(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.descuentoGeneral) : 0);

            //Parte superior de la Pantalla: Número de Opción de Menú
            if (g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1) g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaLinea.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            // Removes the first " [" and everything after it from the title, so a title such as
            // "Lineas [2]" becomes "Lineas", and leaves titles without " [" as they are. The top
            // menu is then updated from the form Tag, which must not be null.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_SolicitudOfertaLinea.Tag.ToString());
        }

        /// <summary>
        /// Returns true when leaving is allowed. Without pending edits, or when the user declines
        /// to save, it returns true. When the user accepts, it saves and returns whether the save
        /// ended correctly.
        /// </summary>
        public bool ComprobarCambios()
        {
            var _bol_Pregunta = true;
            // The prompt only appears when the form has marked its data as modified.
            if (g_frm_P_SolicitudOfertaLinea.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    //Guarda los cambios.
                    GrabarDatos(false);
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                    // The loop keeps the message pump running while the save worker is busy, so
                    // its completion handler can run and set
                    // g_bol_GrabarDatos_TerminoCorrectamente before the flag is read.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return _bol_Pregunta;
        }

        #endregion

        #region Recargar Datos (Tarea Asíncrona CargarDatos)

        /// <summary>
        /// Reloads the screen. It blocks in the modal wait form until
        /// TareaAsincrona_CargarDatos_Completed closes it, and on any error it restores the form
        /// and rethrows the error wrapped in Control_Errores.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The form is disabled here and only re-enabled by the Completed handler or by the
                // catch below, so no input can reach it during the load.
                g_frm_P_SolicitudOfertaLinea.Enabled              = false;   //Deshabilita la Pantalla para que no se pueda hacer nada más.
                // Marks a load as in progress. Only the Completed handler or the catch below
                // clears this flag.
                g_bol_CargarDatos_Termino                       = false;

                //Abre el Formulario de Espera. Este queda a la espera de que se cierre.
                g_frm_PE_Esperando = new PE_Esperando();
             
                //Valida si ya no se ha ejecutado la carga 
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }
                else
                {
                    // The worker is created and wired once. Its progress and cancellation support
                    // are switched on, and its handlers are never attached twice because later
                    // calls take the branch that waits instead.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.ProgressChanged += TareaAsincrona_CargarDatos_ProgressChanged;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                    g_obj_TareaAsincrona_CargarDatos.WorkerSupportsCancellation = true;
                }

                //Llama a la Tarea Asincrona = (Lo primero que hace es disparar TareaAsincrona_CargarDatos_DoWork)
                VaciarDatos();
                // VaciarDatos runs before the worker starts, so DoWork fills models that have just
                // been cleared. The worker starts only after any earlier run has finished, and
                // after that ShowDialog blocks here.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                //Abre el Formulario y se queda a la espera de que este se cierre.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // These steps undo the state changes made above, so a failed start does not leave
                // a disabled form or a load flag stuck at false.
                g_frm_P_SolicitudOfertaLinea.Enabled = true;
                g_bol_CargarDatos_Termino = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // The error is rethrown wrapped in Control_Errores, so the caller receives the
                // error as well as the cleanup done above.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_SolicitudOfertaLinea_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls directly. It loads the record
        /// identified by the form P_Base_id into the models and reports the outcome through
        /// e.Result.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            var _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };

            try
            {
                //-----------------------------------------------------------------------------
                //CARGA VALORES EN LOS MODELOS (Clases)
                //-----------------------------------------------------------------------------
                if (!CargarDatos_EnModelos(g_frm_P_SolicitudOfertaLinea.P_Base_id))
                {
                    // CargarDatos_EnModelos returning false is treated the same as an exception:
                    // the same flag and message are set, with nothing logged.
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje      = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje      = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, unlike the two other catch blocks, but it
                // produces the same failed result.
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje      = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje      = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Placed in finally so the Completed handler always receives an
                // INTERNO_ValorDevuelto_Modelo, even after an exception.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// This handler is empty, so no progress reported by the worker reaches the screen. The
        /// wait form is the only feedback shown.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. Closing the wait form here ends the ShowDialog call
        /// in RecargarDatos.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cierra el Formulario de Espera.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Re-enables the form before any message is shown or the screen is exited.
            g_frm_P_SolicitudOfertaLinea.Enabled = true;

            try
            {
                //Valida errores en TareaAsincrona_CargarDatos_DoWork
                var result = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!result.TodoCorrecto)
                {
                    // On failure, a message is shown and the screen is exited only when the
                    // message is not blank. A blank message leaves the screen open with nothing
                    // painted.
                    if (result.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(result.Mensaje);
                        g_frm_P_SolicitudOfertaLinea.Salir_P_Base();
                    }
                }
                else
                {
                    //Habilita Selsaro_F3_Ubicacion para el Control del Foco en Ubicación
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    // The controls are filled only after a successful load, and after the location
                    // selector has been enabled.
                    CargarDatos_EnPantalla();
                }
            }
            catch (Exception ex)
            {
                // An error while painting is logged, the user is told, and the screen is exited,
                // so the user is not left on a half-filled screen.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_SolicitudOfertaLinea.Salir_P_Base();
            }
            finally
            {
                //Validar que la Tarea Asíncrona ha terminado!!!!
                g_bol_CargarDatos_Termino = true;
                // Focus goes to the article code box whether the load succeeded or failed.
                Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                // With the default closing mode, the closed-period check runs after every load.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.MostrarMensaje_Y_PonerSoloLectura)) Mostrar_CerradoVolcado();

                //Datos Control Recarga de Datos en la Pantalla.
                g_frm_P_SolicitudOfertaLinea.P_Base_SeModificoDatosPantalla = false;
            }
        }

        #endregion
    }
}
