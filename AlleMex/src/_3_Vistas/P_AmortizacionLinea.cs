/*
 * Runs the maintenance screen for one amortization line of an amortization header. The user picks
 * a fixed asset in the F3 search control, sees its amounts and calculation dates, edits the rate
 * or the amount to amortize, and saves or deletes. The form keeps only UI state: grid columns,
 * sort order, focus snapshots and the paging timer. Loading, validation and persistence go to
 * P_AmortizacionLinea_Controladora, built in the constructor. The order of calls matters: the
 * constructor reads the stored listing configuration, Load builds columns and the sort choice from
 * it, Shown fills the grid and loads the record, and FormClosed writes the layout back to the
 * shared configuration dictionary for the next opening.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    public partial class P_AmortizacionLinea : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        /// <summary>
        /// The Tag on the order button uses the opposite digits to these values. As Load shows,
        /// ascending (0 here) is stored as Tag "1" and descending (1 here) as Tag "0".
        /// </summary>
        private const int G_INT_ORDEN_ASCENDENTE = 0;
        private const int G_INT_ORDEN_DESCENDENTE = 1;

        /// <summary>
        /// Created in the constructor from this form, the header model, the state string and the
        /// closing-check value, and nearly every action forwards to it. Only Actualizar_Linea and
        /// Controlar_Modificaciones test it for null before use.
        /// </summary>
        private P_AmortizacionLinea_Controladora g_obj_Controladora;
        /// <summary>
        /// Starts true and is cleared when the constructor or Load catches an exception. Shown
        /// checks it and, when false, shows the load-error message and leaves the screen instead of
        /// loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
        /// <summary>
        /// Filled once in the constructor from Permisos_Buscar for the option. It is passed to
        /// every Permisos_Comprobar call in the constructor, Grabar and Borrar.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        /// <summary>
        /// Holds the filtered records handed over by the origin screen. The paging handlers move
        /// through it and read the current record's ID from Objeto_Devuelto.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;

        /// <summary>
        /// Interval and Tick are set in Load; each paging button restarts it, so a reload only
        /// happens once the user pauses.
        /// </summary>
        private Timer g_timer_Paginar;
        /// <summary>
        /// While true, the order combo's SelectedIndexChanged does not refill the grid. Load and
        /// the column-header click set it so that changing the selection from code does not trigger
        /// an extra reload.
        /// </summary>
        private bool g_bol_Modificando_Orden_Lineas;
        /// <summary>
        /// Stays null unless the global configuration dictionary holds an entry under this
        /// listing's name. Load and CrearColumnas_Listado_Lineas fall back to the listing's own
        /// defaults in that case.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA;

        /// <summary>
        /// Value of each editable amount at the moment it gained focus. LostFocus compares against
        /// it, so only real edits clear the rate or trigger a recalculation.
        /// </summary>
        private decimal g_dcm_ImporteAmortizar_GotFocus;
        private decimal g_dcm_TipoAmortizacion_GotFocus;

        #endregion DECLARACION VARIABLES

        #region PROPIEDADES 

        /// <summary>
        /// Read-only accessors that expose the designer's private controls to other code in the
        /// assembly, such as the controller, which receives this form in its constructor.
        /// </summary>
        internal Selsaro_Controles.ControlesAuxiliares.CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones CTU_Contabilidad_InmovilizadoHistoricoAmortizaciones_AmortizacionLinea => usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico;
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas => ex_pgb_AmortizacionLinea_BarraProgreso_Lineas;
        internal Selsaro_Button Selsaro_Button_Lineas_OrdenListado => ex_btn_P_AmortizacionLinea_Lineas_OrdenListado;
        internal Selsaro_ComboBox Selsaro_ComboBox_Lineas_OrdenListado => ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado;
        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas => ex_dgv_P_AmortizacionLinea_Lineas;
        internal Selsaro_F3 Selsaro_F3_Inmovilizado => ex_usc_F3_P_AmortizacionLinea_Inmovilizado;
        internal Selsaro_Label Selsaro_Label_TipoAmortizacion => ex_lbl_P_AmortizacionLinea_TipoAmortizacion;
        internal Selsaro_Label Selsaro_Label_ImporteAmortizar => ex_lbl_P_AmortizacionLinea_ImporteAmortizar;
        internal Selsaro_Label Selsaro_Label_FechaCalculoAmortizacion_Inicio => ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio;
        internal Selsaro_Label Selsaro_Label_FechaCalculoAmortizacion_Fin => ex_lbl_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin;
        internal Selsaro_Paginador Selsaro_Paginador_AmortizacionesLineas => ex_Paginador;
        internal Selsaro_TextBox Selsaro_TextBox_ImporteAmortizable => ex_txt_P_AmortizacionLinea_ImporteAmortizable;
        internal Selsaro_TextBox Selsaro_TextBox_ImporteAmortizado => ex_txt_P_AmortizacionLinea_ImporteAmortizado;
        internal Selsaro_TextBox Selsaro_TextBox_TipoAmortizacion => ex_txt_P_AmortizacionLinea_TipoAmortizacion;
        internal Selsaro_TextBox Selsaro_TextBox_ImporteAmortizar => ex_txt_P_AmortizacionLinea_ImporteAmortizar;
        internal Selsaro_TextBox Selsaro_TextBox_FechaCalculoAmortizacion_Inicio => ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio;
        internal Selsaro_TextBox Selsaro_TextBox_FechaCalculoAmortizacion_Fin => ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin;
        internal Selsaro_TabControl Selsaro_TabControl_AmortizacionLinea => ex_tbc_P_AmortizacionLinea;
        internal TabPage TabPage_Lineas => tbp_Lineas;
        internal TabPage TabPage_Historico => tbp_Historico;

        #endregion PROPIEDADES

        // Carga inicial
        public P_AmortizacionLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, CTA_AmortizacionesCabecera _mdl_CTA_AmortizacionesCabecera, Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, String _str_Estado)
        {
            // Defaults are assigned before InitializeComponent, so the fields have known values
            // even if the try block below fails part way.
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            g_mdl_PRV_OpcionesDetalle = null;
            g_lst_INTERNO_Permisos_Modelo = null;

            // This is the Windows Forms timer, the only Timer type imported here, so its Tick
            // handler runs on the UI thread and may touch controls directly.
            g_timer_Paginar = new Timer();
            g_bol_Modificando_Orden_Lineas = false;
            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA = null;

            g_dcm_ImporteAmortizar_GotFocus = 0;
            g_dcm_TipoAmortizacion_GotFocus = 0;

            // Must run before the try block, which sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            try
            {
                    Repintar.Empezar(this);
                    System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                    this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                    this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                    // The controller is created before the configuration lookup and the F3 filters
                    // below, because both read its listing object and header model.
                    this.g_obj_Controladora = new P_AmortizacionLinea_Controladora(this, _mdl_CTA_AmortizacionesCabecera, _str_Estado, _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE);
                    this.g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                    // Relies on the options model assigned on the previous line; an exception here
                    // drops into the catch blocks and marks construction as failed.
                    this.g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(this.g_mdl_PRV_OpcionesDetalle.opcion);

                //
                // Los botones de la botonera no se bloquean
                ex_btn_P_AmortizacionLinea_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_AmortizacionLinea_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;

                //
                // Si la apertura de la pantalla es para añadir o no hay permiso de modificación, pasamos la pantalla a SoloLectura
                if (this.P_Base_TipoAperturaPantalla == 0 || !Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOPERMISO.Modificar))
                {
                    SoloLectura.Empezar(this, true);
                }
                else if(this.P_Base_TipoAperturaPantalla != 0)
                {
                    //
                    // Asignamos el título de la pantalla teniendo en cuenta el tipo de apertura de la pantalla
                    String _str_Condicion = "";
                    // The title suffix comes from the opening-mode list. A mask containing "MG" in
                    // any case selects entries whose mask contains "MG", any other mask selects
                    // "MY", and the entry whose Posicion equals the opening type supplies the
                    // text. For example, with a mask of "mg" and opening type 2, the entry with
                    // "MG" in its mask and Posicion 2 gives "<title> - <its description>". If
                    // several entries match the last one wins; if none match the title is left
                    // unchanged.
                    if (_mdl_PRV_OpcionesDetalle.mascara.ToUpper().Contains("MG"))
                    {
                        _str_Condicion = "MG";
                    }
                    else
                    {
                        _str_Condicion = "MY";
                    }
                    foreach  (var itemModoApertura in PantallaDatos_TipoAperturaPantalla)
                    {
                        if (itemModoApertura.Mascara.ToUpper().Contains(_str_Condicion) && itemModoApertura.Posicion == this.P_Base_TipoAperturaPantalla)
                        {
                            this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento + " - " + itemModoApertura.Descripcion ;
                        }
                    }
                }

                //
                // Almacenamos la configuracion por defecto de la pantalla
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The stored configuration is keyed by the listing's storage name, the same
                    // key FormClosed writes under.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                //
                // VALORES GENERALES EN LA PANTALLA
                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the header text from the company description followed by the work
                        // date as dd/MM/yyyy in parentheses. A failure here is only logged and
                        // does not stop construction.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, this.Name + "/" + "P_AmortizacionLinea");
                    }
                }

                //
                // Instanciamos la clase funciones paginador que necesitaremos para el movimiento de anterior y siguiente
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                //
                // Configuarmos el F3 principal de Base_Imovilizado
                ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_INMOVILIZADOS;
                ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_PantallaContenedora = this;

                // Related-field filters handed to the F3 search for fixed assets. They carry the
                // header's naturaleza, noAmortizar and amortizadoTerminado as false (the latter
                // with this record's P_Base_id), and the header's fechaAmortizacion as
                // fechaInicioAmortizacion. idDelegacion is added only when the header has a
                // delegation.
                List<INTERNO_Filtro_OpcionPadre_Modelo> _mdl_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                _mdl_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("naturaleza", -1, g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.naturaleza));
                _mdl_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("noAmortizar", -1, false));
                _mdl_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("amortizadoTerminado", this.P_Base_id, false));
                _mdl_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("fechaInicioAmortizacion", -1, g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.fechaAmortizacion));
                if (g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.idDelegacion != null) { _mdl_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idDelegacion", g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.idDelegacion.Value)); }
                ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_RELACIONADOS = _mdl_INTERNO_Filtro_OpcionPadre_Modelo;

                //
                // Aplicamos los filtros avanzados al F3 de inmovilizado
                if (g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.idDelegacion != null)
                {
                    // When the header has a delegation, the same restriction is also sent as an
                    // advanced filter. Its key is "Delegacion" and its model carries field
                    // idDelegacion with a list holding that single id.
                    Dictionary<String, Object> _dic_FiltrosAvanzados = new Dictionary<String, Object>();
                    Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo _mdl_Listado_RelacionadasFiltrosAvanzados = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Filtros_Relacionadas_Modelo();
                    _mdl_Listado_RelacionadasFiltrosAvanzados.CAMPO = "idDelegacion";
                    List<long> _lst_Valores = new List<long>();
                    _lst_Valores.Add(g_obj_Controladora.g_mdl_CTA_AmortizacionesCabecera.idDelegacion.Value);
                    _mdl_Listado_RelacionadasFiltrosAvanzados.ID = _lst_Valores;
                    _dic_FiltrosAvanzados.Add("Delegacion", _mdl_Listado_RelacionadasFiltrosAvanzados);
                    ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_FiltrosAvanzados = _dic_FiltrosAvanzados;
                }
                // The finally block below sets Enabled back to true in every case, so the form
                // always leaves the constructor enabled. Controlar_Modificaciones only marks
                // changes while the form is enabled.
                this.Enabled = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores is caught without logging, on the assumption that it was already
                // handled where it was raised; any other exception is logged. Both paths clear the
                // success flag that Shown checks.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, this.Name + "/" + "P_AmortizacionLinea");
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void P_AmortizacionLinea_Load(object sender, EventArgs e)
        {
            try
            {
                //
                // APLICAMOS EL TIMER CON EL QUE LAS CONSULTAS DE RECARGA DE DATOS SE REALIZARAN CON RETRASO PARA CUANDO SE MUEVE ENTRE REGISTROS POR EL PAGINADOR
                g_timer_Paginar.Interval = 1000;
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
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // A stored direction of "1" means ascending and anything else non-empty means
                    // descending. If neither the stored configuration nor the listing default
                    // gives a direction, the button keeps the designer's Tag "1" and ascending
                    // image.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                        ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                        ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                            ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                            ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag = "0";
                        }
                    }
                }

                //
                // Seleccionamos el campo por el que ordenar
                // Si no hay configuración ni columna por defecto, se selecciona la 1ª opción.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // Stored selections are matched by Descripcion, the display text, because
                    // FormClosed saves Descripcion. The listing default below is matched by
                    // Identificador, the internal column name. A value that matches no item leaves
                    // the combo with no selection.
                    ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                //
                // Inicializamos el control que lleva el proceso de modificación de orden del listado_lineas a falso
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch (Exception ex)
            {
                // Clearing the flag makes Shown show the load error and close, instead of working
                // with half-built columns.
                Control_Errores.Errores_Log(ex.Message, ex, this.Name + "/" + "P_AmortizacionLinea_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        private void P_AmortizacionLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // The grid is filled in both add and edit modes, before the record itself is
                    // loaded.
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(true);

                    // Opening type 0 is treated as adding a new record; any other value is edit or
                    // read-only.
                    if (this.P_Base_TipoAperturaPantalla == 0)
                    {
                        //
                        // Ponemos la pantalla en posición de añadir un nuevo registro
                        this.P_Base_TituloPantalla = this.P_Base_TituloPantalla + "- Añadir";

                        //
                        // Desactivamos el paginador y el botón de borrar
                        ActivarBotones(false);
                        // Initial-load flag is turned off while focus moves to the F3 control, so
                        // events raised by that focus change are not counted as user modifications
                        // by Controlar_Modificaciones.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        //
                        // Llevamos el foco al primer campo editable de la pantalla
                        ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Foco();

                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;

                    }
                    else
                    {
                        //
                        // Es modificación o lectura
                        ActivarBotones(true);

                        //
                        // Cargamos en el paginador la lista de registros filtrados de la pantalla de origen
                        if (this.P_Base_PantallaOrigen != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // Paging is only offered when the origin screen passed a non-empty
                            // filtered list; otherwise the paginator is hidden.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);

                            //
                            // Recargamos el paginador con el total de paginas
                            Selsaro_Paginador_AmortizacionesLineas.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_AmortizacionesLineas.Visible = false;
                        }
                        // The first record load is direct, not through the one-second timer used
                        // for paging.
                        g_obj_Controladora.RecargarDatos();
                        
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    base.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, this.Name + "/" + "P_AmortizacionLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
        }

        /// <summary>
        /// Each control is only ever switched off here. The write happens only when the control is
        /// currently visible or enabled, so a call with true leaves an already hidden paginator
        /// hidden and an already disabled delete button disabled.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (Selsaro_Paginador_AmortizacionesLineas.Visible) { Selsaro_Paginador_AmortizacionesLineas.Visible = _bol_Activar; }
            if (ex_btn_P_AmortizacionLinea_Borrar.Enabled) { ex_btn_P_AmortizacionLinea_Borrar.Enabled = _bol_Activar; }
        }

        #region OPERACIONES CON BOTONES DE LA BOTONERA

        private void ex_btn_P_AmortizacionLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Checks run in a fixed order: the fiscal-closing state first, then the add or modify
        /// permission depending on the opening type, then whether the document state is closed. The
        /// controller is only called after all three pass, and each failure just shows its message.
        /// </summary>
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContableAbierto))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //
                // Comprobamos permisos antes de todo
                if ((this.P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOPERMISO.Añadir, true)) ||
                    (this.P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOPERMISO.Modificar, true))) 
                {
                    //
                    // Comprobar si el documento está cerrado
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        if (this.P_Base_TipoAperturaPantalla == 0)
                        {
                            //
                            // Grabar insertar en base de datos nuevo registro
                            g_obj_Controladora.GrabarDatos(true, false);
                        }
                        else
                        {
                            //
                            // Grabar modificando registro de base de datos por pantalla
                            g_obj_Controladora.GrabarDatos(false, false);
                        }
                    }
                }
            }
        }

        private void ex_btn_P_AmortizacionLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Same check order as Grabar, except that the Borrar permission is required whatever the
        /// opening type.
        /// </summary>
        private void Borrar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContableAbierto))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //
                // Comprobamos permisos antes de todo
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOPERMISO.Borrar, true))
                {
                    //
                    // Comprobar si el documento está cerrado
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
        #endregion OPERACIONES CON BOTONES DE LA BOTONERA

        #region EVENTOS DE CONTROLES

        private void ex_usc_F3_P_AmortizacionLinea_Inmovilizado_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // The F3 Id is -1 when no asset is chosen, as set in the designer. Any id of 0 or more
            // is validated through the controller, which fills the screen.
            if (ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Id > -1)
            {
                g_obj_Controladora.Validar_Inmovilizado(ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Id, true, true, true, true);
            }
            else
            {
                // With no asset, the controller's asset and line list are dropped and every
                // dependent field and the history control are emptied, so nothing from the
                // previous asset remains.
                g_obj_Controladora.g_mdl_CTA_Inmovilizados = null;
                g_obj_Controladora.g_lst_CTA_AmortizacionesLinea = null;

                ex_txt_P_AmortizacionLinea_ImporteAmortizable.Text = "";
                ex_txt_P_AmortizacionLinea_ImporteAmortizado.Text = "";
                ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text = "";
                ex_txt_P_AmortizacionLinea_ImporteAmortizar.Text = "";
                ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Inicio.Text = "";
                ex_txt_P_AmortizacionLinea_FechaCalculoAmortizacion_Fin.Text = "";
                usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Vaciar_Datos();
            }
        }

        private void ex_txt_P_AmortizacionLinea_ImporteAmortizar_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            // An empty box counts as 0. decimal.Parse uses the current culture and relies on the
            // Decimal-type textbox holding parseable text.
            g_dcm_ImporteAmortizar_GotFocus = 0;
            if (ex_txt_P_AmortizacionLinea_ImporteAmortizar.Text.Trim().Length > 0)
            {
                g_dcm_ImporteAmortizar_GotFocus = decimal.Parse(ex_txt_P_AmortizacionLinea_ImporteAmortizar.Text);
            }
        }

        private void ex_txt_P_AmortizacionLinea_ImporteAmortizar_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            //
            // En el LostFocus se comprueba si el valor del textbox se ha modificado
            //      caso de que se haya modificado pondremos a 0 el campo que representa el tipo de amortización para que el usuario no se confunda.

            decimal _dcm_ImporteAmortizar = 0;
            if (ex_txt_P_AmortizacionLinea_ImporteAmortizar.Text.Trim().Length > 0)
            {
                _dcm_ImporteAmortizar = decimal.Parse(ex_txt_P_AmortizacionLinea_ImporteAmortizar.Text);
            }
            // Example: the amount is 1500.00 on entry and 1200.00 on leaving, so the rate is reset
            // to zero. Tabbing through without changing it leaves the rate alone.
            if (g_dcm_ImporteAmortizar_GotFocus != _dcm_ImporteAmortizar)
            {
                // Formatting follows the current culture, so the text is "0.00" or "0,00". Writing
                // the rate text raises its TextChanged, which marks the screen as modified.
                ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text = String.Format("{0:0.00}", decimal.Zero); ;                
            }
        }

        private void ex_txt_P_AmortizacionLinea_TipoAmortizacion_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_TipoAmortizacion_GotFocus = 0;
            if (ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text.Trim().Length > 0)
            {
                g_dcm_TipoAmortizacion_GotFocus = decimal.Parse(ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text);
            }
        }

        private void ex_txt_P_AmortizacionLinea_TipoAmortizacion_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            //
            // En el LostFocus se comprueba si el valor del textbox se ha modificado
            //      caso de que se haya modificado recalculamos el importe a amortizar
            //      Se hace esta validación para que no se vuelva a recalcular cada vez que el foco se 
            //      mueve por la pantalla.

            decimal _dcm_TipoAmortizacion = 0;
            if (ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text.Trim().Length > 0)
            {
                _dcm_TipoAmortizacion = decimal.Parse(ex_txt_P_AmortizacionLinea_TipoAmortizacion.Text);
            }
            // Example: the rate is 10.00 on entry and 12.50 on leaving, so the amount to amortize
            // is recalculated. Leaving at 10.00 does nothing.
            if (g_dcm_TipoAmortizacion_GotFocus != _dcm_TipoAmortizacion)
            {
                g_obj_Controladora.Calcular_ImporteAmortizar();
            }
        }

        private void ex_tbc_P_AmortizacionLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recargar_Historico();
        }

        private void ex_tbc_P_AmortizacionLinea_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Stops the user from switching to a tab page that is disabled.
            e.Cancel = !e.TabPage.Enabled;
        }

        private void Recargar_Historico()
        {
            try
            {
                // The history control is reloaded only when the History tab becomes the selected
                // one. It receives the F3 id, which may be -1 when no asset is chosen. Errors are
                // only logged.
                if (ex_tbc_P_AmortizacionLinea.SelectedTab != null)
                {
                    if (ex_tbc_P_AmortizacionLinea.SelectedTab.Name.Equals(tbp_Historico.Name))
                    {
                        usc_P_AmortizacionLinea_Contabilidad_InmovilizadoHistorico.Recargar_Datos(ex_usc_F3_P_AmortizacionLinea_Inmovilizado.Selsaro_F3_Id);
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, this.Name + "/" + "Recargar_Historico");
            }
        }
        #endregion EVENTOS DE CONTROLES

        #region OPERATIVA LISTADO_LINEAS

        // Función para crear las columnas de los datagrid                                           
        private void CrearColumnas_Listado_Lineas()
        {
            // Cambiamos para el conjunto del grid la propiedad, autogenerar columns a falso
            ex_dgv_P_AmortizacionLinea_Lineas.AutoGenerateColumns = false;

            // Convertimos el diccionario en lista
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> _lst_columnasModelo_Values_Lineas = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList();

            // Recorremos la lista de las columnas y aplicamos sus valores
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _int_obj in _lst_columnasModelo_Values_Lineas)
            {
                // Evaluamos el tipo de dato para ver si creamos una columna de texto o de botón
                object _obj_Columna = null;
                // Each entry from the listing definition becomes a button column or a text column.
                // Both the column Name and DataPropertyName are set to the internal description,
                // which the combo, the filters dialog and the saved configuration all use as the
                // key.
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
                // A column marked Oculto is never shown, whatever the stored configuration says.
                if (_int_obj.Oculto)
                {
                    _bol_MostrarColumna = false;
                }
                else
                {
                    //
                    // Si la configuración no es nula y tiene almacenado datos
                    // Se utilizarán sobre nuestros datos por defecto comenzando de la posición 0 de la lista
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        // A non-empty stored list completely overrides Mostrado_PorDefecto. For
                        // example, with a stored list of {A, B}, a column C is hidden even if it
                        // is shown by default.
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNASAMOSTRAR.Contains(_int_obj.Descripcion_Interna))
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
                    // The controller's list of visible columns is built here. The filters dialog
                    // can replace it later, and FormClosed saves it.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Add(_int_obj.Descripcion_Interna);
                }

                // Evaluamos si la columna tendrá formato fecha
                if (_int_obj.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    ((DataGridViewColumn)_obj_Columna).DefaultCellStyle.Format = "d";
                }

                // Si la configuración no es nula y tiene almacenado datos para anchos de columna
                // Se utilizarán como anchos de columna dichos datos
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ANCHO.ContainsKey(_int_obj.Descripcion_Interna))
                {
                    ((DataGridViewColumn)_obj_Columna).Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ANCHO[_int_obj.Descripcion_Interna];
                }
                else
                {
                    // Stored widths win; otherwise a listing width of zero or less keeps the
                    // grid's default width.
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
                ex_dgv_P_AmortizacionLinea_Lineas.Columns.Add((DataGridViewColumn)_obj_Columna);

                // La añadimos al combobox del listado para que pueda ordenar si no está oculta la columna
                if (!_int_obj.Oculto)
                {
                    // Every non-Oculto column is offered for sorting, including columns hidden by
                    // configuration. The item identifier equals the column Name, which the
                    // header-click handler relies on to find it.
                    ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_int_obj.Descripcion_Interna, _int_obj.Descripcion_AMostrar, null));
                }
            }

            // Aplicamos el criterio del orden de las columnas si existe
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Stored display positions are reapplied after all columns exist. Names no longer
                // present in the grid are skipped, so a listing that dropped a column still loads.
                foreach (KeyValuePair<string, int> _item  in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_AMORTIZACIONESLINEA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_AmortizacionLinea_Lineas.Columns.Contains(_item.Key))
                        ex_dgv_P_AmortizacionLinea_Lineas.Columns[_item.Key].DisplayIndex = _item.Value;
                }
            }
        }

        /// <summary>
        /// The new direction is chosen as the opposite of the Tag ("1" is ascending) and applied
        /// through Cambiar_Imagen_Boton_Orden, then the grid is refilled.
        /// </summary>
        private void ex_btn_P_AmortizacionLinea_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            //
            // Cambiamos el orden de mayor a menor y viceversa
            if (ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
            }

            //
            // Volvemos a cargar el Grid
            g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
        }

        private void ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while Load or the header-click handler is changing the selection from code;
            // those paths refill the grid themselves.
            if (!g_bol_Modificando_Orden_Lineas)
            {
                //
                // Volvemos a cargar el Grid
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }

        private void ex_dgv_P_AmortizacionLinea_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //
            // Recargamos el listado por el campo de la columna seleccionada.
            // También modificaremos el imagen del orden del listado
            try
            {
                // Set before changing the combo selection, so its SelectedIndexChanged does not
                // reload and only the single reload at the end runs.
                g_bol_Modificando_Orden_Lineas = true;
                if (e.Button == MouseButtons.Left)
                {
                    String _str_ValorAnterior = "";
                    // Previous sort column, or "" when nothing is selected; it decides below
                    // whether this click flips the direction.
                    if (ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem != null) { _str_ValorAnterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem).Identificador; }

                    //
                    // Le pasamos a OrdenListado un pseudoClick del grid ColumnHeader
                    Object _obj_INTERNO_ComboBox_Modelo = ((ComboBox)ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado).Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(((DataGridView)ex_dgv_P_AmortizacionLinea_Lineas).Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem = _obj_INTERNO_ComboBox_Modelo;

                    //
                    // Si son iguales cambiamos el orden
                    if (_str_ValorAnterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        //
                        // Cambiamos el orden.
                        if (((DataGridView)ex_dgv_P_AmortizacionLinea_Lineas).SortOrder == SortOrder.Ascending)
                        {
                            // Clicking the header of the column already used for sorting flips the
                            // direction, based on the grid's current SortOrder. Clicking a
                            // different column keeps the current direction.
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_DESCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(G_INT_ORDEN_ASCENDENTE, ex_btn_P_AmortizacionLinea_Lineas_OrdenListado);
                        }
                    }

                    //
                    // Volvemos a cargar el Grid
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
                }
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch
            {
                // A click on a column with no combo entry (an Oculto column) leaves the selection
                // null. The identifier comparison then throws, and this catch only clears the
                // flag, so no reload happens.
                g_bol_Modificando_Orden_Lineas = false;
            }
        }

        private void ex_btn_P_AmortizacionLinea_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Lineas(ex_btn_P_AmortizacionLinea_Lineas_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the listing definition, the live grid columns and the current
            // filters; nothing changes unless the user accepts.
            PE_Listados_Filtros _PE_Listados_Filtros = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_LINEAS, ex_dgv_P_AmortizacionLinea_Lineas.Columns, this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS);

            _PE_Listados_Filtros.ShowDialog();

            if (_PE_Listados_Filtros.g_bol_BotonAceptar)
            {
                // The dialog's list becomes the controller's list of visible columns. Visibility
                // of every grid column is then set from it, and FormClosed saves it.
                g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS = _PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                foreach (DataGridViewColumn _dgv_Column in ex_dgv_P_AmortizacionLinea_Lineas.Columns)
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
                // ToDictionary builds a new dictionary, so later changes inside the dialog object
                // do not alter the controller's filters.
                g_obj_Controladora.g_dct_ListadoFiltros_LINEAS = _PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                //
                // Cambiamos el aspecto del botón filtros.
                if (this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS != null && this.g_obj_Controladora.g_dct_ListadoFiltros_LINEAS.Count > 0)
                {
                    // The button shows the filtro image while any filter is active and filtro1
                    // when none is. Asignar_Imagen below applies the chosen image.
                    ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filtro;
                }
                else
                {
                    ex_btn_P_AmortizacionLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filtro1;
                }
                Imagenes.Asignar_Imagen(ex_btn_P_AmortizacionLinea_Lineas_Filtros);

                //
                // Volvemos a cargar el Grid
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }
        #endregion OPERATIVA LISTADO_LINEAS

        #region OPERATIVA RECARGAR DATOS LISTADO LINEAS

        private void ex_btn_P_AmortizacionLinea_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Linea();
        }

        private void Actualizar_Linea()
        {
            if (g_obj_Controladora != null)
            {
                // Refills the grid with the same argument as the first fill in Shown, unlike the
                // sort and filter changes, which pass false.
                g_obj_Controladora.Rellenar_DataGrid_Lineas(true);
            }
        }
        #endregion OPERATIVA RECARGAR DATOS LISTADO LINEAS

        #region OPERATIVA PAGINACIÓN LISTADO

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            //
            // Comprobamos si tenemos que guardar antes de recargar los datos
            if (g_obj_Controladora.ComprobarCambios())
            {
                // ComprobarCambios decides whether the move may go ahead, since pending changes
                // may need saving first. Primera returns false when no move happens, and then
                // nothing changes.
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    // Restarting instead of reloading spreads the cost: three quick clicks within
                    // a second produce one reload, for the last record reached, one second after
                    // the last click.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            //
            // Comprobamos si tenemos que guardar antes de recargar los datos
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Same pattern as Primera: the page and P_Base_id update at once, and the record
                // reload waits for the timer.
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            //
            // Comprobamos si tenemos que guardar antes de recargar los datos
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Same pattern as Primera, moving one record forward.
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            //
            // Comprobamos si tenemos que guardar antes de recargar los datos
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Same pattern as Primera, jumping to the last filtered record.
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The box shows 1-based page numbers, while SetPaginaActual takes the value
                    // minus one; typing 4 passes 3. The displayed page is then reread from the
                    // paginator object.
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_AmortizacionesLineas.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_AmortizacionesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    base.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    // Enter reloads immediately, and stopping the timer first cancels any reload
                    // still pending from an earlier click.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion OPERATIVA PAGINACIÓN LISTADO

        #region OPERATIVA MODIFICACIÓN REGISTRO

        // Función para controlar las modificaciones cuando el foco salta o se cambia el valor de los controles
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        // Función para controlar las modificaciones cuando el foco salta o se cambia el valor de los controles
        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        // Función para controlar las modificaciones cuando el foco salta o se cambia el valor de los controles
        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        private void Controlar_Modificaciones()
        {
            // A change is marked only when the form is enabled, the controller exists and its
            // initial load has finished. Text written while loading a record therefore does not
            // count as a user edit.
            if (this.Enabled && this.g_obj_Controladora != null && this.g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }
        #endregion OPERATIVA MODIFICACIÓN REGISTRO

        #region EVENTOS DE PANTALLA

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Botones teclado - INICIO
            if (keyData == Keys.F10) // Salir sin pedir confirmación
            {
                // F10 leaves without asking for confirmation; returning true consumes the key so
                // no control receives it.
                base.Salir_P_Base();
                return true;
            }
            if (keyData == Keys.F2) // Grabar // Como es tecla de función esta validación se comprueba en la función Grabar
            {
                // F2 and F5 go through the same Grabar and Borrar paths as the buttons, including
                // all closing-state and permission checks.
                Grabar();
                return true;
            }
            if (keyData == Keys.F5) // Borrar // Como es tecla de función esta validación se comprueba en la función Borrar
            {
                Borrar();
                return true;
            }
            
            // Every other key keeps the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void P_AmortizacionLinea_FormClosed(object sender, FormClosedEventArgs e)
        {
            //
            // Guardamos en configuración la forma de mostrar el listado
            try
            {
                //
                // Recorremos la lista de columnas y guardamos la posición en la que han quedado para guardarlo de cara para la próxima vez.
                INTERNO_ConfiguracionPantalla_Modelo _mdl_INTERNO_ConfiguracionPantalla_Modelo = new INTERNO_ConfiguracionPantalla_Modelo();
                // Only visible columns are recorded. Their DisplayIndex and Width are keyed by
                // column Name, matching how CrearColumnas_Listado_Lineas reads them back.
                Dictionary<String, int> _dct_INTERNO_OrdenColumnasMostradas_LISTADOLINEAS = new Dictionary<String, int>();
                Dictionary<String, int> _dct_INTERNO_AnchoColumnasMostradas_LISTADOLINEAS = new Dictionary<String, int>();
                foreach (DataGridViewColumn _dgv_Column in this.ex_dgv_P_AmortizacionLinea_Lineas.Columns)
                {
                    if (_dgv_Column.Visible)
                    {
                        _dct_INTERNO_OrdenColumnasMostradas_LISTADOLINEAS.Add(_dgv_Column.Name, _dgv_Column.DisplayIndex);
                        _dct_INTERNO_AnchoColumnasMostradas_LISTADOLINEAS.Add(_dgv_Column.Name, _dgv_Column.Width);
                    }
                }
                // Stores the controller's list of visible columns itself, as maintained by
                // CrearColumnas_Listado_Lineas and the filters dialog.
                _mdl_INTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNASAMOSTRAR = this.g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS;
                _mdl_INTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNAS_ORDEN = _dct_INTERNO_OrdenColumnasMostradas_LISTADOLINEAS;
                _mdl_INTERNO_ConfiguracionPantalla_Modelo.LISTADO_COLUMNAS_ANCHO = _dct_INTERNO_AnchoColumnasMostradas_LISTADOLINEAS;

                if (this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem != null)
                {
                    // Saved as Descripcion because Load matches the stored sort column by
                    // Descripcion. With no selection, this value is left unset in the new model.
                    _mdl_INTERNO_ConfiguracionPantalla_Modelo.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_AmortizacionLinea_Lineas_OrdenListado.SelectedItem).Descripcion;
                }
                // Saved as the button's Tag, "1" for ascending and "0" for descending, which is
                // the form Load reads back.
                _mdl_INTERNO_ConfiguracionPantalla_Modelo.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_AmortizacionLinea_Lineas_OrdenListado.Tag.ToString();

                // Almacenamos la configuración modificada. 
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    //
                    // Comprobamos si existe ya el listado en nuestro contenedor. Si existe se reemplaza y si no se añade.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // An existing entry for this listing is replaced and a missing one is
                        // added, so the newest layout always wins.
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()] = _mdl_INTERNO_ConfiguracionPantalla_Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION(), _mdl_INTERNO_ConfiguracionPantalla_Modelo);
                    }
                }
                else
                {
                    // A null or empty global dictionary is replaced with a new one holding only
                    // this listing's layout.
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION(), _mdl_INTERNO_ConfiguracionPantalla_Modelo);
                }
            }
            catch (Control_Errores)
            {
                // No es necesario hacer nada. No es un error como tal.
            }
            catch (Exception ex)
            {
                // Any other failure while saving the layout is logged and does not stop the form
                // from closing.
                Control_Errores.Errores_Log("", ex, this.Name + "/" + "P_AmortizacionLinea_FormClosed");
            }
        }
        #endregion EVENTOS DE PANTALLA
    }
}
