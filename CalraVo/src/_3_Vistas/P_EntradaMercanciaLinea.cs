/*
 * Builds a maintenance screen for one goods-receipt line from a header model, its tax amounts and
 * a line count. The constructor caches the tab pages and creates the controller first, because
 * later steps read the controller's listing objects. It then switches the screen to read-only when
 * the opening mode or the MODIFICAR permission requires it. Next it restores saved listing, tab
 * and panel-width settings from the global configuration dictionary and wires each lookup control
 * to its search option and parent filters. Any exception is caught: it clears the construction
 * flag, and the form is enabled again in every case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Pantalla Mantenimiento Pantalla_P_EntradaMercanciaLinea
    /// </summary>
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        #region Variables
        /// <summary>
        /// Controller that owns the header model, tax list, line count and listing objects; the
        /// form keeps it and hands itself in as the first argument.
        /// </summary>
        private P_EntradaMercanciaLinea_Controladora
            g_obj_Controladora = null;
        /// <summary>
        /// Width of the information panel; it stays 150 unless the configuration dictionary has an
        /// entry keyed "P_EntradaMercanciaLinea", whose CENTROINFORMACION_Ancho then replaces it.
        /// </summary>
        int g_int_CentroInformacion_Ancho = 150;
        /// <summary>
        /// Starts true and becomes false only in the constructor's catch blocks, so it records
        /// whether setup finished without an escaping exception.
        /// </summary>
        bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Option details passed by the caller; permissions, the read-only check and the title all
        /// read it, so it must be non-null.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        //---
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Saved configuration for the tariffs/promotions listing; left null when the dictionary
        /// has no entry under that listing's storage name.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES = null;
        /// <summary>
        /// Saved configuration for the traceability listing; null when absent.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD = null;
        /// <summary>
        /// Saved configuration for the traceability listing of the article on promotion; null when
        /// absent.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION = null;
        /// <summary>
        /// Saved configuration for the lines listing; null when absent.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = null;
        //---
        bool g_bol_Cambio_Cantidad = false;
        /// <summary>
        /// These change-tracking flags all start false, and the constructor sets none of them.
        /// </summary>
        bool g_bol_Cambio_CantidadSecundaria = false;
        bool g_bol_Cambio_Precio = false;
        bool g_bol_Cambio_Descuento = false;
        bool g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;
        bool g_bol_Modificando_Orden_Lineas = false;
        //---
        public Funciones_Paginador
            g_obj_Funciones_Paginador = null;
        /// <summary>
        /// Timer created with the form; the constructor only creates it and never starts it or
        /// attaches a handler.
        /// </summary>
        Timer g_timer_Paginar = new Timer();
        /// <summary>
        /// Tab-page references looked up by key in the constructor. The TabPages string indexer
        /// returns null for an unknown key, so each key must match the designer name exactly as
        /// spelled.
        /// </summary>
        internal TabPage TabPage_LineasTrazabilidad = null;
        internal TabPage TabPage_LineasTrazabilidad_Principal = null;
        internal TabPage TabPage_LineasTrazabilidad_ArticuloEnPromocion = null;
        internal TabPage TabPage_TarifasPromociones = null;
        internal TabPage TabPage_TarifasPromociones_Principal = null;
        internal TabPage TabPage_TarifasPromociones_ArticuloEnPromocion = null;
        #endregion
        #region CONSTRUCTORES
        /// <summary>
        /// Constructor
        /// </summary>
        public P_EntradaMercanciaLinea
            (INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                DateTime _dtt_FechaTrabajo,
                PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle,
                INTERNO_COM_EntradasMercanciaCabecera_Modelo _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo,
                List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo,
                Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                string _str_Estado,
                int _int_TotalLineas
             )
        {
            // Designer controls must exist before anything below touches them, so this runs
            // outside and before the try.
            InitializeComponent();
            //
            try
            {

                Repintar.Empezar(this);

                // This is a static switch, so it turns off cross-thread access checks for every
                // control in the process, not only this form.
                Control.CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // Outer and nested tab pages are taken from three different tab controls: the main
                // one, the traceability one and the tariffs/promotions one.
                TabPage_LineasTrazabilidad = ex_tbc_P_EntradaMercanciaLinea_Principal.TabPages["tbp_LineasTrazabilidad"];
                TabPage_LineasTrazabilidad_Principal = ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad.TabPages["tbp_LineasTraszabilidad_Principal"];
                TabPage_LineasTrazabilidad_ArticuloEnPromocion = ex_tbc_P_EntradaMercanciaLinea_LineasTrazabilidad.TabPages["tbp_LineasTraszabilidad_ArticuloEnPromocion"];
                TabPage_TarifasPromociones = ex_tbc_P_EntradaMercanciaLinea_Principal.TabPages["tbp_TarifasPromociones"];
                TabPage_TarifasPromociones_Principal = ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.TabPages["tbp_TarifasPromociones_Principal"];
                TabPage_TarifasPromociones_ArticuloEnPromocion = ex_tbc_P_EntradaMercanciaLinea_TarifasPromociones.TabPages["tbp_TarifasPromociones_ArticuloEnPromocion"];

                // Created before the configuration lookups, because those call
                // NOMBRELISTADO_ALMACENARCONFIGURACION on the controller's listing objects; doing
                // it later would make those lines throw.
                g_obj_Controladora = new P_EntradaMercanciaLinea_Controladora
                    (this,
                        _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo,
                        _lst_INTERNO_ImportesImpuestos_Modelo,
                        _int_TotalLineas
                     );

                // These are set after construction, so the controller's own constructor cannot see
                // them yet.
                g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
                g_obj_Controladora.g_str_Estado = _str_Estado;
                // The active fiscal year comes from the global Variables model, not from the
                // _mdl_INTERNO_ValoresGenerales_Modelo argument.
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                //
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                //
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                //---
                ex_btn_P_EntradaMercanciaLinea_Borrar.Selsaro_Button_Bloqueable = false;
                // Every Bloqueable flag is set to false before the read-only step at 137 runs, so
                // anything that step checks already sees these controls marked.
                ex_btn_P_EntradaMercanciaLinea_Grabar.Selsaro_Button_Bloqueable = false;
                //---tarifas y promociones
                ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add.Selsaro_Button_Bloqueable = false;
                // Tariffs/promotions add, delete and view buttons.
                ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver.Selsaro_Button_Bloqueable = false;
                //---trazabilidad
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Add.Selsaro_Button_Bloqueable = false;
                // Traceability buttons and the order combo for the main article.
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Ver.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                //---trazabilidad - articulo en promocion
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add.Selsaro_Button_Bloqueable = false;
                // The same set of traceability controls for the article on promotion.
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                //---componentes transversales
                ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                // Filter, order, refresh and tree show/hide controls shared by the screen.
                ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_EntradaMercanciaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;


                // Read-only mode applies if the screen was opened as SOLOLECTURA, or if the
                // MODIFICAR permission check over the permissions just fetched returns false.
                // Either condition alone is enough.
                if (P_Base_TipoAperturaPantalla == (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.SOLOLECTURA ||
                    Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion,
                                                    g_lst_INTERNO_Permisos_Modelo,
                                                    (int)Enumerados.G_ENUM_PERMISOS_MANTENIMIENTOS.MODIFICAR,
                                                    false) == false)
                {
                    // Called after the non-lockable flags above are set.
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }


                //-
                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                //
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    //--- Comprobar si ha alguna configuración de listados de algún listado
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        // Each listing's configuration is looked up under the name its listing
                        // object returns. A key that is missing simply leaves the field null.
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES =
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    //---
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD =
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    //---
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION =
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    //---Comprobar si ha configuracion del apartado de lineas 
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS =
                            Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    //--- Comprobar si ha la configuracion del tabcontrol
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(ex_tbc_P_EntradaMercanciaLinea_Principal.Name) == true)
                    {
                        // Restores the last active tab of the main tab control, stored under the
                        // control's Name.
                        INTERNO_ConfiguracionPantalla_Modelo
                            objINTERNO_ConfiguracionPantalla_Modelo =
                                Variables.G_DCT_CONFIGURACIONPANTALLA[ex_tbc_P_EntradaMercanciaLinea_Principal.Name];
                        //---
                        if (objINTERNO_ConfiguracionPantalla_Modelo != null)
                        {
                            // P_TAB_ACTIVO is nullable. Null or any value of -1 or below skips the
                            // restore and keeps the designer's default tab.
                            if (objINTERNO_ConfiguracionPantalla_Modelo.P_TAB_ACTIVO != null &&
                               objINTERNO_ConfiguracionPantalla_Modelo.P_TAB_ACTIVO.Value > -1)
                            {
                                // A stale saved index throws on out-of-range selection. For
                                // example, a stored 5 with only 3 tabs is swallowed here and the
                                // default tab stays selected.
                                try
                                {
                                    // Changing SelectedIndex can raise the tab control's
                                    // selection-change events during construction.
                                    ex_tbc_P_EntradaMercanciaLinea_Principal.SelectedIndex =
                                        objINTERNO_ConfiguracionPantalla_Modelo.P_TAB_ACTIVO.Value;
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                    //--- Comprobar si ha la config del centro de la informacion
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaLinea") == true)
                    {
                        // Overrides the default width of 150 with the stored value.
                        g_int_CentroInformacion_Ancho =
                            Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaLinea"].CENTROINFORMACION_Ancho;
                    }
                }
                //
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Shows the company description followed by the working date in
                        // day/month/four-digit-year form inside parentheses. The "/" in a custom
                        // format is replaced by the current culture's date separator.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada =
                            P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only logged; setup carries on and the construction
                        // flag stays true.
                        Control_Errores.Errores_Log(string.Empty, ex, "P_EntradaMercanciaLinea/P_EntradaMercanciaLinea");
                    }
                }


                //
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Disables the form while the lookups are wired. The finally block enables it
                // again whether or not an exception occurs, including one thrown before this line.
                Enabled = false;

                // Each lookup gets the search option it queries and this form as its container.
                ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_ARTICULO;
                // Passes this form as the lookup's container.
                ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PantallaContenedora = this;

                // Location lookup for the main article.
                ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                // Sets this form as the location lookup's container.
                ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion.Selsaro_F3_PantallaContenedora = this;

                //Obligatorio
                if (P_Base_ValoresGenerales.Control_SGA != null && P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion == true)
                {
                    // Reads P_Base_ValoresGenerales without a null check, unlike the block above.
                    // A null value ends the try at the if above and goes to the generic catch.
                    // Location becomes required only when Control_SGA exists and
                    // esObligatorioUbicacion is true.
                    ex_usc_F3_P_EntradaMercanciaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
                }

                //---
                ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                // Simple-selection lookup for the supplier's article code. Its title search is
                // turned off.
                ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                // Turns off title search for this lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                //--- Filtros
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo =
                    new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                //
                INTERNO_Filtro_OpcionPadre_Modelo objINTERNO_Filtro_OpcionPadre_Modelo =
                    new INTERNO_Filtro_OpcionPadre_Modelo(
                        Variables.G_STR_OPCION_MAE_PROVEEDOR,
                        _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo.idProveedor);
                // Links the lookup to the header's supplier through a parent-option filter on
                // idProveedor.
                lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(objINTERNO_Filtro_OpcionPadre_Modelo);
                //
                ex_usc_F3_P_EntradaMercanciaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                // The warehouse lookup's parent is the delegation, with its ID taken from the
                // header's idDelegacion.
                ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_PantallaContenedora = this;
                // Sets the parent option to delegation.
                ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                // Uses the header's delegation ID as the parent ID.
                ex_usc_F3_P_EntradaMercanciaLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo.idDelegacion;

                // Same setup as the main supplier-code lookup, repeated for the article on
                // promotion.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                // Sets this form as the container of the promotion-article supplier-code lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                // Turns off title search for the promotion-article supplier-code lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                //--- Filtros
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo_1 =
                    new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                //
                INTERNO_Filtro_OpcionPadre_Modelo objINTERNO_Filtro_OpcionPadre_Modelo_1 =
                    new INTERNO_Filtro_OpcionPadre_Modelo(
                        Variables.G_STR_OPCION_MAE_PROVEEDOR,
                        _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo.idProveedor);
                // A separate list is built so the two supplier-code lookups do not share one list
                // instance, though both filter on the same idProveedor.
                lst_INTERNO_Filtro_OpcionPadre_Modelo_1.Add(objINTERNO_Filtro_OpcionPadre_Modelo_1);
                //
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo_1;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                // Warehouse lookup for the article on promotion, tied to the header's delegation
                // like the main one.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PantallaContenedora = this;
                // Sets delegation as the parent option.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                // Uses the header's delegation ID as the parent ID.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo.idDelegacion;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                // Location lookup for the article on promotion.
                ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PantallaContenedora = this;
                //Obligatorio
                if (P_Base_ValoresGenerales.Control_SGA != null && P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion == true)
                {
                    // Required under the same Control_SGA condition as the main location lookup.
                    ex_usc_F3_P_EntradaMercanciaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true;
                }


                //
                ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_TIPOCOMPRAVENTA;
                // Purchase/sale type lookup, filtered by the parent option "Compras".
                ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Turns off title search for the type lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                // Sets "Compras" as the parent option.
                ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "Compras";
                // long.Parse throws if Codigo is not a whole number or is out of range for a long;
                // the outer catch then clears the construction flag.
                ex_usc_F3_P_EntradaMercanciaLinea_TipoCompra.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = long.Parse(Variables.G_MDL_TIPOCOMPRAVENTA_COMPRA.Codigo);

                //
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                // Lookups for the main document's fiscal year, delegation, header and line. None
                // of them gets parent filters here.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                // Turns off title search for the fiscal-year lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                // Sets this form as the container of the delegation lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA;
                // Sets this form as the container of the header lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PantallaContenedora = this;
                // Turns off title search for the header lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Cabecera.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                //
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA;
                // Sets this form as the container of the line lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                // Turns off title search for the line lookup.
                ex_usc_F3_P_EntradaMercanciaLinea_DocumentoPrincipal_Linea.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;

            }
            catch (Control_Errores) { g_bol_ConstructorPantalla_Terminado_Correctamente = false; }
            catch (Exception ex)
            {
                // Any other exception is both flagged and logged. The earlier Control_Errores
                // catch only clears the flag and logs nothing.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                // Logs with the screen/constructor context string, so log entries can be traced to
                // this setup.
                Control_Errores.Errores_Log(string.Empty, ex, "P_EntradaMercanciaLinea/P_EntradaMercanciaLinea");
            }
            finally { Enabled = true; }
        }
        #endregion
    }
}
