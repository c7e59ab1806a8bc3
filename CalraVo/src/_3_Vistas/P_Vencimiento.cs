/*
 * Runs the maintenance screen for a single due-date record and hands loading, saving, deleting and
 * opening or closing to a P_Vencimiento_Controladora that receives this form. The exercise,
 * delegation and supplier selectors change the controller's filter ids. Those ids narrow the
 * invoice selector, and picking an invoice loads its data, fills the portfolio grid and enables
 * the data panel. Shown picks add mode when P_Base_TipoAperturaPantalla is 0. Otherwise it pages
 * through the origin screen's filtered objects, and a one-second timer delays each reload. Every
 * action checks the closing type first, then permissions, then document state. On close, the width
 * of the side information panel is saved to a global dictionary and to XML.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Linq;
using System.Drawing;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas
{
    public partial class P_Vencimiento : P_Base_Mantenimientos
    {
        #region Variables - Propiedades

        #region Privadas

        /// <summary>
        /// Created in the constructor with this form as its argument. It holds the filter ids, the
        /// loaded invoice and due-date models, the document state and the closing type that every
        /// action handler reads.
        /// </summary>
        private P_Vencimiento_Controladora g_obj_Controladora;

        /// <summary>
        /// Width in pixels of the collapsible information panel on the right of the splitter. The
        /// constructor may overwrite the default of 150 from the saved screen configuration, the
        /// panel's SizeChanged handler updates it, and FormClosed writes it back.
        /// </summary>
        private int g_int_CentroInformacion_Ancho = 150;

        /// <summary>
        /// Set to false when the constructor or Load throws. Shown checks it first and, if it is
        /// false, shows the load-error message and closes the screen instead of loading any data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        #endregion Privadas

        #region Publicas

        /// <summary>
        /// Menu option details passed to the constructor. Its opcion field identifies this screen
        /// in every permission lookup and check.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Permissions found for the screen's option in the constructor. It is passed back to
        /// Datos_Generales.Permisos_Comprobar together with a permission code for each action.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Holds the list of records being browsed in modify or consult mode and the current
        /// position in it. The pager handlers read Objeto_Devuelto from it to get the id of the
        /// record to show.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        #endregion Publicas

        #region Temporizadores

        /// <summary>
        /// Debounce timer for paging. Each page button stops and restarts it, so only the last
        /// click inside one second triggers RecargarDatos.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        #endregion Temporizadores

        #endregion Variables - Propiedades

        #region Propiedades de Controles

        /// <summary>
        /// These read-only accessors give the designer's private controls internal visibility, so
        /// code in the same assembly that holds this form can reach them.
        /// </summary>
        internal Selsaro_Controles.ControlesAuxiliares.CTU_Cartera_Compras CTU_Cartera_Compras_Vencimiento
        {
            get
            {
                return ctu_P_Vencimiento_CarteraCompra;
            }
        }

        internal Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion Selsaro_ArbolSecundarioSeleccion_Vencimiento
        {
            get
            {
                return ex_trv_P_Vencimiento_ArbolSecundarioSeleccion;
            }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_CerrarAbrir
        {
            get
            {
                return ex_btn_P_Vencimiento_CerrarAbrir;
            }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Pagar
        {
            get
            {
                return ex_btn_P_Vencimiento_Pagar;
            }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar
        {
            get
            {
                return ex_btn_P_Vencimiento_Borrar;
            }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaVencimiento
        {
            get
            {
                return ex_usc_P_Vencimiento_FechaVencimiento;
            }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Tesoreria
        {
            get
            {
                return ex_usc_F3_P_Vencimiento_Tesoreria;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Ejercicio
        {
            get
            {
                return ex_usc_F3_P_Vencimiento_Ejercicio;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Delegacion
        {
            get
            {
                return ex_usc_F3_P_Vencimiento_Delegacion;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Proveedor
        {
            get
            {
                return ex_usc_F3_P_Vencimiento_Proveedor;
            }
        }

        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera
        {
            get
            {
                return ex_usc_F3_P_Vencimiento_FacturaCabecera;
            }
        }

        internal Selsaro_Controles.Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio
        {
            get
            {
                return ex_lbl_Advertencia_Ejercicio;
            }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Codigo
        {
            get
            {
                return ex_lbl_P_Vencimiento_Codigo;
            }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Descripcion
        {
            get
            {
                return ex_lbl_P_Vencimiento_Descripcion;
            }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Importe
        {
            get
            {
                return ex_lbl_P_Vencimiento_Importe;
            }
        }

        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_Vencimientos
        {
            get
            {
                return ex_Paginador;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Codigo
        {
            get
            {
                return ex_txt_P_Vencimiento_Codigo;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion
        {
            get
            {
                return ex_txt_P_Vencimiento_Descripcion;
            }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Importe
        {
            get
            {
                return ex_txt_P_Vencimiento_Importe;
            }
        }

        internal Panel Panel_DatosPantalla
        {
            get
            {
                return pnl_DatosPantalla;
            }
        }

        #endregion Propiedades de Controles

        #region Constructor

        /// <summary>
        /// Builds the controls, stores the general values and working date in the base class,
        /// creates the controller and reads permissions. It also points each lookup selector at its
        /// search option and at this form. Any exception clears
        /// g_bol_ConstructorPantalla_Terminado_Correctamente instead of escaping, so construction
        /// itself never fails from inside the try.
        /// </summary>
        public P_Vencimiento(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                DateTime _dtt_FechaTrabajo,
                                PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle)
        {
            // Controles visuales del formulario
            InitializeComponent();

            // The try starts after InitializeComponent, so the finally can re-enable the form
            // whatever happens during setup.
            try
            {
                Repintar.Empezar(this);

                // Si no es para cambiar los nombres, los combos de colores con diferente color, los cargará con color independientemente del Threads..... porque es un Control del Threads !!!!!!!!
                Control.CheckForIllegalCrossThreadCalls = false;

                // Seteamos la propiedad de la clase base que siempre debemos de pasar
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                // The base values must be set before the controller is created and before the
                // company header below is built from them.
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // Creamos la controladora de esta pantalla
                g_obj_Controladora = new P_Vencimiento_Controladora(this);

                // The controller takes its active exercise from the global general-values model,
                // not from the _mdl_INTERNO_ValoresGenerales_Modelo argument.
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                // Dar Permisos a la pantalla por el Rol del Empleado
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // Botones propios del form
                ex_btn_P_Vencimiento_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Vencimiento_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Vencimiento_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Vencimiento_Pagar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                // This reads P_Base_TipoAperturaPantalla during construction, so it sees the value
                // the property has at that moment, before any caller can assign it on the new
                // instance. Without permission code 1 the screen switches to read-only mode.
                if (P_Base_TipoAperturaPantalla == 0)
                {
                    if (!Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1))
                    {
                        // "Modo Solo Lectura"
                        SoloLectura.Empezar(this, true);
                    }
                }

                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // A saved entry keyed "P_Vencimiento" replaces the default panel width. With a
                // null or empty dictionary, or no such key, the width stays at 150.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_Vencimiento"))
                    {
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_Vencimiento"].CENTROINFORMACION_Ancho;
                    }
                }

                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds a header of the company description followed by the working date
                        // in brackets. For example, a company "Demo" on 5 March 2024 gives "Demo -
                        // (05/03/2024)". A failure here is only logged and does not mark the
                        // constructor as failed.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exc)
                    {
                        Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Vencimiento");
                    }
                }

                // The form stays disabled while the selectors are configured. The finally block
                // turns it back on even if setup fails.
                Enabled = false;

                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Each selector needs a search option, which picks the data it looks up, and the
                // containing form. The exercise and supplier selectors also have their title
                // search turned off.
                ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = (P_Base)this;
                ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = (P_Base)this;

                ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_PantallaContenedora = (P_Base)this;
                ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = (P_Base)this;

                ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_TESORERIA;
                ex_usc_F3_P_Vencimiento_Tesoreria.Selsaro_F3_PantallaContenedora = (P_Base)this;
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is treated as already handled, so it only marks the
                // failure without logging again. Any other exception is marked and also logged.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exc)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Vencimiento");
            }
            finally
            {
                Enabled = true;
            }
        }

        #endregion Constructor

        #region Eventos del Formulario

        /// <summary>
        /// Wires the paging timer and initializes the portfolio control. A failure clears the
        /// constructor flag, so Shown, which runs after Load, reports the error and closes the
        /// screen.
        /// </summary>
        private void P_Vencimiento_Load(object sender, EventArgs e)
        {
            try
            {
                g_timer_Paginar.Interval = 1000;
                // The handler stops the timer first, so each burst of page clicks gives one
                // reload. If RecargarDatos throws Control_Errores, the load-error message is shown
                // and the screen exits.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    g_timer_Paginar.Stop();

                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };

                // The portfolio grid needs the general values, the working date and this form
                // before any Rellenar_DataGrid call made later by Grabar, the invoice selector or
                // the refresh callback.
                ctu_P_Vencimiento_CarteraCompra.Inicializar_Control(P_Base_ValoresGenerales, P_Base_FechaTrabajo, this);
            }
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Vencimiento_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs after Load and splits into add mode, when P_Base_TipoAperturaPantalla is 0, and
        /// modify or consult mode. Any error, or a failed constructor, shows the load-error message
        /// and closes the screen.
        /// </summary>
        private void P_Vencimiento_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        // *****************************************************
                        // Añadir
                        // *****************************************************

                        P_Base_TituloPantalla = P_Base_TituloPantalla + " - Añadir";

                        // In add mode there is nothing to browse or delete, so the pager is hidden
                        // and Borrar is disabled.
                        ActivarBotones(false);

                        // While this flag is false, Controlar_Modificaciones ignores change
                        // events, so filling the default values does not mark the screen as
                        // modified.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        g_obj_Controladora.Datos_PorDefecto();

                        // Values passed in from the caller are copied into the screen. Campo_1
                        // goes to the code box and Campo_2 to the description box. When both are
                        // set, the second focus call runs last, so the code box ends up with
                        // focus. When neither is set, the description box gets focus.
                        if ((!String.IsNullOrEmpty(P_Base_Campo_1) && P_Base_Campo_1.Trim().Length > 0) || (!String.IsNullOrEmpty(P_Base_Campo_2) && P_Base_Campo_2.Trim().Length > 0))
                        {
                            if (!String.IsNullOrEmpty(P_Base_Campo_1) && P_Base_Campo_1.Trim().Length > 0)
                            {
                                ex_txt_P_Vencimiento_Codigo.Text = P_Base_Campo_1;

                                ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Foco();
                            }

                            if (!String.IsNullOrEmpty(P_Base_Campo_2) && P_Base_Campo_2.Trim().Length > 0)
                            {
                                ex_txt_P_Vencimiento_Descripcion.Text = P_Base_Campo_2;

                                ex_txt_P_Vencimiento_Codigo.Selsaro_TextBox_Foco();
                            }
                        }
                        else
                        {
                            ex_txt_P_Vencimiento_Descripcion.Selsaro_TextBox_Foco();
                        }

                        // Turned back on only after defaults and prefilled values are in place, so
                        // edits the user makes from now on set P_Base_SeModificoDatosPantalla.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // *****************************************************
                        // Modificar o Consultar
                        // *****************************************************

                        ActivarBotones(true);

                        // The pager is only shown when the origin screen has a non-empty filtered
                        // list. Its total page count comes from the paginator after it takes a
                        // copy of that list.
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);

                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            ex_Paginador.Visible = false;
                        }

                        // Loads the current record right away. Later page changes go through the
                        // timer or the Enter-key handler.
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
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Vencimiento_Shown");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Only ever disables or hides. A control that is already hidden or disabled is left alone,
        /// so ActivarBotones(true) never brings back a pager hidden in add mode or for an empty
        /// list. It only keeps a visible pager visible.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
                ex_Paginador.Visible = _bol_Activar;

            if (ex_btn_P_Vencimiento_Borrar.Enabled)
                ex_btn_P_Vencimiento_Borrar.Enabled = _bol_Activar;
        }

        #endregion Eventos del Formulario

        #region Eventos de los Controles del Formulario

        #region Grabar

        private void ex_btn_P_Vencimiento_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Checks run in a fixed order: an administrative close blocks first, then an accounting
        /// close. Next comes permission code 1 when adding or 2 when modifying, and then a document
        /// state of transferred or closed. Only after all of these does the controller save.
        /// </summary>
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) ||
                    (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // After a successful save, the portfolio grid is refreshed for the
                        // controller's current invoice id and the origin screen is told to update
                        // its record for the due-date option.
                        g_obj_Controladora.GrabarDatos(true);

                        if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                        {
                            ctu_P_Vencimiento_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                            if (P_Base_PantallaOrigen != null)
                                P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_VENCIMIENTO, Enumerados.G_ENUM_TIPOACCION.ActualizarRegistro);
                        }
                    }
                }
            }
        }

        #endregion Grabar

        #region Borrar

        private void ex_btn_P_Vencimiento_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Same gating as Grabar, except that permission code 4 is needed whatever the opening mode
        /// is, and the controller's BorrarDatos does the work.
        /// </summary>
        private void Borrar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else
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

        #endregion Borrar

        #region Cerrar/Abrir

        private void ex_btn_P_Vencimiento_CerrarAbrir_Click(object sender, EventArgs e)
        {
            CerrarAbrir();
        }

        /// <summary>
        /// After the closing-type and permission code 8 checks, continues only when
        /// ComprobarCambios_SinPreguntar returns true and the invoice's state is not transferred.
        /// The button's Tag, "0" from the designer, picks the action. Tag "1" tries to reopen a
        /// closed document. Any other Tag tries to close an open one.
        /// </summary>
        private void CerrarAbrir()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_Vencimiento_CerrarAbrir"))
                {
                    if (g_obj_Controladora.ComprobarCambios_SinPreguntar())
                    {
                        if (!g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                        {
                            if (ex_btn_P_Vencimiento_CerrarAbrir.Tag.ToString().Equals("1"))
                            {
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                                {
                                    // A closed document cannot be reopened while the due-date
                                    // model has one or more payments. The message names the
                                    // payment option as the related data.
                                    if (g_obj_Controladora.g_mdl_COM_Vencimientos != null && g_obj_Controladora.g_mdl_COM_Vencimientos.COM_Pagos != null && g_obj_Controladora.g_mdl_COM_Vencimientos.COM_Pagos.Count > 0)
                                    {
                                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEABRIR_DATOSRELACIONADOS(Datos_Generales.PRV_Opciones_DescripcionPantalla_MensajeError(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPODESCRIPCION_MENSAJEERROR.Femenino)));
                                    }
                                    else
                                    {
                                        g_obj_Controladora.Abrir_Documento();
                                    }
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                                }
                            }
                            else
                            {
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                                {
                                    g_obj_Controladora.Cerrar_Documento();
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                                }
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                        }
                    }
                }
            }
        }

        #endregion Cerrar/Abrir

        #region Pagar

        private void ex_btn_P_Vencimiento_Cuentas_Click(object sender, EventArgs e)
        {
            Pagar();
        }

        /// <summary>
        /// Opens the payment screen for the current due date, but only when the close/open Tag is
        /// "1" and the controller's state is closed. Every other case shows the not-closed message.
        /// Exceptions are logged and not shown to the user.
        /// </summary>
        private void Pagar()
        {
            try
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (ex_btn_P_Vencimiento_CerrarAbrir.Tag.ToString().Equals("1"))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);

                            // The payment screen gets the controller's due-date model directly,
                            // along with the general values and the working date of this screen.
                            P_Pago pnl = new P_Pago(P_Base_ValoresGenerales,
                                                    P_Base_FechaTrabajo,
                                                    _mdl_PRV_OpcionesDetalle,
                                                    g_obj_Controladora.g_mdl_COM_Vencimientos);

                            pnl.P_Base_Campo_1 = "";
                            pnl.P_Base_Campo_2 = "";

                            // The new screen records this form's Tag as its parent identifier and
                            // this form as its origin, and it opens in add mode with a breadcrumb
                            // title.
                            pnl.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                            pnl.P_Base_PantallaOrigen = this;

                            pnl.P_Base_TipoAperturaPantalla = 0;
                            // For example, a maintenance title of "Pagos" gives the breadcrumb
                            // "PAGOS -> Alta".
                            pnl.P_Base_TituloPantalla_CaminoHormigas = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                            // The payment screen is loaded embedded in the main panel under the
                            // payment option, not as a separate window.
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(pnl, Variables.G_STR_OPCION_COM_PAGO);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                    }
                }
            }
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/Pagar");
            }
        }

        #endregion Pagar

        #region Filtro - Ejercicio

        /// <summary>
        /// A selector id of -1 means no exercise. A new id is stored, the invoice level is unlocked
        /// if it is current, and the invoice selector's filter data is refreshed. Selecting the
        /// same exercise again does nothing. Clearing it resets the id, drops the invoice
        /// selector's related data and locks the invoice level.
        /// </summary>
        private void ex_usc_F3_P_Vencimiento_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idEjercicio.Equals(ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idEjercicio = ex_usc_F3_P_Vencimiento_Ejercicio.Selsaro_F3_SoloSeleccion_Id;

                    g_obj_Controladora.Bloquea_Desbloquea(P_Vencimiento_Controladora.G_ENUM_NIVELES.Factura, P_Vencimiento_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idEjercicio = -1;

                ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                g_obj_Controladora.Bloquea_Desbloquea(P_Vencimiento_Controladora.G_ENUM_NIVELES.Factura, P_Vencimiento_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }

        #endregion Filtro - Ejercicio

        #region Filtro - Delegación

        /// <summary>
        /// Same as the exercise filter when a delegation is chosen. When it is cleared, the id is
        /// reset and the related data dropped, but the invoice level is unlocked and the filter
        /// data refreshed, not locked.
        /// </summary>
        private void ex_usc_F3_P_Vencimiento_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idDelegacion.Equals(ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idDelegacion = ex_usc_F3_P_Vencimiento_Delegacion.Selsaro_F3_SoloSeleccion_Id;

                    g_obj_Controladora.Bloquea_Desbloquea(P_Vencimiento_Controladora.G_ENUM_NIVELES.Factura, P_Vencimiento_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idDelegacion = -1;

                ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                g_obj_Controladora.Bloquea_Desbloquea(P_Vencimiento_Controladora.G_ENUM_NIVELES.Factura, P_Vencimiento_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
            }
        }

        #endregion Filtro - Delegación

        #region Filtro - Proveedor

        /// <summary>
        /// The supplier only narrows the invoice filter. Choosing a different supplier, or clearing
        /// it to -1, refreshes the invoice selector's filter data and never locks or unlocks
        /// anything.
        /// </summary>
        private void ex_usc_F3_P_Vencimiento_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                if (!g_obj_Controladora.g_lng_idProveedor.Equals(ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Id))
                {
                    g_obj_Controladora.g_lng_idProveedor = ex_usc_F3_P_Vencimiento_Proveedor.Selsaro_F3_SoloSeleccion_Id;

                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                g_obj_Controladora.g_lng_idProveedor = -1;

                g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
            }
        }

        #endregion Filtro - Proveedor

        #region Filtro - FacturaCabecera

        /// <summary>
        /// A new invoice id, or a first selection while no invoice model is loaded, loads its data,
        /// fills the portfolio grid and enables the data panel that the designer starts disabled.
        /// Reselecting the loaded invoice does nothing. Clearing empties the invoice data, shows
        /// the grid for id -1 and disables the panel.
        /// </summary>
        private void ex_usc_F3_P_Vencimiento_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null ||
                    (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id.Equals(ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id)))
                {
                    g_obj_Controladora.Rellenar_Datos_FacturaCabecera(ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id);

                    ctu_P_Vencimiento_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);

                    Panel_DatosPantalla.Enabled = true;
                }
            }
            else
            {
                g_obj_Controladora.Vaciar_Datos_FacturasCabeceras(P_Vencimiento_Controladora.G_ENUM_NIVELES.Factura, P_Vencimiento_Controladora.G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual);
                ctu_P_Vencimiento_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, -1, true);

                Panel_DatosPantalla.Enabled = false;
            }
        }

        #endregion Filtro - FacturaCabecera

        #region P_Base_EjecutarFuncion... P_Base_ActualizarRegistro_ConObjeto...

        /// <summary>
        /// Only function type 1 does anything: it asks the controller to show the closed or open
        /// state. Any other type is silently ignored.
        /// </summary>
        public override void P_Base_EjecutarFuncion(int _int_Tipo)
        {
            try
            {
                if (_int_Tipo == 1)
                {
                    // Centro Información
                    g_obj_Controladora.Mostrar_CerradoAbierto();
                }
            }
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Base_EjecutarFuncion");
            }
        }

        /// <summary>
        /// Callback from child screens. The object's string form is compared against the payment
        /// and payment-return option names. On a match the portfolio grid reloads for the selected
        /// invoice and the notice is passed up to this screen's own origin as a due-date update.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    if (_obj.ToString().Equals(Variables.G_STR_OPCION_COM_PAGO) ||
                        _obj.ToString().Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                    {
                        ctu_P_Vencimiento_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, ex_usc_F3_P_Vencimiento_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);

                        if (P_Base_PantallaOrigen != null)
                            P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_VENCIMIENTO, Enumerados.G_ENUM_TIPOACCION.ActualizarRegistro);
                    }
                }
            }
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        #endregion P_Base_EjecutarFuncion... P_Base_ActualizarRegistro_ConObjeto...

        #region Arbol Secundario de Seleccion

        /// <summary>
        /// Shows or hides the right-hand information panel by flipping whether the splitter's
        /// second panel is collapsed.
        /// </summary>
        private void ex_btn_P_Vencimiento_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
        {
            if (spl_P_Vencimiento_Principal.Panel2Collapsed)
            {
                spl_P_Vencimiento_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_Vencimiento_Principal.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Picking a node in the information tree hides the panel again.
        /// </summary>
        private void ex_trv_P_Vencimiento_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e)
        {
            spl_P_Vencimiento_Principal.Panel2Collapsed = true;
        }

        #endregion Arbol Secundario de Seleccion

        #region Paginacion

        /// <summary>
        /// Each pager handler asks the controller whether leaving the record is allowed, moves the
        /// paginator and shows its current page. It sets P_Base_id to the ID of the first returned
        /// object and restarts the timer. For example, three clicks on Siguiente 300 ms apart cause
        /// a single RecargarDatos one second after the last click.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Only Enter acts. The page typed in the box has one subtracted before being passed to
        /// SetPaginaActual, and the reload runs immediately. The timer is stopped first so that a
        /// pending delayed reload does not run a second time.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);

                    ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();

                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion Paginacion

        #region SeModificoDatosPantalla

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Marks the screen as modified only when the form is enabled, the controller exists and
        /// the initial data load has finished. Change events raised during construction, setup or
        /// default filling are therefore ignored.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion SeModificoDatosPantalla

        #endregion Eventos de los Controles del Formulario

        #region Override Methods

        /// <summary>
        /// keyData includes modifier keys, so only plain F10, F2 and F5 match. Combinations such as
        /// Ctrl+F2 fall through to the base class. Returning true stops a matched key from being
        /// processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //NOTA !!!!! : EN ESTA SECCION NO COMPROBAMOS PERMISOS, YA QUE LOS CONTROLES INTERNOS LO HACEN, SI ESTAN BIEN CREADOS !!!!

            // Salir
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            else
                // Grabar
                if (keyData == Keys.F2)
            {
                Grabar();
                return true;
            }
            else
                    // Borrar
                    if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Override Methods

        /// <summary>
        /// Saves the current information-panel width under "P_Vencimiento", both in the global
        /// configuration dictionary and in the screens XML file. A null or empty dictionary is
        /// replaced by a new one that holds only this entry. Control_Errores is swallowed without
        /// logging, and other exceptions are logged.
        /// </summary>
        private void P_Vencimiento_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                mdl_INTERNO_ConfiguracionPantalla_Modelo.CENTROINFORMACION_Ancho = g_int_CentroInformacion_Ancho;

                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_Vencimiento"))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA["P_Vencimiento"] = mdl_INTERNO_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_Vencimiento", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add("P_Vencimiento", mdl_INTERNO_ConfiguracionPantalla_Modelo);
                }

                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_MANTENIMIENTO, "P_Vencimiento", mdl_INTERNO_ConfiguracionPantalla_Modelo);
            }
            catch (Control_Errores)
            {
            }
            catch (Exception Exc)
            {
                Control_Errores.Errores_Log("", Exc, "P_Vencimiento/P_Vencimiento_FormClosed");
            }
        }

        /// <summary>
        /// Keeps the information panel at its remembered width when the form resizes. For example,
        /// a splitter 731 px wide with a width of 150 gives SplitterDistance 581. The distance is
        /// not changed if the result would fall below Panel1MinSize.
        /// </summary>
        private void P_Vencimiento_SizeChanged(object sender, EventArgs e)
        {
            int int_DistanciaSeparador = spl_P_Vencimiento_Principal.Width - g_int_CentroInformacion_Ancho;
            if (int_DistanciaSeparador >= spl_P_Vencimiento_Principal.Panel1MinSize)
            {
                spl_P_Vencimiento_Principal.SplitterDistance = int_DistanciaSeparador;
            }
        }

        private void splitContainer1_Panel2_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The tree is only resized when the panel has a positive size. It is made 2 px
                // smaller than the panel in each dimension.
                if (spl_P_Vencimiento_Principal.Panel2.Width > 0 && spl_P_Vencimiento_Principal.Panel2.Height > 0)
                {
                    ex_trv_P_Vencimiento_ArbolSecundarioSeleccion.Size = new Size(spl_P_Vencimiento_Principal.Panel2.Width - 2, spl_P_Vencimiento_Principal.Panel2.Height - 2);
                }

                // Stores the panel width that SizeChanged reuses and FormClosed saves. For
                // example, 731 minus a SplitterDistance of 581 gives 150. Any exception in this
                // handler is swallowed.
                g_int_CentroInformacion_Ancho = spl_P_Vencimiento_Principal.Width - spl_P_Vencimiento_Principal.SplitterDistance;
            }
            catch (Exception)
            {
            }
        }
    }
}
