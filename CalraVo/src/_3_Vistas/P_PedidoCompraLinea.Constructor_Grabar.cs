/*
 * Builds and drives the screen that adds or edits one purchase order line, with the business work
 * delegated to P_PedidoCompraLinea_Controladora. The constructor hands the order header, tax
 * amounts, closure type and state to the controller. It also loads permissions and saved screen
 * settings, and points each F3 lookup at its data option, filtered by the header's supplier or
 * delegation. Load then sets up the reload timer, the two listings and the default sort, and Shown
 * fills the lines grid and branches on open mode 0 (add) versus any other value (edit). Errors in
 * the constructor or Load clear g_bol_ConstructorPantalla_Terminado_Correctamente, and Shown reads
 * that flag to show a load error and close instead of loading. Grabar checks the period closure
 * type, the permission and the document state before the controller saves.
 */
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : P_Base_Mantenimientos
    {
        #region Declaración variables locales

        //Control Creación Pantalla
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /*** REGION VARIABLES ***/
        internal PRV_OpcionesDetalle             g_mdl_PRV_OpcionesDetalle                                   = null;
        /// <summary>
        /// Permission list for the option, fetched once in the constructor and reused both for the
        /// read-only decision there and for the save check in Grabar.
        /// </summary>
        List<INTERNO_Permisos_Modelo>   g_lst_INTERNO_Permisos_Modelo                               = null;

        //Configuración Pantalla
        INTERNO_ConfiguracionPantalla_Modelo    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES = null;
        /// <summary>
        /// Saved settings for the lines listing. The field stays null when the configuration
        /// dictionary has no entry for that listing, and Load checks for null before using its
        /// default sort column and direction.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = null;

        //Controladora de Negocio
        P_PedidoCompraLinea_Controladora g_obj_Controladora;

        //Variables Propiedades Control de Cambios
        private         bool            g_bol_Cambio_Cantidad                                       = false;
        /// <summary>
        /// These change flags start false and are not read or written in this part of the class.
        /// </summary>
        private         bool            g_bol_Cambio_CantidadSecundaria                             = false;
        private         bool            g_bol_Cambio_Precio                                         = false;
        private         bool            g_bol_Cambio_Descuento                                      = false;
        private         bool            g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria          = false;

        //Variables del Paginador
        internal Funciones_Paginador             g_obj_Funciones_Paginador;
        /*** FIN REGION VARIABLES ***/

        /*REGION VARIABLES CONTROLADORAS*/
        bool g_bol_Modificando_Orden_Lineas = false;
        /*FIN REGION VARIABLES CONTROLADORAS*/

        //Variables configuración mantenimiento
        int                             g_int_CentroInformacion_Ancho                               = 150;

        //Paginador
        System.Windows.Forms.Timer              g_timer_Paginar                                     = new System.Windows.Forms.Timer();

        /***************************************************************************************************/
        //************************** Variables configuración mantenimiento  *********************************
        /***************************************************************************************************/
        System.Windows.Forms.TabPage            TabPage_TarifasPromociones_Principal                = null;
        /// <summary>
        /// Internal, so code outside this class can reach the promotion tab page. It is null if the
        /// tab control has no page with that key, because the string indexer returns null for an
        /// unknown key.
        /// </summary>
        internal System.Windows.Forms.TabPage            TabPage_TarifasPromociones_ArticuloEnPromocion      = null;

        #endregion

        /***************************************************************************************************/
        //***************************** Funciones Constructor y Controladora  *******************************
        /***************************************************************************************************/
        public P_PedidoCompraLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, INTERNO_COM_PedidosComprasCabecera_Modelo _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo, List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, string _str_Estado, int _int_TotalLineas)
        {
            // Runs outside the try, so the designer controls already exist before any of the
            // configuration below touches them.
            InitializeComponent();

            // Any exception from here on clears the success flag instead of escaping the
            // constructor, so the form is still created and Shown later reports the load error and
            // closes it.
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                //Control de comrpobaciones contínuas entre hilos.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                //Propiedades valores generales
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                // The general values and working date are set first because later steps read them:
                // the company caption, the Control_SGA location rules, and the controller built
                // with this form.
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                //Obtenemos TaPage para quitar y/o cambiar de posición dependiendo si se trata de promoción o no.
                TabPage_TarifasPromociones_ArticuloEnPromocion = ex_tbc_P_PedidoCompraLinea_TarifasPromociones.TabPages["tbc_TarifasPromociones_ArticuloEnPromocion"];
                TabPage_TarifasPromociones_Principal = ex_tbc_P_PedidoCompraLinea_TarifasPromociones.TabPages["tbc_TarifasPromociones_Principal"];

                //Obtención de la controladora de la pantalla
                g_obj_Controladora = new P_PedidoCompraLinea_Controladora(this, _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo, _lst_INTERNO_ImportesImpuestos_Modelo, _int_TotalLineas);
                // These controller fields are assigned only after its constructor returns, so that
                // constructor cannot see the closure type, state or active fiscal year.
                g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
                g_obj_Controladora.g_str_Estado = _str_Estado;
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;

                //Obtención permisos 
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                // Permissions are resolved by the option code, so g_mdl_PRV_OpcionesDetalle must
                // be set on the line above before this call.
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                //Propiedades de Bloqueo de Rutinas de F3 del Botones de su utilización
                ex_btn_P_PedidoCompraLinea_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraLinea_Grabar.Selsaro_Button_Bloqueable = false;

                // The tariff and promotion grid buttons get the same non-blockable setting as the
                // main save and delete buttons.
                ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver.Selsaro_Button_Bloqueable = false;

                // The line listing's filter, sort, sort combo and refresh controls are set the
                // same way.
                ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                ex_btn_P_PedidoCompraLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = false;

                //Propiedades de Bloqueo de Rutinas de F3 del Botones de su utilización
                ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                //Control de Usuario y apertura sólo como consulta.
                if ((this.P_Base_TipoAperturaPantalla == 0 && !Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, false)) || (this.P_Base_TipoAperturaPantalla != 0 && !Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false)))
                {
                    // Add mode needs permission 1 and any other mode needs permission 2. For
                    // example, mode 0 without permission 1 opens read-only, while mode 2 with
                    // permission 2 stays editable. Grabar repeats the same pair of checks with
                    // true as the last argument instead of false.
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }

                //Modificación del título de la pantalla actual.
                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                //Obtención configuración pantalla
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    //Configuración personalizada listado Tarifas Promociones
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosCompraLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // The key comes from the listing object's configuration name. When no key
                        // matches, the field keeps its null default.
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosCompraLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    //Configuración personalizada listado Líneas
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // Same lookup as the tariff and promotion listing, but for the lines
                        // listing, and the result feeds the default-sort logic in Load.
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    //Control de la pestaña activa
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.ex_tbc_P_PedidoCompraLinea_Principal.Name))
                    {
                        // The main tab control's saved settings are looked up by the control's
                        // Name, not by a listing name.
                        Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo   _mdl_TabIndex = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.ex_tbc_P_PedidoCompraLinea_Principal.Name];
                        // A null entry, a null P_TAB_ACTIVO or a value of -1 or below leaves the
                        // designer's selected tab unchanged.
                        if (_mdl_TabIndex != null && _mdl_TabIndex.P_TAB_ACTIVO.HasValue && _mdl_TabIndex.P_TAB_ACTIVO.Value > -1)
                        {
                            try
                            {
                                // An index beyond the current tab count makes SelectedIndex throw
                                // ArgumentOutOfRangeException. The empty catch stops a stale saved
                                // index from failing the whole constructor.
                                this.ex_tbc_P_PedidoCompraLinea_Principal.SelectedIndex = _mdl_TabIndex.P_TAB_ACTIVO.Value;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }

                    //Control del centro del informacion
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_PedidoCompraLinea"))
                    {
                        // This entry uses the fixed key "P_PedidoCompraLinea". When the key is
                        // absent, the width keeps its field default of 150.
                        this.g_int_CentroInformacion_Ancho = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA["P_PedidoCompraLinea"].CENTROINFORMACION_Ancho;
                    }
                }

                //Obtención seña de identidad de la pantalla para que indique que Empresa y Ejercicio se está utilizando
                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // The caption is the company description followed by the working date in
                        // dd/MM/yyyy inside " - ( … )". A failure here is only logged and does not
                        // clear the success flag.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception e) { Control_Errores.Errores_Log("", e, "P_PedidoCompraLinea/P_PedidoCompraLinea"); }
                }

                //Creación de Objetos
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                //Configuración Busquedas F3
                this.Enabled = false;
                // The form stays disabled while the lookups are configured, and the finally block
                // enables it again whether or not configuration succeeds.
                ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_ARTICULO;
                ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PantallaContenedora = this;

                //Configuración Busquedas F3
                ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_PantallaContenedora = this;

                //Control de Ubicación si el control de obligatoriedad de ubicación está marcado como obligatorio.
                if (base.P_Base_ValoresGenerales.Control_SGA != null && base.P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion)
                {
                    // The location lookup becomes mandatory only when Control_SGA exists and marks
                    // location as required. Otherwise its designer setting is left as it is.
                    ex_usc_F3_P_PedidoCompraLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
                }

                //Configuración Busquedas F3
                ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                // The supplier article code lookup works in single-selection mode and does not
                // search by title.
                ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                // A single parent filter limits the supplier article codes to the supplier in the
                // order header (idProveedor).
                INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR, _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo);
                // The list is built fresh for this control. The promotion tab builds its own
                // separate list below instead of sharing this instance.
                ex_usc_F3_P_PedidoCompraLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo;

                //Configuración Busquedas F3
                ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                // Warehouses offered are limited to those whose parent delegation is the order
                // header's idDelegacion.
                ex_usc_F3_P_PedidoCompraLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idDelegacion;

                //Configuración del F3 de Codigo Articulo Proveedor
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                // The promotion tab repeats the main tab's supplier article code setup, so both
                // tabs offer codes for the same supplier.
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo_2 = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_2 = new INTERNO_Filtro_OpcionPadre_Modelo(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR, _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                _lst_INTERNO_Filtro_OpcionPadre_Modelo_2.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_2);
                // This is a separate list with the same single supplier filter, so changing one
                // control's filters does not affect the other.
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo_2;

                //Configuración del F3 de Almacen
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                // The promotion tab's warehouses are filtered by the same header delegation as the
                // main tab.
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idDelegacion;

                //Configuración Busquedas F3
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PantallaContenedora = this;

                //Control de Ubicación si el control de obligatoriedad de ubicación está marcado como obligatorio.
                if (base.P_Base_ValoresGenerales.Control_SGA != null && base.P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion)
                {
                    // Uses the same Control_SGA rule as the main location lookup, so both location
                    // lookups are mandatory together or neither is.
                    ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
                }

                //Configuración Busquedas F3
                ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_TIPOCOMPRAVENTA;
                ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                // The purchase type lookup is filtered by the fixed parent option "Compras" and
                // the numeric purchase-type code.
                ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "Compras";
                // long.Parse throws FormatException on a non-numeric Codigo. That lands in the
                // generic catch below, which logs it and clears the success flag.
                ex_usc_F3_P_PedidoCompraLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = long.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo);
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged again here. Only the flag is cleared, so Shown
                // shows the load message and closes.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ec1)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                // Any other exception is logged with this constructor's location tag before the
                // flag is cleared.
                Control_Errores.Errores_Log("", ec1, "P_PedidoCompraLinea/P_PedidoCompraLinea");
            }
            finally
            {
                // Enabled is set back to true on every path, including failures, which reverses
                // the disable done before the F3 setup.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after the constructor and before Shown. It loads the controller's initial data,
        /// then builds both listings, then applies the default sort of the lines listing.
        /// </summary>
        private void P_PedidoCompraLinea_Load(object sender, EventArgs e)
        {
            try
            {
                //Paginador
                this.g_obj_Controladora.Datos_Iniciales();

                // A 1000 ms interval. Nothing here starts the timer, and each Start produces one
                // reload a second later.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += new EventHandler((s, ee) =>
                {
                    // Stopping first makes the timer fire once per Start. Restarting it before the
                    // tick postpones the reload by a full interval again.
                    g_timer_Paginar.Stop();
                    try
                    {
                        // Only Control_Errores is caught here. In that case the user sees the load
                        // error and the screen closes.
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        this.Salir_P_Base();
                    }
                });

                //TarifasPromociones.
                CrearColumnas_Listado_TarifasPromociones();

                //Lineas.
                //Indicamos que estamos modificando la variable orden lineas para que automáticamente al cargar los datos por defecto la variable no esté a true y no ordene por lo primero que sea.
                g_bol_Modificando_Orden_Lineas = true;
                // The flag stays true from this point until the default sort column has been
                // chosen. The reset at the end of the try runs only if nothing throws before it.
                CrearColumnas_Listado_Lineas();

                //Orden Listado
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // Saved settings win over the listing defaults. The value "1" gives button
                    // image 0 with Tag "1", and any other non-blank value gives image 1 with Tag
                    // "0".
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                        // The Tag keeps the current sort direction as the string "1" or "0" next
                        // to the button image.
                        ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                        ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Fallback used when no direction is saved. It follows the same rule, so "1"
                    // gives Tag "1" and other non-blank text gives Tag "0". When this default is
                    // also blank, the button keeps its designer state.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                            ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                            ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The saved column is matched against each combo item's Descripcion. With no
                    // match, FirstOrDefault returns null and the combo has no selection.
                    ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // The listing's default column is matched by Identificador, unlike the
                        // saved setting, which matches by Descripcion.
                        ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a saved nor a default column, the first combo item is
                        // selected, or nothing if the combo is empty.
                        ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                //Indicamos que estamos modificando la variable orden lineas para que automáticamente al cargar los datos por defecto la variable no esté a true y sí pueda ordenar.
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch (Exception _exc)
            {
                // Load errors are logged and clear the success flag. Shown then reports the load
                // error and closes the screen instead of filling the grid.
                Control_Errores.Errores_Log("", _exc, "P_PedidoCompraLinea/P_PedidoCompraLinea_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs once the form is first displayed. It loads data only if both the constructor and
        /// Load succeeded, and any exception shows the load message and closes the screen.
        /// </summary>
        private void P_PedidoCompraLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                //Control de haber validado y creado la pantalla sin problemas (control exteriores) de la constructora de la pantalla.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    //Carga del datagrid del listado de Líneas.
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(true);

                    //Control del modo de Apertura de la Pantalla (Añadir o Editar).
                    if (this.P_Base_TipoAperturaPantalla == 0)
                    {
                        // Add mode appends " - Añadir" to the title set in the constructor.
                        this.P_Base_TituloPantalla = this.P_Base_TituloPantalla + " - Añadir";
                        // Passing false hides the pager and disables delete, since a new line has
                        // no records to page through or delete.
                        this.ActivarBotones(false);
                        // Focus goes to the article code box, the first field filled in for a new
                        // line.
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                        //Control de realización de acciones extras para la carga de datos desde lanzador.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;

                        //Reiniciamos la variable que comprueba si el operador ha modifacado la pantalla.
                        P_Base_SeModificoDatosPantalla = false;
                    }
                    else
                    {
                        // Passing true leaves the pager and delete button as they are, because
                        // ActivarBotones can only hide or disable.
                        this.ActivarBotones(true);

                        //Control de rellenar el paginador de modifcar la pantalla.
                        if (this.P_Base_PantallaOrigen != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {

                            // The pager is built from the calling screen's filtered objects
                            // starting at position 1, and the page count shown comes from that
                            // list.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            // Assigned after Listado_ARecorrer, because Numero_Paginas_Totales is
                            // read from the list just loaded.
                            Selsaro_Paginador_PedidoCompraLinea.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // With no calling screen or no filtered objects, the pager is hidden
                            // because there is nothing to move through.
                            this.Selsaro_Paginador_PedidoCompraLinea.Visible = false;
                        }

                        // In edit mode the reload runs directly here rather than through the
                        // one-second timer.
                        g_obj_Controladora.RecargarDatos();
                    }

                    //Funciones Generales: Pone boton ordenar en ordenación por defecto.
                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                }
                else
                {
                    // Reached when the constructor or Load cleared the success flag, so no data is
                    // loaded before the screen closes.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores from the grid fill or reload closes the screen without logging
                // it again.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception ec1)
            {
                // Other exceptions are logged with the Shown location tag, then handled like the
                // Control_Errores case.
                Control_Errores.Errores_Log("", ec1, "P_PedidoCompraLinea/P_PedidoCompraLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }

        /// <summary>
        /// Activates the form whenever it gets focus. Any exception from Activate is ignored.
        /// </summary>
        private void P_PedidoCompraLinea_Enter(object sender, EventArgs e)
        {
            try
            {
                // Any exception here is swallowed so a failed activation does not interrupt the
                // focus change.
                this.Activate();
            }
            catch (Exception)
            {

            }
        }
        /***************************************************************************************************/
        //********************* Fin Funciones Constructor y Controladora  ***********************************
        /***************************************************************************************************/

        /***************************************************************************************************/
        //*************************************** Funciones Ajenas  *****************************************
        /***************************************************************************************************/
        public void ActivarBotones(bool _bol_Activar)
        {
            // The pager and delete button change only when they are currently visible or enabled.
            // Passing false hides or disables them, but passing true never brings back one already
            // turned off.
            if (Selsaro_Paginador_PedidoCompraLinea.Visible)
            {
                Selsaro_Paginador_PedidoCompraLinea.Visible = _bol_Activar;
            }
            // The same one-way rule applies to delete. For example, in add mode Shown's false call
            // disables it, and a later true call leaves it disabled.
            if (ex_btn_P_PedidoCompraLinea_Borrar.Enabled)
            {
                ex_btn_P_PedidoCompraLinea_Borrar.Enabled = _bol_Activar;
            }
        }

        /***************************************************************************************************/
        //************************************* Fin Funciones Ajenas  ***************************************
        /***************************************************************************************************/

        /***************************************************************************************************/
        //********************************** Funciones Propias Pantalla *************************************
        /***************************************************************************************************/
        private void ex_btn_P_PedidoCompraLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// The checks run in this order and stop at the first failure: administrative closure,
        /// accounting closure, permission for the open mode, then closed document state. Only after
        /// all of them does the controller save.
        /// </summary>
        private void Grabar()
        {
            // The closure type was copied into the controller by the constructor. An
            // administrative closure blocks saving even for users who have the permission.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                return;
            }
            // An accounting closure blocks saving in the same way, with its own message.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                return;
            }

            //Control Modificar y Nuevo.
            if ((this.P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) || (this.P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                // When the permission check fails, this method shows no message of its own and
                // saves nothing.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    return;
                }

                //Control de si la pantalla se ha abierto con el modo Nuevo (añadir).
                //El parámetro indica si se tiene que preguntar o no en caso de mostrar algun mensaje de advertencia.
                if (this.P_Base_TipoAperturaPantalla == 0)
                {
                    //Llamada a la función de Grabar la Secundaria.
                    g_obj_Controladora.GrabarDatos(true);
                }
                else
                {
                    //Llamada a la función de Grabar la Secundaria.
                    g_obj_Controladora.GrabarDatos(false);
                }
            }
        }

        /// <summary>
        /// Unlike Grabar, this handler checks neither the closure type nor permissions before
        /// calling Borrar.
        /// </summary>
        private void ex_btn_P_PedidoCompraLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        /***************************************************************************************************/
        //******************************** Fin Funciones Propias Pantalla ***********************************
        /***************************************************************************************************/
    }
}
