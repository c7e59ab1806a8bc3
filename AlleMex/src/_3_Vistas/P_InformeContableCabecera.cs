/*
 * Runs the maintenance screen for one accounting report header, which shows three grids: lines,
 * breakdown and accumulated. The constructor stores the shared values, loads permissions, creates
 * the controller and picks up any saved configuration for each grid. Load builds the grid columns
 * from that configuration and prepares a reload timer. Shown then either prepares add mode or
 * fills the paginator and loads the record. Selecting a line reloads the breakdown and accumulated
 * grids for that line's id. Child screens report saved or deleted records back through
 * P_Base_ActualizarRegistro_ConObjeto, and most data work is handed to the controller.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Formularios;
using System.Linq;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;
using System.Windows.Forms;
using Selsaro_General;
using BrireRio;
using static Selsaro_Aplicacion.General.Mensajes;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Receives this form in its constructor; the load, save, delete, next-code and per-grid
        /// reload calls on this screen are all delegated to it.
        /// </summary>
        private P_InformeContableCabecera_Controladora g_obj_Controladora;
        /// <summary>
        /// Starts true and is set false by any failure in the constructor or in Load; Shown checks
        /// it and, when false, shows the load-error message and closes the screen instead of
        /// loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Its opcion value is the key for this screen's own permission checks, and its
        /// descripcion_TituloMantenimiento gives the window title.
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Loaded once in the constructor and reused by every permission check here, including
        /// those for the child line option.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Fed in Shown with the origin screen's filtered records, starting at page 1, so its page
        /// count can drive the paginator control.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Single-shot reload timer: Load sets a 1000 ms interval, and each tick stops the timer
        /// before reloading, so one Start gives one reload.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();
        /// <summary>
        /// Saved per-user settings for each grid, stored under that listing's storage name; a field
        /// stays null when nothing is saved, and column building then falls back to the column
        /// definitions' defaults.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO = null;

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Read-only internal aliases of designer controls, so other classes in the assembly can
        /// reach the progress bars, grids, labels, text boxes and paginator without the designer
        /// names.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Lineas => ex_pgb_InformeContableCabecera_BarraProgreso_Lineas;
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Desglose => ex_pgb_InformeContableCabecera_BarraProgreso_Desglose;
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Acumulado => ex_pgb_InformeContableCabecera_BarraProgreso_Acumulado;
        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Borrar => ex_btn_P_InformeContableCabecera_Borrar;
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Lineas => ex_dgv_P_InformeContableCabecera_Lineas;
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Desglose => ex_dgv_P_InformeContableCabecera_Desglose;
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Acumulado => ex_dgv_P_InformeContableCabecera_Acumulado;
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Codigo => ex_lbl_P_InformeContableCabecera_Codigo;
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Descripcion => ex_lbl_P_InformeContableCabecera_Descripcion;
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_InformeContableCabecera => ex_Paginador;
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Codigo => ex_txt_P_InformeContableCabecera_Codigo;
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion => ex_txt_P_InformeContableCabecera_Descripcion;

        #endregion

        #region CONSTRUCTOR Y EVENTOS DE PANTALLA

        /// <summary>
        /// Any exception is caught here: Control_Errores only marks the failure flag, while others
        /// are also logged. The form is left enabled in every case.
        /// </summary>
        public P_InformeContableCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            // Runs outside the try so the controls exist before anything below touches them; a
            // failure here is not caught by this constructor.
            InitializeComponent();
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                // Turns off the WinForms check that throws when a control is touched from a thread
                // other than the one that created it.
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // Created before the configuration lookup, because the three storage names used as
                // dictionary keys come from the controller's listing objects.
                g_obj_Controladora = new P_InformeContableCabecera_Controladora(this);
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                ex_btn_P_InformeContableCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_InformeContableCabecera_Grabar.Selsaro_Button_Bloqueable = false;
                // A screen opened in any mode other than 0 (add) becomes read-only when the user
                // lacks MODIFICAR on this option.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                //CONFIGURACIÓN GUARDADA DE LOS TRES LISTADOS
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Each key is checked first, so a missing entry leaves that grid's field null
                    // instead of throwing KeyNotFoundException.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                }
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the company line as "description - (dd/MM/yyyy)" from the working
                        // date. A failure here is only logged; it does not mark the constructor as
                        // failed.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera/P_InformeContableCabecera");
                    }
                }
                g_obj_Funciones_Paginador = new Funciones_Paginador();
                // Disabled while the constructor runs; the finally block always re-enables it,
                // whether or not setup failed.
                Enabled = false;
            }
            catch (Control_Errores)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera/P_InformeContableCabecera");
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Runs before Shown, so the grids have their columns before any data is loaded into them.
        /// </summary>
        private void P_InformeContableCabecera_Load(object sender, EventArgs e)
        {
            try
            {
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    g_timer_Paginar.Stop();
                    try
                    {
                        // Only Control_Errores is caught here, and it closes the screen after the
                        // message. Other exceptions are not handled in this handler.
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };
                // Columns are built here, after the constructor has read the saved configurations
                // they depend on.
                CrearColumnas_Listado_Lineas();
                CrearColumnas_Listado_Desglose();
                CrearColumnas_Listado_Acumulado();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera/P_InformeContableCabecera_Load");
                // A column-building failure marks the screen as failed, so Shown will close it
                // rather than load data.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        private void P_InformeContableCabecera_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Mode 0 is add: the title gets "- Añadir", the paginator and delete button
                    // are switched off, and focus goes to the code box while the controller's
                    // initial-load flag is false.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla = P_Base_TituloPantalla + "- Añadir";
                        ActivarBotones(false);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        Funciones.Poner_Foco_Objeto(this, ex_txt_P_InformeContableCabecera_Codigo);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        // The records filtered on the origin screen become the paginator's pages.
                        // With no origin, or a null or empty list, the paginator is hidden
                        // instead.
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_InformeContableCabecera.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_InformeContableCabecera.Visible = false;
                        }
                        // Edit mode loads the record directly here, not through the timer.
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
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableCabecera/P_InformeContableCabecera_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Can only switch controls off: each control is changed only if it is currently visible or
        /// enabled. For example, if Borrar is already disabled, calling with true leaves it
        /// disabled.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (Selsaro_Paginador_InformeContableCabecera.Visible)
            {
                Selsaro_Paginador_InformeContableCabecera.Visible = _bol_Activar;
            }
            if (ex_btn_P_InformeContableCabecera_Borrar.Enabled)
            {
                ex_btn_P_InformeContableCabecera_Borrar.Enabled = _bol_Activar;
            }
        }

        private void ex_btn_P_InformeContableCabecera_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Add mode (0) needs GUARDAR and any other mode needs MODIFICAR; when the check fails,
        /// nothing is saved.
        /// </summary>
        private void Grabar()
        {
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                g_obj_Controladora.GrabarDatos();
            }
        }

        private void ex_btn_P_InformeContableCabecera_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Deletes the header only when the user holds BORRAR on this screen's option.
        /// </summary>
        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        private void ex_btn_P_InformeContableCabecera_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = g_obj_Controladora.Buscar_CodigoSiguiente();
            // Only the failure message is shown; on success the controller's result is not shown
            // to the user here.
            if (!mdl_ValorDevuelto.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
            }
        }

        /// <summary>
        /// Avisos de las pantallas hijas: { opción, id } de la línea, del desglose o del acumulado grabado o borrado.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            if (_obj != null)
            {
                // Expects a List<object> with the option name as a string at index 0 and the id as
                // a boxed long at index 1. Any other shape throws InvalidCastException, and a
                // boxed int at index 1 also fails to unbox as long. Option names that match none
                // of the three are ignored.
                List<object> lst_ObjetosLanzados = (List<object>)_obj;
                string str_NombreOpcion = (string)lst_ObjetosLanzados[0];
                if (str_NombreOpcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA))
                {
                    g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Lineas((long)lst_ObjetosLanzados[1]);
                }
                else if (str_NombreOpcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE))
                {
                    g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Desglose((long)lst_ObjetosLanzados[1]);
                }
                else if (str_NombreOpcion.Equals(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO))
                {
                    g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Acumulado((long)lst_ObjetosLanzados[1]);
                }
            }
        }

        #endregion

        #region EVENTOS BARRA: Ver_Linea()

        /// <summary>
        /// Evento al hacer click en la opción Ver_Linea.
        /// </summary>
        private void Ver_Linea()
        {
            // Checked against the child line option, not this screen's option, using CONSULTAR.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_PERMISOS.CONSULTAR))
            {

                //Debe haber registros en el datagridview, si no los hay no hacemos nada
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    //Datos de opción
                    INTERNO_OpcionesDetalle_Modelo mdlOpciones = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA);

                    // The controller's filtered lines, ordered by line number, become this
                    // screen's P_Base_Objetos_Filtrados. Because the child gets this form as
                    // P_Base_PantallaOrigen, that list is what a screen like this one reads in
                    // Shown to fill its paginator.
                    List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo> _ListadoCombinado = g_obj_Controladora.Filtrar_LINEAS();
                    if(_ListadoCombinado != null && _ListadoCombinado.Count > 0)
                    {
                        _ListadoCombinado = _ListadoCombinado.OrderBy(m => m.linea).ToList();

                        P_Base_Objetos_Filtrados = _ListadoCombinado.Select(m => new INTERNO_Listado_CamposClave_Modelo()
                        {
                            ID = m.id
                        }).ToList();
                    }
                    else
                    {
                        // Set to null, not to an empty list, when no lines pass the filter; the
                        // Shown check above treats both the same and hides the paginator.
                        P_Base_Objetos_Filtrados = null;
                    }

                    // The child receives the controller's current header model along with the
                    // shared values, the working date and the line option's details.
                    P_InformeContableLinea mant = new P_InformeContableLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdlOpciones, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera);
                    mant.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLAS.EMPOTRADA;
                    // The parent is identified by this form's Tag text.
                    mant.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                    mant.P_Base_PantallaOrigen = this;
                    // The id comes from the first cell of the first selected row, so the id column
                    // must stay at index 0. Borrar_Linea instead reads the cell by the column name
                    // "id".
                    mant.P_Base_id = long.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                    mant.P_Base_TituloPantalla_CaminoHormigas = mdlOpciones.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                    //Cargar la pantalla empotrada
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(mant, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA);

                }
                else
                {
                    //Mostrar mensaje de que debe selecionar una fila
                    Mensajes.MostrarMensaje(G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Lineas_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Linea();
        }

        /// <summary>
        /// Metodo que inicia el borrado de una o varias líneas.
        /// </summary>
        private void Borrar_Linea()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_PERMISOS.BORRAR))
            {
                //Debe haber registros en el datagridview, si no los hay no hacemos nada
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    // Collects the id of every selected row, so a multi-row selection is deleted
                    // in one controller call.
                    List<long> _ListIds = new List<long>();
                    foreach (DataGridViewRow _datagridview in ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows)
                    {
                        _ListIds.Add(long.Parse(_datagridview.Cells["id"].Value.ToString()));
                    }

                    g_obj_Controladora.BorrarDatos_Lineas(_ListIds);

                }
                else
                {
                    //Mostrar mensaje de que debe selecionar una fila
                    Mensajes.MostrarMensaje(G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Linea();
        }

        /// <summary>
        /// Método para actualizar los datos del DataGridView.
        /// </summary>
        private void Actualizar_Linea()
        {
            // Reloads only the lines grid; the breakdown and accumulated grids follow through the
            // SelectionChanged handler below when the selection changes.
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas();
            }
        }

        private void ex_dgv_P_InformeContableCabecera_Lineas_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 is the value sent when the grid is empty or has no selection, so both
                // dependent grids are still reloaded for "no line".
                long _lId = -1;
                //Debe haber registros en el datagridview, si no los hay no hacemos nada
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    _lId = long.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                }
                // Both dependent grids are reloaded on every selection change. Any error here is
                // only logged and never shown to the user.
                g_obj_Controladora.Cargar_Listado_Desde_BD_Desglose(_lId);
                g_obj_Controladora.Cargar_Listado_Desde_BD_Acumulado(_lId);
            }
            catch (Exception _exception)
            {
                Control_Errores.Errores_Log("", _exception, "P_InformeContableCabecera/ex_dgv_P_InformeContableCabecera_Lineas_SelectionChanged");
            }
        }
        #endregion

        #region EVENTOS de DataGridView: CrearColumnas_Listado_Desglose()

        /// <summary>
        /// Builds one grid column per definition from the breakdown listing, applying saved
        /// visibility, width and order over the definitions' defaults, and records which columns
        /// end up visible in the controller.
        /// </summary>
        private void CrearColumnas_Listado_Desglose()
        {

            ex_dgv_P_InformeContableCabecera_Desglose.AutoGenerateColumns = false;

            //Recuperamos los valores de la colección donde están las columnas disponibles para ser mostradas en el Listado
            //y solo nos quedamos con sus valores Value
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> _ListColumnas = g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.LISTADO_COLUMNAS().Values.ToList();
            //Cargamos las columnas de la propiedad interna _ListColumnas
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdlCols in _ListColumnas)
            {
                // Declared dynamic so the button and text column types share the property-setting
                // code below; the members are bound at run time.
                dynamic dgvCol;
                if (mdlCols.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ACCION))
                {
                    dgvCol = new DataGridViewButtonColumn();
                }
                else
                {
                    dgvCol = new DataGridViewTextBoxColumn();
                }
                // Name and DataPropertyName both use the internal description, so data binding,
                // the saved width and order lookups and the controller's visible-column list all
                // use the same key.
                dgvCol.DataPropertyName = mdlCols.Descripcion_Interna;
                dgvCol.Name = mdlCols.Descripcion_Interna;
                dgvCol.HeaderText = mdlCols.Descripcion_AMostrar;

                //Comprobamos si el control de esta columna está seleccionada para ser visualizada de entrada
                //o la recuperamos de la tabla de ColumnasAMostrar_LISTADO
                bool _bSel = true;

                //Primero comprobamos si es oculto, con esto ya no se mostraría, ni se le dejaría marcar el checkbox
                if (mdlCols.Oculto)
                {
                    _bSel = false;
                }
                else
                {
                    //Si no es oculto comprobamos si hay columnas en la tabla de columnas personalizadas
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        //Si la columna no está en la tabla de columnas a mostrar del usuario la ocultamos
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNASAMOSTRAR.Contains(mdlCols.Descripcion_Interna))
                        {
                            _bSel = false;
                        }
                    }
                    //finalmente comprobamos si hay configurado por defecto qué columnas se deben mostrar y cuáles no
                    else if (!mdlCols.Mostrado_PorDefecto)
                    {
                        _bSel = false;
                    }
                }
                dgvCol.Visible = _bSel;

                //Si está seleccionada la metemos en la colección de columnas marcadas
                if (_bSel)
                {
                    // Only visible columns are added, so the controller's list matches what the
                    // grid shows.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE.Add(mdlCols.Descripcion_Interna);
                }

                //Establecer formato para las fechas
                if (mdlCols.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                {
                    // "d" is the .NET short-date pattern, so dates follow the current culture.
                    dgvCol.DefaultCellStyle.Format = "d";
                }

                //Si hay registro en tabla para ese usuario/pantalla/columna mostramos el ancho de ella
                //Si no tenemos comprobamos si en el constructor está el valor inicial, sino no establecemos el ancho
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdlCols.Descripcion_Interna))
                {
                    dgvCol.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ANCHO[mdlCols.Descripcion_Interna];
                }
                else
                {
                    if (mdlCols.Ancho > 0)
                    {
                        dgvCol.Width = mdlCols.Ancho;
                    }
                }

                //Establecemos que no se modificable por defecto
                dgvCol.ReadOnly = true;

                //Alinear a la derecha los números y a la izquierda el resto
                if (mdlCols.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || mdlCols.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_ENTERO) || mdlCols.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.MONEDA))
                {
                    dgvCol.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgvCol.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_InformeContableCabecera_Desglose.Columns.Add(dgvCol);

            }

            //Establecer getión de la ordenación de columnas, si lo hay
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Runs after every column is added, because each key is looked up by column name;
                // a saved key with no matching column is skipped.
                foreach (var orden in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_InformeContableCabecera_Desglose.Columns.Contains(orden.Key))
                        ex_dgv_P_InformeContableCabecera_Desglose.Columns[orden.Key].DisplayIndex = orden.Value;
                }
            }
        }

        #endregion

        #region EVENTOS GENERALES

        /// <summary>
        /// Botón de mostrar conf. columnas y mostrar y ocultar los filtros del desglose.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Desglose_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Desglose(ex_btn_P_InformeContableCabecera_Desglose_Filtros.Location.X, 0);
        }
        #endregion

    }
}
