/*
 * A maintenance form for one traceability record under a goods-entry line: the user picks a lot
 * with a lookup control limited to the line's article and a stock filter, and enters quantity, an
 * optional second unit, observations and an expiry date. The form does little work itself: it
 * builds a controller with the entry header, the line and the existing traceability list, and
 * hands it loading, saving, deleting and change checks. Around that it handles closing-state and
 * permission checks before saving or deleting, moving through the origin screen's filtered records
 * with a one-second delayed reload, and a collapsible side tree whose width is stored in a shared
 * settings dictionary and an XML file when the form closes.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea_Trazabilidad : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Created in the constructor with this form as its first argument, so the controller can
        /// reach the form's controls through the internal accessors below. Every save, delete,
        /// reload and change check on this screen goes through it.
        /// </summary>
        private Controladoras.P_EntradaMercanciaLinea_Trazabilidad_Controladora g_obj_Controladora;

        /// <summary>
        /// Width of the side tree panel in pixels. It starts at 150, is replaced by the stored
        /// per-screen value if one exists, is recalculated each time the panel resizes, and is
        /// saved again on close.
        /// </summary>
        private int g_int_CentroInformacion_Ancho = 150;
        /// <summary>
        /// Cleared by the constructor or the Load handler when setup throws. Shown reads it and,
        /// when false, shows the load-error message and closes the form instead of loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Menu option data passed in by the caller; its opcion value is the key for every
        /// permission lookup and check in this form.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Holds the list of record keys taken from the origin screen and the current position in
        /// it. The paging handlers move it and read the ID of the record to show.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Windows Forms timer, so Tick runs on the UI thread. Paging clicks restart it, and the
        /// reload only runs once it fires.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        /// <summary>
        /// Internal read-only accessors for the designer's private controls, so other code in the
        /// assembly, such as the controller given this form in the constructor, can read and fill
        /// them.
        /// </summary>
        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad { get { return ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion; } }
        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaCaducidad { get { return ex_usc_P_EntradaMercanciaLinea_Trazabilidad_FechaCaducidad; } }
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad { get { return ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Cantidad { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Cantidad; } }
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_SegundaUnidad { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_DiferenciaRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Resumen { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Resumen; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Articulo { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_Articulo; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoEmbalaje_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalaje_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_MovimientoPrincipal_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoPrincipal_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TrazadoPrincipal_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoPrincipal_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_DiferenciaPrincipal_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_DiferenciaPrincipal_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TipoEmbalajeRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_MovimientoRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_MovimientoRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_TrazadoRelacionado_Valor { get { return ex_lbl_P_EntradaMercanciaLinea_Trazabilidad_TrazadoRelacionado_Valor; } }
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad { get { return ex_Paginador; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Cantidad { get { return ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_SegundaUnidad { get { return ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad; } }
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Observaciones { get { return ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Observaciones; } }
        internal Panel Panel_SegundaUnidad { get { return pnl_SegundaUnidad; } }



        public P_EntradaMercanciaLinea_Trazabilidad(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                                    DateTime _dtt_FechaTrabajo,
                                                    PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle,
                                                    INTERNO_COM_EntradasMercanciaCabecera_Modelo _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo,
                                                    INTERNO_COM_EntradasMercanciaLineas_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo,
                                                    List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo,
                                                    Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                                    string _str_Estado,
                                                    bool _bol_EsLineaArticuloEnPromocion)
        {
            // Must run first: every statement below reads or sets designer-created controls.
            InitializeComponent();

            Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
            Control.CheckForIllegalCrossThreadCalls = false;

            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            // The controller is built before the fields below are set on it, so its constructor
            // runs without the closing type, state and active fiscal year.
            g_obj_Controladora = new Controladoras.P_EntradaMercanciaLinea_Trazabilidad_Controladora(this, _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo, _mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo, _lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, _bol_EsLineaArticuloEnPromocion);
            g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
            g_obj_Controladora.g_str_Estado = _str_Estado;
            g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
            g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
            // The permissions are fetched once here and reused by every later Permisos_Comprobar
            // call in Grabar and Borrar.
            g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

            // The designer sets Bloqueable to true on these three buttons; they are set to false
            // here, before the read-only call just below.
            ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Selsaro_Button_Bloqueable = false;
            ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar.Selsaro_Button_Bloqueable = false;
            ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

            // The form switches to read-only when the opening type is 0, or when the permission
            // check with value 2 fails. Both tests use the values the base class holds at
            // construction time.
            if ((P_Base_TipoAperturaPantalla == 0) || (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false) == false))
            {
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
            }

            P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

            // The stored width replaces the default 150 only if the shared dictionary exists, is
            // not empty and has an entry for this screen. Otherwise the default stays.
            if ((Variables.G_DCT_CONFIGURACIONPANTALLA != null) && (Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0))
            {
                if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaLinea_Trazabilidad"))
                {
                    g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaLinea_Trazabilidad"].CENTROINFORMACION_Ancho;
                }
            }

            // The outer try/finally makes sure Enabled is set back to true however the inner block
            // ends. Enabled is set to false at the end of the inner block, and because
            // Controlar_Modificaciones does nothing while the form is disabled, change events
            // raised in between cannot mark the screen as modified.
            try
            {
                try
                {
                    if (P_Base_ValoresGenerales != null)
                    {
                        try
                        {
                            // Produces the company description followed by the working date
                            // formatted as dd/MM/yyyy in parentheses. A failure here is only
                            // logged and does not mark the constructor as failed.
                            P_Base_Mantenimientos_InformacionEmpresaSeleccionada = String.Concat(P_Base_ValoresGenerales.str_Empresa_Descripcion, " - (", P_Base_FechaTrabajo.ToString("dd/MM/yyyy"), ")");
                        }
                        catch (Exception _exc_err)
                        {
                            Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/P_EntradaMercanciaLinea_Trazabilidad");
                        }
                    }

                    g_obj_Funciones_Paginador = new Funciones_Paginador();

                    // Sets up the lot lookup: it searches the article traceability option, uses
                    // this form as its container, and has title search turned off.
                    ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD;
                    ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                    ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;

                    // Two filters restrict the lookup: one ties results to the line's article id,
                    // the other passes "tieneStock" with -1 and true.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo));
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("tieneStock", -1, true));
                    ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo;

                    Enabled = false;
                }
                catch (Control_Errores)
                {
                    g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                }
                catch (Exception _exc_err)
                {
                    g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                    Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/P_EntradaMercanciaLinea_Trazabilidad");
                }
            }
            finally
            {
                Enabled = true;
            }
        }



        #region FUNCIONES GENERALES

        /// <summary>
        /// Only sets up the paging timer; the first data load happens in Shown. A failure here
        /// marks the constructor as failed, so Shown then closes the form.
        /// </summary>
        private void P_EntradaMercanciaLinea_Trazabilidad_Load(Object sender, EventArgs e)
        {
            try
            {
                // With a 1000 ms interval, paging clicks made less than a second apart only lead
                // to one reload. Example: three Siguiente clicks 300 ms apart restart the timer
                // each time, and RecargarDatos runs once, one second after the third click.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += ((s, ee) =>
                    {
                        // The timer is stopped first so that each Start leads to exactly one Tick
                        // and one reload.
                        g_timer_Paginar.Stop();

                        try
                        {
                            g_obj_Controladora.RecargarDatos();
                        }
                        catch (Control_Errores)
                        {
                            // If the delayed reload fails with a Control_Errores exception, the
                            // user sees the load-error message and the form closes. Other
                            // exception types are not caught here.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                            Salir_P_Base();
                        }
                    });
            }
            catch (Exception _exc_err)
            {
                Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/P_EntradaMercanciaLinea_Trazabilidad_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Decides between two startup paths once the form is on screen. With opening type 0 the
        /// title gets " - Añadir", paging and Borrar are turned off, focus goes to the lot code
        /// box, and the initial-load flag is set without loading any data. Any other opening type
        /// loads the current record through the controller, after setting up paging from the origin
        /// screen's list.
        /// </summary>
        private void P_EntradaMercanciaLinea_Trazabilidad_Shown(Object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += " - Añadir";
                        ActivarBotones(false);
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo);

                        // Nothing is loaded in this mode, so the initial-load flag is set
                        // directly. Without it, Controlar_Modificaciones would never mark the
                        // screen as modified.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // ActivarBotones runs before the paginator's visibility is decided below,
                        // so a paginator hidden at the next step stays hidden.
                        ActivarBotones(true);

                        if ((P_Base_PantallaOrigen != null) && (P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1 != null) && (P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Count > 0))
                        {
                            // The origin screen's filtered key list becomes the paging source,
                            // with 1 as the starting value. The paginator's total page count is
                            // then taken from it.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.ToList<INTERNO_Listado_CamposClave_Modelo>(), 1);

                            Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // Without a list from the origin screen there is nothing to page
                            // through, so the paginator is hidden. After this ActivarBotones can
                            // no longer show it, because it only changes a paginator that is
                            // visible.
                            Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.Visible = false;
                        }

                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception _exc_err)
            {
                Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/P_EntradaMercanciaLinea_Trazabilidad_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        private void P_EntradaMercanciaLinea_Trazabilidad_Enter(System.Object sender, System.EventArgs e)
        {
            try
            {
                Activate();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Can only turn things off, never back on. The paginator and the Borrar button change only
        /// while they are currently visible or enabled. Example: after a call with false, a later
        /// call with true leaves both hidden or disabled, because the guards no longer pass.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.Visible == true)
            {
                Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.Visible = _bol_Activar;
            }

            if (ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Enabled == true)
            {
                ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar.Enabled = _bol_Activar;
            }
        }

        #endregion



        #region BOTONES ACEPTAR/BORRAR/CANCELAR

        private void ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Checks run in a fixed order: an administrative close, then an accounting close, each
        /// showing its own message and stopping there. Then the permission check, then whether the
        /// document state is closed, and only then the controller save. A failed permission check
        /// shows nothing from this method.
        /// </summary>
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The permission value depends on the opening type: 1 when it is 0, and 2
                // otherwise. These are the same two values that pick GrabarDatos(true) and
                // GrabarDatos(false) below.
                if (((P_Base_TipoAperturaPantalla == 0) && (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true) == true)) ||
                    ((P_Base_TipoAperturaPantalla != 0) && (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true) == true)))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        if (P_Base_TipoAperturaPantalla == 0)
                        {
                            g_obj_Controladora.GrabarDatos(true);
                        }
                        else
                        {
                            g_obj_Controladora.GrabarDatos(false);
                        }
                    }
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_Trazabilidad_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Same order of checks as Grabar, but it always uses permission value 4 and, once every
        /// check passes, calls the controller's delete.
        /// </summary>
        private void Borrar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true) == true)
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        g_obj_Controladora.BorrarDatos();
                    }
                }
            }
        }

        #endregion



        #region EVENTOS TEXTBOX

        /// <summary>
        /// Toggles the side tree panel. Showing the panel raises its SizeChanged handler, which
        /// resizes the tree and records the new width.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
        {
            if (spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2Collapsed == true)
            {
                spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Choosing a node in the side tree collapses the panel again.
        /// </summary>
        private void ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e)
        {
            spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2Collapsed = true;
        }

        /// <summary>
        /// The change is only marked once the controller exists and both its initial-load and
        /// load-finished flags are true. This keeps values written into the box while loading from
        /// counting as user edits.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            if ((g_obj_Controladora != null) && (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true) && (g_obj_Controladora.g_bol_CargarDatos_Termino == true))
            {
                Controlar_Modificaciones();
            }
        }

        /// <summary>
        /// The second unit is only recalculated when no traceability model is loaded and the
        /// second-unit panel is visible. The line's second-unit quantity is passed in, or zero when
        /// it has no value.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad_Selsaro_TextBox_Evento_LostFocus(Object sender, EventArgs e)
        {
            if ((g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo == null) && (pnl_SegundaUnidad.Visible == true))
            {
                Selsaro_Aplicacion.Calculos.Calculos_FuncionesGenerales.Calcular_SegundaUnidad(ex_txt_P_EntradaMercanciaLinea_Trazabilidad_Cantidad, ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad.HasValue ? g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad.Value : Decimal.Zero);
            }
        }

        /// <summary>
        /// This handler does not check g_bol_CargarDatos_Termino as the Cantidad handler does. Only
        /// the Enabled and initial-load checks inside Controlar_Modificaciones apply here.
        /// </summary>
        private void ex_txt_P_EntradaMercanciaLinea_Trazabilidad_SegundaUnidad_Selsaro_TextBox_Evento_TextChanged(Object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        #endregion

        #region EVENTOS OTROS

        /// <summary>
        /// Runs when a lot search ends. It marks the screen as modified and clears the previously
        /// selected lot model. It reloads the lot data only if the lookup holds an Id above -1,
        /// which is the designer's default. In every case it then points the side tree at the
        /// entry's supplier. Exceptions are logged and swallowed.
        /// </summary>
        private void ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(Object sender, EventArgs e)
        {
            try
            {
                Controlar_Modificaciones();

                // The selected lot is cleared before the Id check, so an empty selection leaves no
                // lot from an earlier pick.
                g_obj_Controladora.g_mdl_MAE_Articulos_Trazabilidad = null;
                if (ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                {
                    g_obj_Controladora.RecargarDatos_TrazabilidadArticulo_Seleccionado(ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id);
                }

                g_obj_Controladora.ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
            }
            catch (Exception _exc_err)
            {
                Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/ex_usc_F3_P_EntradaMercanciaLinea_Trazabilidad_ArticuloTrazabilidad_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda");
            }
        }

        #endregion



        #region FUNCIONES PRIVADAS

        /// <summary>
        /// The single place that marks the screen as modified. It does nothing while the form is
        /// disabled, as during construction, or before the controller's initial-load flag is set.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (Enabled == true)
            {
                if ((g_obj_Controladora != null) && (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true))
                {
                    P_Base_SeModificoDatosPantalla = true;
                }
            }
        }

        #endregion

        #region PAGINADOR

        /// <summary>
        /// Each of the four paging buttons follows the same steps. It proceeds only when
        /// ComprobarCambios returns true and the paginator actually moves. It then shows the new
        /// page number, sets P_Base_id from the first returned key, and restarts the timer so the
        /// reload waits one second.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(Object sender, System.EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Primera() == true)
                {
                    Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // P_Base_id is set right away, before the delayed reload runs, so the reload
                    // uses the ID of the last page reached.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(Object sender, System.EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Anterior() == true)
                {
                    Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(Object sender, System.EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Siguiente() == true)
                {
                    Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(Object sender, System.EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Ultima() == true)
                {
                    Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// When Enter is pressed in the page box, the typed page number is reduced by one before
        /// being passed to the paginator. Example: typing 3 passes 2. Unlike the buttons, this
        /// reloads at once and stops the timer, so a reload already queued by an earlier click does
        /// not run a second time.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals(Convert.ToChar(Keys.Return)))
            {
                if (g_obj_Controladora.ComprobarCambios() == true)
                {
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.txt_ValorPaginaActual - 1);

                    Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion

        /// <summary>
        /// F10 closes the form, F2 saves and F5 deletes. Returning true consumes the key so the
        /// base handling does not also see it. F5 reaches Borrar even after ActivarBotones has
        /// disabled the Borrar button, and Borrar's own checks still apply.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            else if (keyData == Keys.F2)
            {
                Grabar();
                return true;
            }
            else if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }



        #region CLOSE - SAVE CONFIGURACION

        /// <summary>
        /// Saves the current side tree width as this screen's entry. It replaces the entry or adds
        /// it to the shared dictionary, creates the dictionary if it is missing or empty, and then
        /// writes the entry to the XML file. A Control_Errores exception is ignored silently;
        /// others are logged.
        /// </summary>
        private void P_EntradaMercanciaLinea_Trazabilidad_FormClosed(Object sender, FormClosedEventArgs e)
        {
            try
            {
                INTERNO_ConfiguracionPantalla_Modelo _mdl_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                _mdl_ConfiguracionPantalla_Modelo.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                if ((Variables.G_DCT_CONFIGURACIONPANTALLA != null) && (Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0))
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_EntradaMercanciaLinea_Trazabilidad"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_EntradaMercanciaLinea_Trazabilidad"] = _mdl_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaLinea_Trazabilidad", _mdl_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    // An empty dictionary that exists is also replaced by a new one here, since
                    // this branch runs whenever the Count is not above zero.
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<String, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_EntradaMercanciaLinea_Trazabilidad", _mdl_ConfiguracionPantalla_Modelo);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_EntradaMercanciaLinea_Trazabilidad", _mdl_ConfiguracionPantalla_Modelo);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _exc_err)
            {
                Control_Errores.Errores_Log("", _exc_err, "P_EntradaMercanciaLinea_Trazabilidad/P_EntradaMercanciaLinea_Trazabilidad_FormClosed");
            }
        }

        #endregion

        #region TAPA DE TAMAÑO

        /// <summary>
        /// Keeps the side panel at its stored width when the form resizes by moving the splitter.
        /// Example: a container 739 wide with a width of 150 gives a splitter distance of 589. The
        /// distance is only applied when it is at least Panel1MinSize.
        /// </summary>
        private void P_EntradaMercanciaLinea_Trazabilidad_SizeChanged(Object sender, EventArgs e)
        {
            int int_DistanciaSeparador = (spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Width - g_int_CentroInformacion_Ancho);
            if (int_DistanciaSeparador >= spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel1MinSize)
            {
                spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.SplitterDistance = int_DistanciaSeparador;
            }
        }

        private void spl_P_EntradaMercanciaLinea_Trazabilidad_Principal_Panel2_SizeChanged(Object sender, EventArgs e)
        {
            try
            {
                if ((spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.Width > 0) && (spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.Height > 0))
                {
                    // The tree is placed at (1,1), so subtracting 2 from each size leaves a
                    // one-pixel margin on every side. Example: a 150 by 473 panel gives a 148 by
                    // 471 tree. The zero check skips this while the panel is collapsed.
                    ex_trv_P_EntradaMercanciaLinea_Trazabilidad_ArbolSecundarioSeleccion.Size = new Size((spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.Width - 2), (spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Panel2.Height - 2));
                }

                // The width is stored as container width minus splitter distance, the same formula
                // the form's SizeChanged handler reverses. The two handlers therefore agree: a
                // distance of 589 in a 739 container stores 150.
                g_int_CentroInformacion_Ancho = (spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.Width - spl_P_EntradaMercanciaLinea_Trazabilidad_Principal.SplitterDistance);
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
