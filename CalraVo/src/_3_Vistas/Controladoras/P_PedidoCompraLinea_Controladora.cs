/*
 * Manages the screen for a single purchase-order line. It receives the order header, its tax
 * amounts and the current line count from the form, and builds a price-calculation object from the
 * header's supplier, date, company and general discount. The constructor fills the secondary
 * selection tree, and Datos_Iniciales fills the summary label, the warehouse and purchase-type
 * pickers and the packaging list. RecargarDatos clears the controller and screen state, runs
 * CargarDatos_EnModelos on a BackgroundWorker while a modal waiting dialog blocks, and the
 * completion handler then fills the screen or reports the error and leaves. ComprobarCambios asks
 * whether to save pending edits and waits for the save worker before answering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;

using BrireRio;

using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region PROPIEDADES LOCALES

        #region PROPIEDADES FORMULARIO

        /// <summary>
        /// Owning form, set once in the constructor; every screen read and write in this controller
        /// goes through it.
        /// </summary>
        P_PedidoCompraLinea g_frm_P_PedidoCompraLinea = null;
        #endregion

        #region PROPIEDADES OBJETOS

        /// <summary>
        /// Data-access objects are created with the controller and live as long as it does.
        /// </summary>
        COM_PedidosComprasLineas_Datos g_obj_COM_PedidosComprasLineas_Datos = new COM_PedidosComprasLineas_Datos();
        COM_PedidosComprasLineas_TarifasPromociones_Datos g_obj_COM_PedidosComprasLineas_TarifasPromociones_Datos = new COM_PedidosComprasLineas_TarifasPromociones_Datos();
        COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos g_obj_COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos = new COM_PedidosComprasLineas_TarifasPromociones_Condicionantes_Datos();

        /// <summary>
        /// Modal waiting dialog for a load; RecargarDatos creates a new one each time, and it is
        /// closed and set to null by the completion handler or the error path.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first RecargarDatos and reused afterwards, so its three handlers are
        /// attached only once.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// ComprobarCambios reads IsBusy on this worker right after GrabarDatos(false), so it must
        /// be non-null by then.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        BackgroundWorker g_obj_TareaAsincrona_Cambio_Articulo;
        BackgroundWorker g_obj_TareaAsincrona_Cambio_TipoCompraVenta;
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos_ArticuloCodigoProveedor;
        BackgroundWorker g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones;
        BackgroundWorker g_obj_TareaAsincrona_TarifasPromociones_BorrarDatos;
        BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_Lineas;

        /// <summary>
        /// Built from the header in the constructor and built again in VaciarDatos.
        /// </summary>
        public VentasCompras_Calculos g_obj_VentasCompras_Calculos = null;

        #endregion

        #region PROPIEDADES LISTAS

        /// <summary>
        /// Null until Datos_Iniciales loads it through reflection.
        /// </summary>
        public List<MAE_Embalajes> g_lst_MAE_Embalajes = null;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas;

        #endregion

        #region PROPIEDADES VARIABLES

        #region GENERICOS

        /// <summary>
        /// Starts as the default purchase type and is reset to that default by VaciarDatos.
        /// </summary>
        public GEN_TiposCompraVenta g_mdl_GEN_TiposCompraVenta_SELECCIONADA = null;
        /// <summary>
        /// Becomes true only after the constructor has filled the selection tree.
        /// </summary>
        public Boolean g_bol_Termino_CargaDatos_Inicial = false;
        #endregion

        #region ESPECIFICOS

        #region GEN

        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        #endregion

        #region COM

        /// <summary>
        /// Line being edited; VaciarDatos sets it back to null.
        /// </summary>
        public INTERNO_COM_PedidosComprasLineas_Modelo g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo = null;
        public INTERNO_COM_PedidosComprasCabecera_Modelo g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo = null;
        private List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = null;

        /// <summary>
        /// Line count supplied by the caller at construction.
        /// </summary>
        public int g_int_TotalLineas = 0;
        /// <summary>
        /// -1 marks "no initial line number"; VaciarDatos restores -1 in both fields.
        /// </summary>
        public int g_int_NumeroLinea_Principal_Inicial = -1;
        public int g_int_NumeroLinea_Relacionado_Inicial = -1;

        /// <summary>
        /// False while a load is in progress; reset to true in the completion handler's finally
        /// block, or in RecargarDatos if starting the load fails.
        /// </summary>
        public Boolean g_bol_CargarDatos_Termino = true;
        /// <summary>
        /// Value that ComprobarCambios returns once a save started from it has finished.
        /// </summary>
        public Boolean g_bol_GrabarDatos_TerminoCorrectamente = true;
        public Boolean g_bol_GrabarDatos_VaciarDatos = false;
        public Boolean g_bol_TareaAsincrona_CambioArticulo_Termino = true;

        public List<String> g_lst_ColumnasAMostrar_COM_PedidosCompraLineas_TarifasPromociones = new List<string>();
        public ABS_Listado_COM_PedidosComprasLineas_TarifasPromociones g_obj_ABS_Listado_COM_PedidosCompraLineas_TarifasPromociones = new ABS_Listado_COM_PedidosComprasLineas_TarifasPromociones();
        private int g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
        private int g_int_TotalRegistros_TarifasPromociones = 0;

        public List<string> g_lst_ColumnasAMostrar_Lineas = new List<string>();
        public ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_Lineas = new Dictionary<string, object>();
        public List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo = null;
        private Boolean g_bol_Rellenar_DataGrid_Lineas_CANCELAR = false;
        private int g_int_TotalRegistrosInsertados_Lineas = 0;
        private int g_int_TotalRegistros_Lineas = 0;

        #endregion

        #endregion

        #endregion

        #region VARIABLES
        /// <summary>
        /// Starts as ContabilidadCerrada; while it keeps that value, each finished load calls
        /// Mostrar_CerradoVolcado.
        /// </summary>
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadCerrada;
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
        #endregion

        long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1;
        long g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1;
        string g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";

        #endregion

        #region CONSTRUCION Y DESTRUCCION

        #region Construccion

        /// <summary>
        /// Stores the arguments, then builds the line listing from the form's general values and
        /// the calculation object from the header, so the form must already expose
        /// P_Base_ValoresGenerales. The header's MAE_Proveedores is dereferenced here without a
        /// null check, so it must be present.
        /// </summary>
        public P_PedidoCompraLinea_Controladora(P_PedidoCompraLinea _frm_P_PedidoCompraLinea, INTERNO_COM_PedidosComprasCabecera_Modelo _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo, List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, int _int_TotalLineas)
        {
            g_frm_P_PedidoCompraLinea = _frm_P_PedidoCompraLinea;
            g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo = _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo;
            g_lst_INTERNO_ImportesImpuestos_Modelo = _lst_INTERNO_ImportesImpuestos_Modelo;
            g_int_TotalLineas = _int_TotalLineas;

            g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea = new ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea(g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales);

            // The purchase type code is parsed with int.Parse, so a non-numeric code throws here.
            g_mdl_GEN_TiposCompraVenta_SELECCIONADA = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));

            // A supplier with no general discount gets 0: descuentoGeneral null gives 0, and 5
            // gives 5.
            g_obj_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idEmpresa, (g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0));

            // The tree is filled before the flag below is set, so the flag stays false if
            // construction fails before this point.
            Rellenar_ArbolSecundarioSeleccion();
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// Muestra todos los datos necesarios al cargar la pantalla
        /// </summary>

        public void Datos_Iniciales()
        {
            // Any exception is logged and swallowed, so the screen stays open with whatever had
            // been filled before the failure.
            try
            {
                // The summary is built piece by piece; the delegation and supplier parts appear
                // only when present, codes and names are uppercased, and the date uses dd/MM/yyyy.
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Resumen.Text = "▬ Nº de Pedido de Compra: " + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.numeroDocumento.ToString();

                if (g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.GEN_Delegaciones != null)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Delegación: (" + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.GEN_Delegaciones.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.GEN_Delegaciones.descripcion.ToUpper();
                }
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Fecha: " + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                if (g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores != null)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Resumen.Text += "   ▬ Proveedor: (" + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.razonSocial.ToUpper();
                }

                // The warehouse picker is filled from the general values only when a warehouse is
                // set there; otherwise it keeps its current contents.
                if (g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes != null)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.id;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                }

                // Shows the default purchase type chosen in the constructor, with its deletion
                // date, in the picker.
                if (g_mdl_GEN_TiposCompraVenta_SELECCIONADA != null)
                {
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;
                }

                // Loads the masters library from its folder by file name, creates its data class
                // and invokes a non-public instance method found by name with no arguments. If the
                // method name does not match, GetMethod returns null and Invoke throws, and a
                // result of another type makes the cast throw; both land in the catch below.
                System.Reflection.Assembly v_obj_Assembly = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type v_type_DatosMaestros = v_obj_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object v_obj_DatosMaestros = Activator.CreateInstance(v_type_DatosMaestros);
                var v_met_DatosMaestros = v_obj_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERLISTADO,
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                object[] v_par_DatosMaestros = { };
                g_lst_MAE_Embalajes = (List<MAE_Embalajes>)v_met_DatosMaestros.Invoke(v_obj_DatosMaestros, v_par_DatosMaestros);


                // The price label is styled with the attention colour over the standard label
                // background.
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Font = Fuentes.G_FONT_ETIQUETAS;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.BackColor = Colores.G_COLOR_FONDO_ETIQUETAS;
                g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_ATENCION;

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_ControladoraDatos_Iniciales");
            }
        }

        /// <summary>
        /// Joins five supplier-related node lists in a fixed order (supplier, portfolio,
        /// accounting, article, supplier-article) and loads the tree with the general values, the
        /// working date and the form. Errors are logged and the tree is left as it was.
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO);
                v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO);

                g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea.Cargar(v_lst_INTERNO_ArbolSecundarioSeleccion_Modelo, g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales, g_frm_P_PedidoCompraLinea.P_Base_FechaTrabajo, g_frm_P_PedidoCompraLinea);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        /// <summary>
        /// Passes the given supplier id and the article currently in the article picker to the
        /// tree. Both ids are set before RecargarSeleccionNodo so that the reload sees the new
        /// pair.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticulo(long lng_idProveedor)
        {
            try
            {
                g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id;
                g_frm_P_PedidoCompraLinea.Selsaro_ArbolSecundarioSeleccion_PedidoCompraLinea.RecargarSeleccionNodo();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_ControladoraArbolSecundario_Cambiar_ProveedorArticulo");
            }
        }

        #endregion

        #endregion

        #region METODOS PUBLICOS

        #region TAREAS GENERALES

        /// <summary>
        /// Vacia todos los datos locales (propiedades) y de la pantalla
        /// </summary>
        public void VaciarDatos()
        {
            // Resets the line model, the initial line numbers and the purchase type to their
            // defaults, clears the article-dependent data and builds a new calculation object from
            // the header.
            g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo = null;

            g_int_NumeroLinea_Principal_Inicial = -1;
            g_int_NumeroLinea_Relacionado_Inicial = -1;

            // The default type is fetched again here instead of reusing the stored one, so a type
            // chosen on the previous line does not carry over.
            g_mdl_GEN_TiposCompraVenta_SELECCIONADA = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Registro_Por_Defecto(int.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo));
            if (g_mdl_GEN_TiposCompraVenta_SELECCIONADA != null)
            {
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;
            }

            // Clears the article-dependent state before the calculation object is replaced below.
            CambioArticulo_VaciarDatos(true, true);

            g_obj_VentasCompras_Calculos = new VentasCompras_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idEmpresa, (g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.descuentoGeneral.HasValue ? g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.MAE_Proveedores.descuentoGeneral.Value : 0));

            // Strips any suffix that starts with " [" from the title: "Pedido [12]" becomes
            // "Pedido", and a title without " [" is left unchanged. Only the text before the first
            // " [" is kept.
            string[] v_str_Aux = g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None);
            if (v_str_Aux.Count() > 1)
            {
                g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla = g_frm_P_PedidoCompraLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // The top menu takes its screen name from the form's Tag, which must be non-null here.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(this.g_frm_P_PedidoCompraLinea.Tag.ToString());
        }

        /// <summary>
        /// Si hay cambios en la pantalla pregunta si se desean guardar y, en ese caso, los graba
        /// </summary>
        /// <returns></returns>
        public bool ComprobarCambios()
        {
            // Returns true when nothing was modified or the user declines to save. Otherwise it
            // saves with GrabarDatos(false) and pumps messages until the save worker is idle, so
            // the worker's completion can run on the UI thread before the success flag is
            // returned.
            if (g_frm_P_PedidoCompraLinea.P_Base_SeModificoDatosPantalla == true)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()) == true)
                {
                    GrabarDatos(false);
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    {
                        Application.DoEvents();
                    }
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }

        #endregion

        #region TAREAS CON DATOS

        /// <summary>
        /// Recarga los datos de la pantalla
        /// </summary>
        public void RecargarDatos()
        {
            // Disables the form, prepares the waiting dialog and the worker, clears the state and
            // starts the load. ShowDialog then blocks here until the completion handler closes the
            // dialog.
            try
            {
                g_frm_P_PedidoCompraLinea.Enabled = false;
                g_bol_CargarDatos_Termino = false;

                g_frm_PE_Esperando = new PE_Esperando();

                // An existing worker may still be busy from an earlier load; pumping messages
                // until it stops avoids calling RunWorkerAsync on a busy worker, which would
                // throw.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) Application.DoEvents();
                }
                else
                {
                    this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();

                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    this.g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_CargarDatos_ProgressChanged);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);

                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerSupportsCancellation = true;
                }

                // The state is cleared before the worker starts, so the load fills empty models.
                VaciarDatos();

                // The worker must start before ShowDialog, because ShowDialog does not return
                // until the dialog is closed.
                this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Undoes the disabled form, the load flag and the dialog before rethrowing the
                // error wrapped in Control_Errores with the load-error message.
                this.g_frm_P_PedidoCompraLinea.Enabled = true;
                g_bol_CargarDatos_Termino = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw (new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_PedidoCompraLinea_Controladora/RecargarDatos", true));
            }
        }

        private void TareaAsincrona_CargarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread. The result starts as success and is switched to failure,
            // with the load-error message, when CargarDatos_EnModelos returns false or any
            // exception occurs.
            INTERNO_ValorDevuelto_Modelo v_mdl_Result_Marca = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_Result_Marca.TodoCorrecto = true;

            try
            {
                if (CargarDatos_EnModelos(g_frm_P_PedidoCompraLinea.P_Base_id) == false)
                {
                    v_mdl_Result_Marca.TodoCorrecto = false;
                    v_mdl_Result_Marca.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();

                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                v_mdl_Result_Marca.TodoCorrecto = false;
                v_mdl_Result_Marca.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                v_mdl_Result_Marca.TodoCorrecto = false;
                v_mdl_Result_Marca.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                v_mdl_Result_Marca.TodoCorrecto = false;
                v_mdl_Result_Marca.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Setting Result in finally means the completion handler always finds a result
                // model to cast.
                e.Result = v_mdl_Result_Marca;
            }
        }
        /// <summary>
        /// Progress reporting is enabled on the worker, but progress events are not acted on here.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Closing the dialog first lets ShowDialog in RecargarDatos return; the form is re-enabled
        /// before the result is checked.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            this.g_frm_P_PedidoCompraLinea.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo v_mdl_Result_Marca = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (v_mdl_Result_Marca.TodoCorrecto == false)
                {
                    // On failure the message is shown and the screen is left only when the message
                    // is non-empty; DoWork always sets one on failure.
                    if (v_mdl_Result_Marca.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(v_mdl_Result_Marca.Mensaje);
                        g_frm_P_PedidoCompraLinea.Salir_P_Base();
                    }
                }
                else
                {
                    // The location picker is enabled before the loaded models are shown on screen.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    CargarDatos_EnPantalla();
                }
            }
            catch (Exception ex)
            {
                // A failure while showing the data is handled like a failed load: it is logged,
                // reported and the screen is left.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_PedidoCompraLinea.Salir_P_Base();
            }
            finally
            {
                // Runs on both success and failure: marks the load finished, moves focus to the
                // article code box and applies the closed-books display.
                g_bol_CargarDatos_Termino = true;

                Selsaro_Aplicacion.General.Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraLinea, g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadCerrada) == true)
                {
                    Mostrar_CerradoVolcado();
                }
                // Cleared last, so values written while filling the screen are not treated as
                // pending edits by ComprobarCambios.
                g_frm_P_PedidoCompraLinea.P_Base_SeModificoDatosPantalla = false;
            }
        }
        #endregion




        #endregion
    }


}
