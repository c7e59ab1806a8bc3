/*
 * Drives an amortization header maintenance form: it sets up permissions, lookup controls and the
 * saved layout of the lines list, then hands loading, saving, deleting, closing, opening and line
 * capture to a P_AmortizacionCabecera_Controladora that is built with this form. The constructor
 * only prepares state. Load builds the lines grid columns and picks the sort direction and sort
 * column. Shown either fills defaults for a new record (P_Base_TipoAperturaPantalla 0) or sets up
 * paging over the origin screen's filtered objects and reloads. The flag
 * g_bol_Modificando_Orden_Lineas is shared by Load, the sort combo handler and the column header
 * handler, so that combo changes made in code do not start a second grid refill. The pager buttons
 * move a Funciones_Paginador and restart a one-second timer that does the reload, while lines are
 * edited in an embedded P_AmortizacionLinea screen that reports back through
 * P_Base_ActualizarRegistro_ConObjeto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using AlleMex._3_Vistas.Controladoras;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Cabecera de amortizaciones: datos de la amortización, su predefinido, el listado de líneas (inmovilizados amortizados), captura de líneas y cierre / apertura del documento.
    /// </summary>
    public partial class P_AmortizacionCabecera : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        /// <summary>
        /// Created in the constructor with this form as its argument; every data operation of the
        /// screen (reload, save, delete, close, open, line capture and list refills) is called on
        /// it, and its g_str_Estado and g_mdl_CTA_AmortizacionesCabecera fields gate several
        /// buttons below.
        /// </summary>
        private P_AmortizacionCabecera_Controladora g_obj_Controladora;
        /// <summary>
        /// Starts true and is cleared when the constructor or Load catches an exception; Shown
        /// reads it and, when false, shows the load error message and leaves the screen instead of
        /// loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Option detail received by the constructor; its opcion field is the key for every header
        /// permission check, and its descripcion_TituloMantenimiento becomes the screen title.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Fetched once in the constructor for the header option and reused by Grabar, Borrar and
        /// the close/open button; deleting lines instead fetches the permissions of the line option
        /// at the moment of the click.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Pager over the origin screen's filtered objects; it is created in the constructor but
        /// only filled in Shown when an existing record is opened from a screen whose filtered list
        /// is not empty.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Delay timer for paging; its interval and Tick handler are set in Load, and Paginar stops
        /// and restarts it on each move.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();
        /// <summary>
        /// Codes passed to Cambiar_Imagen_Boton_Orden; in Load the ascending image goes with button
        /// Tag "1" and the descending image with Tag "0".
        /// </summary>
        private const int G_INT_ORDEN_ASCENDENTE = 0;
        private const int G_INT_ORDEN_DESCENDENTE = 1;
        /// <summary>
        /// While true, ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado_SelectedIndexChanged skips
        /// its refill; Load and the column header handler raise it around code that sets the
        /// combo's SelectedItem.
        /// </summary>
        private bool g_bol_Modificando_Orden_Lineas = false;
        /// <summary>
        /// Saved layout of the lines list, taken from Variables.G_DCT_CONFIGURACIONPANTALLA in the
        /// constructor and left null when no entry exists; Load and CrearColumnas_Listado_Lineas
        /// read its sort direction, sort column, visible columns, widths and column order, falling
        /// back to the listado defaults when it is null.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = null;

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Internal accessors that hand the designer controls to other code in the assembly under
        /// stable names; each one returns the same control instance that the form itself uses.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas => ex_pgb_P_AmortizacionCabecera_Lineas;
        internal Selsaro_Button Selsaro_Button_CerrarAbrir => ex_btn_P_AmortizacionCabecera_CerrarAbrir;
        internal Selsaro_Button Selsaro_Button_Borrar => ex_btn_P_AmortizacionCabecera_Borrar;
        internal Selsaro_Button Selsaro_Button_Lineas_OrdenListado => ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado;
        internal Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado => ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado;
        internal Selsaro_ComboBox Selsaro_ComboBox_Naturaleza => ex_cbo_P_AmortizacionCabecera_Naturaleza;
        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas => ex_dgv_P_AmortizacionCabecera_Lineas;
        internal Selsaro_F3 Selsaro_F3_Delegacion => ex_usc_F3_P_AmortizacionCabecera_Delegacion;
        internal Selsaro_F3 Selsaro_F3_MayorAmortizacionAcumulada => ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada;
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_ClavePredefinida => ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida;
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha => ex_usc_P_AmortizacionCabecera_Fecha;
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaAmortizacion => ex_usc_P_AmortizacionCabecera_FechaAmortizacion;
        internal Selsaro_Label Selsaro_Label_NumeroDocumento => ex_lbl_P_AmortizacionCabecera_NumeroDocumento;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio => ex_lbl_P_AmortizacionCabecera_Advertencia_Ejercicio;
        internal Selsaro_Paginador Selsaro_Paginador_AmortizacionCabecera => ex_Paginador;
        internal Selsaro_TextBox Selsaro_TextBox_NumeroDocumento => ex_txt_P_AmortizacionCabecera_NumeroDocumento;

        #endregion

        /// <summary>
        /// InitializeComponent runs outside the try, so a failure there propagates to the caller;
        /// any failure after it is caught and recorded in
        /// g_bol_ConstructorPantalla_Terminado_Correctamente, and Shown then closes the screen.
        /// </summary>
        public P_AmortizacionCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            InitializeComponent();
            try
            {
                Repintar.Empezar(this);
                // With cross-thread checks off, WinForms does not throw InvalidOperationException
                // when a control of this form is touched from a thread other than the one that
                // created it.
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // The controller is built after the base values are set and before the
                // configuration lookup below, which reads g_obj_ABS_Listado_LINEAS from it.
                g_obj_Controladora = new P_AmortizacionCabecera_Controladora(this);
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                // Permission list for the header option, kept for the later checks with
                // Datos_Generales.Permisos_Comprobar.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                // The Borrar and Grabar buttons are flagged non-lockable before the read-only pass
                // below; the filter and sort controls of the lines list get the same flag further
                // down.
                ex_btn_P_AmortizacionCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_AmortizacionCabecera_Grabar.Selsaro_Button_Bloqueable = false;
                // The read-only mode only applies when an existing record is opened
                // (P_Base_TipoAperturaPantalla not 0) and the MODIFICAR check fails; a new record
                // never goes read-only here, because Grabar checks GUARDAR for it instead.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                //F3 DE LA PANTALLA
                ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_AmortizacionCabecera_Delegacion.Selsaro_F3_PantallaContenedora = this;
                // The general ledger account lookup gets the mayor account option, has the title
                // search switched off and the mayor autocomplete switched on; each lookup is also
                // given this form as its containing screen.
                ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_AmortizacionCabecera_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_SoloSeleccion_P_AmortizacionCabecera_ClavePredefinida.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                //CONFIGURACIÓN GUARDADA DEL LISTADO DE LÍNEAS
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                {
                    // The key is the listado's NOMBRELISTADO_ALMACENARCONFIGURACION value; without
                    // a stored entry the field stays null and the default settings of the ABS
                    // listado are used instead.
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                }
                // Shown appends "- Añadir" to this title when a new record is opened.
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Company description followed by the working date in dd/MM/yyyy format
                        // inside parentheses; the inner try only logs a failure here, so it does
                        // not mark the constructor as failed.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_AmortizacionCabecera/P_AmortizacionCabecera");
                    }
                }
                // The form stays disabled while the pager is created, and the finally block
                // enables it again; while it is disabled,
                // Controlar_Modificaciones_TextBox_TextChanged does not mark the screen as
                // modified.
                Enabled = false;
                g_obj_Funciones_Paginador = new Funciones_Paginador();
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is only flagged here and not logged again, while any
                // other exception is both flagged and logged.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_AmortizacionCabecera/P_AmortizacionCabecera");
            }
            finally
            {
                // The form is enabled again even after a failure, so Shown still runs and then
                // handles the cleared flag.
                Enabled = true;
            }
        }

        #region EVENTOS DE PANTALLA

        /// <summary>
        /// Sets up the paging timer, builds the grid columns and the sort combo, and chooses the
        /// sort direction and column; g_bol_Modificando_Orden_Lineas is held true around these
        /// steps so that setting SelectedItem does not refill the grid before any data has been
        /// loaded.
        /// </summary>
        private void P_AmortizacionCabecera_Load(object sender, EventArgs e)
        {
            try
            {
                //
                // APLICAMOS EL TIMER CON EL QUE LAS CONSULTAS DE RECARGA DE DATOS SE REALIZARAN CON RETRASO PARA CUANDO SE MUEVE ENTRE REGISTROS POR EL PAGINADOR
                g_timer_Paginar.Interval = 1000;
                // The timer is stopped first, so each run of Paginar produces at most one
                // RecargarDatos; a Control_Errores exception during the reload shows the load
                // error message and leaves the screen, and other exceptions are not caught in this
                // handler.
                g_timer_Paginar.Tick += delegate (object s, EventArgs ee)
                {
                    g_timer_Paginar.Stop();
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        base.Salir_P_Base();
                    }
                };

                //
                // Marcamos que se está modificando el orden del listado para que no se recargue el grid
                g_bol_Modificando_Orden_Lineas = true;

                //
                // Creamos las columnas del listado_Lineas
                CrearColumnas_Listado_Lineas();

                //
                // Pintamos los botones de ordenación
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved direction of "1" selects the ascending image and Tag "1", and any
                    // other non-blank saved value selects the descending image and Tag "0"; a
                    // blank saved value falls through to the listado default below.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                        ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                        ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // When the listado default direction is also blank, neither the image nor the
                    // Tag is set here, and the button keeps its designer state.
                    if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                            ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                            ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Tag = "0";
                        }
                    }
                }

                //
                // Seleccionamos el campo por el que ordenar
                // Si no hay configuración ni columna por defecto, se selecciona la 1ª opción.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The saved column is compared with each item's Descripcion, while the listado
                    // default below is compared with its Identificador; if no item matches,
                    // FirstOrDefault returns null and the combo is left without a selection.
                    ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a saved nor a default column, the first combo item is
                        // selected, which is null when every column is hidden and the combo is
                        // empty.
                        ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                //
                // Inicializamos el control que lleva el proceso de modificación de orden del listado_lineas a falso
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch (Exception ex)
            {
                // A failure here clears the constructor flag, so Shown shows the load error
                // message and leaves the screen.
                Control_Errores.Errores_Log(ex.Message, ex, this.Name + "/" + "P_AmortizacionCabecera_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs after the constructor and Load; it opens a new record or loads the chosen record,
        /// and it closes the screen with a message if setup failed or if loading throws.
        /// </summary>
        private void P_AmortizacionCabecera_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // A P_Base_TipoAperturaPantalla of 0 means a new record: the pager and the
                    // Borrar button are switched off, and the controller fills default values.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        // g_bol_Termino_CargaDatos_Inicial is false while Datos_PorDefecto writes
                        // the defaults, so TextChanged does not mark the screen as modified; it is
                        // set back to true once the focus is on the document number.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        g_obj_Controladora.Datos_PorDefecto();
                        ex_txt_P_AmortizacionCabecera_NumeroDocumento.Selsaro_TextBox_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // For an existing record, ActivarBotones(true) leaves the pager and Borrar
                        // as they are, because it can only switch off controls that are already
                        // on.
                        ActivarBotones(true);
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The pager receives a copy of the origin's filtered objects with 1 as
                            // its second argument; Paginar later takes the first object of the
                            // current page as the record id.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // When there is no list to page through, the pager is hidden.
                            ex_Paginador.Visible = false;
                        }
                        // The first load is called directly rather than through the paging timer,
                        // so the record appears without the one-second delay.
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    // Reached when the constructor or Load cleared the flag.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_AmortizacionCabecera/P_AmortizacionCabecera_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Each control is only changed if it is currently on, so this method can switch things off
        /// but never on: calling it with true on a hidden pager leaves the pager hidden, and a
        /// disabled Borrar stays disabled.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
            {
                ex_Paginador.Visible = _bol_Activar;
            }
            if (ex_btn_P_AmortizacionCabecera_Borrar.Enabled)
            {
                ex_btn_P_AmortizacionCabecera_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// F10 leaves the screen, F2 saves and F5 deletes, using the same permission checks as the
        /// buttons; returning true marks the key as handled, and every other key goes to the base
        /// class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F10))
            {
                Salir_P_Base();
                return true;
            }
            else if (keyData == (Keys.F2))
            {
                Grabar();
                return true;
            }
            else if (keyData == (Keys.F5))
            {
                Borrar();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region OPERACIONES CON BOTONES DE LA BOTONERA

        private void ex_btn_P_AmortizacionCabecera_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// A new record needs GUARDAR and an existing one needs MODIFICAR; if the check passes but
        /// g_str_Estado equals the closed accounting state, only the document-closed message is
        /// shown and nothing is saved.
        /// </summary>
        private void Grabar()
        {
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    g_obj_Controladora.GrabarDatos();
                }
            }
        }

        private void ex_btn_P_AmortizacionCabecera_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Only the BORRAR permission is checked here; the closed state is not tested before
        /// BorrarDatos is called.
        /// </summary>
        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        #endregion

        #region EVENTOS DE CONTROLES

        private void ex_btn_P_AmortizacionCabecera_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_ValorDevuelto.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
            }
        }

        /// <summary>
        /// El Tag del botón dice el estado: "1" cerrado (el botón abre), "0" abierto (el botón cierra).
        /// </summary>
        private void ex_btn_P_AmortizacionCabecera_CerrarAbrir_Click(object sender, EventArgs e)
        {
            // Nothing happens unless a header model is loaded and the MODIFICAR check passes.
            if (g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera != null && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true))
            {
                // A null Tag is handled like "0", so the click closes the document.
                if (ex_btn_P_AmortizacionCabecera_CerrarAbrir.Tag != null && ex_btn_P_AmortizacionCabecera_CerrarAbrir.Tag.ToString().Equals("1"))
                {
                    g_obj_Controladora.Abrir_Documento();
                }
                else
                {
                    g_obj_Controladora.Cerrar_Documento();
                }
            }
        }

        private void ex_btn_P_AmortizacionCabecera_Capturar_Click(object sender, EventArgs e)
        {
            // The conditions short-circuit: ComprobarCambios_AfectaLineas is only evaluated when a
            // header is loaded and its state is not closed, and lines are captured only when it
            // returns true.
            if (g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera != null && !g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) && g_obj_Controladora.ComprobarCambios_AfectaLineas())
            {
                g_obj_Controladora.Capturar_Lineas();
            }
        }

        #endregion

        #region LÍNEAS DE LA AMORTIZACIÓN

        private void ex_btn_P_AmortizacionCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            Abrir_AmortizacionLinea(-1);
        }

        private void ex_btn_P_AmortizacionCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_AmortizacionCabecera_Lineas.SelectedRows.Count > 0)
            {
                // The id is parsed as a long from cell 0 of the first selected row, that is, the
                // first column CrearColumnas_Listado_Lineas added, whatever its DisplayIndex; a
                // non-numeric value throws FormatException.
                Abrir_AmortizacionLinea(long.Parse(ex_dgv_P_AmortizacionCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString()));
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        private void ex_dgv_P_AmortizacionCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                Abrir_AmortizacionLinea(long.Parse(ex_dgv_P_AmortizacionCabecera_Lineas.Rows[e.RowIndex].Cells[0].Value.ToString()));
            }
        }

        private void ex_btn_P_AmortizacionCabecera_Lineas_Borrar_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_AmortizacionCabecera_Lineas.SelectedRows.Count > 0)
            {
                // The closed state is checked before the permission, so a closed document shows
                // its message without a permission check.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA, Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA), (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
                {
                    // The ids of all selected rows are collected from cell 0 and sent to the
                    // controller in one call.
                    List<long> lst_Ids = new List<long>();
                    foreach (DataGridViewRow obj_Row in ex_dgv_P_AmortizacionCabecera_Lineas.SelectedRows)
                    {
                        lst_Ids.Add(long.Parse(obj_Row.Cells[0].Value.ToString()));
                    }
                    g_obj_Controladora.BorrarDatos_Lineas(lst_Ids);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        /// <summary>
        /// Abre la línea (-1: línea nueva) si la cabecera está grabada y sin cambios que afecten a las líneas.
        /// </summary>
        private void Abrir_AmortizacionLinea(long _lng_idAmortizacionLinea)
        {
            if (g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera == null || !g_obj_Controladora.ComprobarCambios_AfectaLineas())
            {
                return;
            }
            // The line screen receives the loaded header model, the controller's closing
            // validation type and the current state, so it works on the same header this screen
            // shows.
            P_AmortizacionLinea frm_P_AmortizacionLinea = new P_AmortizacionLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA), g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado);
            frm_P_AmortizacionLinea.P_Base_PantallaOrigen = this;
            // Any id above zero opens the line for editing (1), and -1 or 0 opens a new line (0).
            frm_P_AmortizacionLinea.P_Base_TipoAperturaPantalla = _lng_idAmortizacionLinea > 0 ? 1 : 0;
            frm_P_AmortizacionLinea.P_Base_id = _lng_idAmortizacionLinea;
            // The form's own Tag is passed on as the parent identifier, so it must be set before
            // this point.
            frm_P_AmortizacionLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
            // The line screen is loaded embedded in the main panel under the line option rather
            // than as a separate window.
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_AmortizacionLinea, Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA);
        }

        /// <summary>
        /// La línea grabada llega como { opción, id } y se refrescan las líneas modificadas.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // Element 1 must hold a boxed long, because unboxing any other type with the (long)
            // cast throws InvalidCastException; element 0 and the action type are not used here.
            List<object> lst_Objeto = (List<object>)_obj;
            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Lineas((long)lst_Objeto[1]);
        }

        #endregion

        #region OPERATIVA LISTADO_LINEAS

        // Función para crear las columnas de los datagrid                                           
        private void CrearColumnas_Listado_Lineas()
        {
            // Cambiamos para el conjunto del grid la propiedad, autogenerar columns a falso
            ex_dgv_P_AmortizacionCabecera_Lineas.AutoGenerateColumns = false;

            // Convertimos el diccionario en lista
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> _lst_columnasModelo_Values_Lineas = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList();

            // Recorremos la lista de las columnas y aplicamos sus valores
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _int_obj in _lst_columnasModelo_Values_Lineas)
            {
                // Evaluamos el tipo de dato para ver si creamos una columna de texto o de botón
                object _obj_Columna = null;
                // Columns typed BUTTON become button columns, and every other type becomes a text
                // column; DataPropertyName and Name both take Descripcion_Interna, which ties grid
                // binding, visibility lists and saved widths to the same key.
                if (_int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BUTTON))
                {
                    _obj_Columna = new DataGridViewButtonColumn();
                }
                else
                {
                    _obj_Columna = new DataGridViewTextBoxColumn();
                }
                ((DataGridViewColumn)_obj_Columna).DataPropertyName = _int_obj.Descripcion_Interna;
                ((DataGridViewColumn)_obj_Columna).Name = _int_obj.Descripcion_Interna;
                ((DataGridViewColumn)_obj_Columna).HeaderText = _int_obj.Descripcion_AMostrar;

                // Evaluamos si se mostrará o no la columna dependiendo de su configuración 
                bool _bol_MostrarColumna = true;
                // A column marked Oculto is never visible, whatever the saved configuration says,
                // and it is also left out of the sort combo.
                if (_int_obj.Oculto)
                {
                    _bol_MostrarColumna = false;
                }
                else
                {
                    //
                    // Si la configuración no es nula y tiene almacenado datos
                    // Se utilizarán sobre nuestros datos por defecto comenzando de la posición 0 de la lista
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        // A non-empty saved list of columns replaces Mostrado_PorDefecto
                        // completely: a column missing from that list is hidden even if the
                        // listado would show it by default.
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Contains(_int_obj.Descripcion_Interna))
                        {
                            _bol_MostrarColumna = false;
                        }
                    }
                    else
                    {
                        if (!_int_obj.Mostrado_PorDefecto)
                        {
                            _bol_MostrarColumna = false;
                        }
                    }
                }
                ((DataGridViewColumn)_obj_Columna).Visible = _bol_MostrarColumna;

                // Añadimos la columna a la lista de columnas que se mostraran
                if (_bol_MostrarColumna)
                {
                    // Each visible column name is appended to the controller's
                    // g_lst_ColumnasAMostrar_LINEAS, in the order of the listado dictionary.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Add(_int_obj.Descripcion_Interna);
                }

                // Evaluamos si la columna tendrá formato fecha
                if (_int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    ((DataGridViewColumn)_obj_Columna).DefaultCellStyle.Format = "d";
                }

                // Si la configuración no es nula y tiene almacenado datos para anchos de columna
                // Se utilizarán como anchos de columna dichos datos
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(_int_obj.Descripcion_Interna))
                {
                    ((DataGridViewColumn)_obj_Columna).Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO[_int_obj.Descripcion_Interna];
                }
                else
                {
                    // The width is taken from the saved width for that column first, then from
                    // Ancho when it is positive; otherwise the grid default is kept.
                    if (_int_obj.Ancho > 0)
                    {
                        ((DataGridViewColumn)_obj_Columna).Width = _int_obj.Ancho;
                    }
                }

                // Desactivamos la posibilidad de edición de la celda
                ((DataGridViewColumn)_obj_Columna).ReadOnly = true;

                // Alineamos el campo dependiendo de su tipo
                if (_int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || _int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || _int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    ((DataGridViewColumn)_obj_Columna).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    ((DataGridViewColumn)_obj_Columna).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Añadimos la columna al DataGridView a pintar los datos dependiendo de su tipo
                ex_dgv_P_AmortizacionCabecera_Lineas.Columns.Add((DataGridViewColumn)_obj_Columna);

                // La añadimos al combobox del listado para que pueda ordenar si no está oculta la columna
                if (!_int_obj.Oculto)
                {
                    // Every column that is not Oculto goes into the sort combo, including columns
                    // hidden only by the saved configuration, with Descripcion_Interna as the
                    // first constructor argument and the display text as the second.
                    ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_int_obj.Descripcion_Interna, _int_obj.Descripcion_AMostrar, null));
                }
            }

            // Aplicamos el criterio del orden de las columnas si existe
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // The saved display order is applied after all columns have been added; names that
                // no longer exist in the grid are skipped, so an outdated configuration does not
                // throw.
                foreach (KeyValuePair<string, int> _item  in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_AmortizacionCabecera_Lineas.Columns.Contains(_item.Key))
                        ex_dgv_P_AmortizacionCabecera_Lineas.Columns[_item.Key].DisplayIndex = _item.Value;
                }
            }
        }

        /// <summary>
        /// Tag "1" switches the button to the descending image and any other Tag to the ascending
        /// image; the grid is then refilled by the controller.
        /// </summary>
        private void ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            //
            // Cambiamos el orden de mayor a menor y viceversa
            if (ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
            }

            //
            // Volvemos a cargar el Grid
            g_obj_Controladora.Rellenar_DataGrid_Lineas();
        }

        private void ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made by the user refill the grid; changes made in code during Load or a
            // header click are skipped while the flag is up.
            if (!g_bol_Modificando_Orden_Lineas)
            {
                //
                // Volvemos a cargar el Grid
                g_obj_Controladora.Rellenar_DataGrid_Lineas();
            }
        }

        /// <summary>
        /// Clicking a column header selects the same column in the sort combo and, when it is
        /// already the sort column, flips the direction image; the flag keeps the combo's own
        /// handler from refilling, so the grid is refilled exactly once here.
        /// </summary>
        private void ex_dgv_P_AmortizacionCabecera_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            // Recargamos el listado por el campo de la columna seleccionada.
            // También modificaremos el imagen del orden del listado
            try
            {
                g_bol_Modificando_Orden_Lineas = true;
                // Clicks with any other mouse button change nothing, but the flag is still lowered
                // afterwards.
                if (e.Button == MouseButtons.Left)
                {
                    String _str_ValorAnterior = "";
                    // With no previous selection the previous value is an empty string, so the
                    // first header click never flips the direction.
                    if (ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem != null) { _str_ValorAnterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem).Identificador; }

                    //
                    // Le pasamos a OrdenListado un pseudoClick del grid ColumnHeader
                    Object _obj_INTERNO_ComboBox_Modelo = ((ComboBox)ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado).Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(((DataGridView)ex_dgv_P_AmortizacionCabecera_Lineas).Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    // Items are matched by Identificador against the grid column Name, which
                    // CrearColumnas set from Descripcion_Interna.
                    ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem = _obj_INTERNO_ComboBox_Modelo;

                    //
                    // Si son iguales cambiamos el orden
                    if (_str_ValorAnterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_AmortizacionCabecera_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        //
                        // Cambiamos el orden.
                        if (((DataGridView)ex_dgv_P_AmortizacionCabecera_Lineas).SortOrder == SortOrder.Ascending)
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionCabecera_Lineas_OrdenListado);
                        }
                    }

                    //
                    // Volvemos a cargar el Grid
                    g_obj_Controladora.Rellenar_DataGrid_Lineas();
                }
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch
            {
                // Any exception lowers the flag again, so later user changes in the combo still
                // refill the grid.
                g_bol_Modificando_Orden_Lineas = false;
            }
        }

        private void ex_btn_P_AmortizacionCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            // The dialog position uses the filter button's X and a Y of 0.
            MostrarOcultar_Columnas_Y_Fitros_Lineas(ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the listado definition, the live grid column collection and the
            // controller's current filter dictionary.
            PE_Listados_Filtros _PE_Listados_Filtros = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_LINEAS, ex_dgv_P_AmortizacionCabecera_Lineas.Columns, this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS);

            _PE_Listados_Filtros.ShowDialog();

            // Nothing changes when the dialog is cancelled.
            if (_PE_Listados_Filtros.g_bol_BotonAceptar)
            {
                // The dialog's list replaces the controller's visible-column list, and every grid
                // column is shown or hidden by membership in it.
                g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS = _PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                foreach (DataGridViewColumn _dgv_Column in ex_dgv_P_AmortizacionCabecera_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Contains(_dgv_Column.Name))
                    {
                        _dgv_Column.Visible = true;
                    }
                    else
                    {
                        _dgv_Column.Visible = false;
                    }
                }
                // ToDictionary builds a new dictionary with the same keys and values, so later
                // changes to the dialog's dictionary do not add or remove entries in the
                // controller's one.
                g_obj_Controladora.g_dct_ListadoFiltros_LINEAS = _PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                //
                // Cambiamos el aspecto del botón filtros.
                if (this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS != null && this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS.Count > 0)
                {
                    // The filtro image marks that filters are active, while filtro1 is used when
                    // the dictionary is empty or null; Asignar_Imagen then applies the chosen
                    // image.
                    ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filtro;
                }
                else
                {
                    ex_btn_P_AmortizacionCabecera_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filtro1;
                }
                Imagenes.Asignar_Imagen(ex_btn_P_AmortizacionCabecera_Lineas_Filtros);

                //
                // Volvemos a cargar el Grid
                g_obj_Controladora.Rellenar_DataGrid_Lineas();
            }
        }
        #endregion OPERATIVA LISTADO_LINEAS

        #region OPERATIVA RECARGAR DATOS LISTADO LINEAS

        private void ex_btn_P_AmortizacionCabecera_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Linea();
        }

        /// <summary>
        /// Reloads the lines from the database through the controller; the null check skips this
        /// when the controller was never created.
        /// </summary>
        private void Actualizar_Linea()
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas();
            }
        }
        #endregion OPERATIVA RECARGAR DATOS LISTADO LINEAS

        #region OPERATIVA PAGINACIÓN

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // ComprobarCambios runs first and, because of the short-circuit, the pager only moves
            // when it returns true; Paginar runs only when the move itself reports success.
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Primera())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Anterior())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Siguiente())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Ultima())
            {
                Paginar();
            }
        }

        /// <summary>
        /// The displayed page number is updated at once, but the record reload waits for the timer:
        /// three clicks on Siguiente within a second give three Stop/Start pairs and a single
        /// RecargarDatos about one second after the last click.
        /// </summary>
        private void Paginar()
        {
            ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
            // The id of the first object on the current page becomes the record to load.
            P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
            g_timer_Paginar.Stop();
            g_timer_Paginar.Start();
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return) && g_obj_Controladora.ComprobarCambios())
            {
                // The typed page number is reduced by one before SetPaginaActual, so typing 3
                // passes 2; any pending timer reload is cancelled and the record is reloaded at
                // once.
                g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);
                ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                g_timer_Paginar.Stop();
                g_obj_Controladora.RecargarDatos();
            }
        }

        #endregion

        #region OPERATIVA MODIFICACIÓN REGISTRO

        /// <summary>
        /// The screen is marked as modified only when it is enabled, the controller exists and the
        /// initial load is finished, so text changes during construction or while defaults are
        /// filled are ignored.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion
    }
}
