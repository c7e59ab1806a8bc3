#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using AlleMex._3_Vistas.Controladoras;
using AlleMex.General;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

#endregion

namespace AlleMex._3_Vistas
{
    /// <summary>
    ///     Formulario de mantenimiento de una línea de informe contable.
    /// </summary>
    public partial class P_InformeContableLinea : P_Base_Mantenimientos
    {
        private P_InformeContableLinea_Controladora g_obj_Controladora;

        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        public Funciones_Paginador g_obj_Funciones_Paginador;
        private Timer g_timer_Paginar;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO;

        private System.ComponentModel.IContainer components;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Grabar;
        private Selsaro_Controles.Selsaro_Paginador ex_Paginador;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableLinea_Descripcion;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableLinea_Descripcion;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableLinea_Linea;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableLinea_Linea;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableLinea_Espacios;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableLinea_Espacios;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableLinea_Especial;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_InformeContableLinea_Especial;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_InformeContableLinea_NivelTitulo;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        private Panel pnl_P_InformeContableLinea_NivelTitulo;
        private Selsaro_Controles.Selsaro_TextBox ex_txt_P_InformeContableLinea_ControlSigno;
        private Selsaro_Controles.Selsaro_Label ex_lbl_P_InformeContableLinea_ControlSigno;
        private Selsaro_Controles.Selsaro_TabControl selsaro_TabControl1;
        private TabPage tbp_Desglose;
        private TabPage tbp_Acumulados;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_InformeContableLinea_BarraProgreso_Desglose;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Desglose_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Desglose_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Desglose_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Desglose_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Desglose_Borrar;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_InformeContableLinea_Desglose;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_InformeContableLinea_BarraProgreso_Acumulado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Acumulado_Actualizar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Acumulado_Add;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Acumulado_Ver;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Acumulado_Filtros;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_InformeContableLinea_Acumulado_Borrar;
        private Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_InformeContableLinea_Acumulado;
        private Panel panel1;
        private Selsaro_Controles.Selsaro_Label_SinColor ex_lbl_P_InformeContableLinea_DatosCabecera;

        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Desglose
        {
            get { return ex_pgb_InformeContableLinea_BarraProgreso_Desglose; }
        }

        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Acumulado
        {
            get { return ex_pgb_InformeContableLinea_BarraProgreso_Acumulado; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Desglose_Add
        {
            get { return ex_btn_P_InformeContableLinea_Desglose_Add; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Desglose_Ver
        {
            get { return ex_btn_P_InformeContableLinea_Desglose_Ver; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Desglose_Filtros
        {
            get { return ex_btn_P_InformeContableLinea_Desglose_Filtros; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Desglose_Delete
        {
            get { return ex_btn_P_InformeContableLinea_Desglose_Borrar; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Acumulado_Add
        {
            get { return ex_btn_P_InformeContableLinea_Acumulado_Add; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Acumulado_Ver
        {
            get { return ex_btn_P_InformeContableLinea_Acumulado_Ver; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Acumulado_Filtros
        {
            get { return ex_btn_P_InformeContableLinea_Acumulado_Filtros; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Acumulado_Delete
        {
            get { return ex_btn_P_InformeContableLinea_Acumulado_Borrar; }
        }

        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_Especial
        {
            get { return ex_cbo_P_InformeContableLinea_Especial; }
        }

        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_NivelTitulo
        {
            get { return ex_cbo_P_InformeContableLinea_NivelTitulo; }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Desglose
        {
            get { return ex_dgv_P_InformeContableLinea_Desglose; }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Acumulado
        {
            get { return ex_dgv_P_InformeContableLinea_Acumulado; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Descripcion
        {
            get { return ex_lbl_P_InformeContableLinea_Descripcion; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Linea
        {
            get { return ex_lbl_P_InformeContableLinea_Linea; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Espacios
        {
            get { return ex_lbl_P_InformeContableLinea_Espacios; }
        }

        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_InformesContablesLineas
        {
            get { return ex_Paginador; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Descripcion
        {
            get { return ex_txt_P_InformeContableLinea_Descripcion; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Linea
        {
            get { return ex_txt_P_InformeContableLinea_Linea; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Espacios
        {
            get { return ex_txt_P_InformeContableLinea_Espacios; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_ControlSigno
        {
            get { return ex_txt_P_InformeContableLinea_ControlSigno; }
        }

        internal Panel Panel_NivelTitulo
        {
            get { return pnl_P_InformeContableLinea_NivelTitulo; }
        }

        /// <summary>
        ///     Constructor de la pantalla
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Valores generales para la apertura de la pantalla, opcionales</param>
        /// <param name="_dtt_FechaTrabajo">Fecha para la cual se pretende mostra la pantalla</param>
        /// <param name="_mdl_PRV_OpcionesDetalle">Opción de la pantalla, usada para los permisos y el título</param>
        /// <param name="_mdl_CTA_InformesContablesCabecera">Cabecera del informe contable al que pertenece la línea</param>
        public P_InformeContableLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera)
        {
            // The flag starts as true, and only the catch blocks or a failure in Load set it to
            // false.
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            g_mdl_PRV_OpcionesDetalle = null;
            g_lst_INTERNO_Permisos_Modelo = null;
            // The timer is created here so that Load can wire its Tick handler before the screen
            // is shown.
            g_timer_Paginar = new Timer();
            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE = null;
            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO = null;
            components = null;

            InitializeComponent();
            try
            {
                Repintar.Empezar(this);

                // Se desactiva la comprobación de llamadas entre hilos
                CheckForIllegalCrossThreadCalls = false;

                // Se guardan los valores generales y la fecha de trabajo de la pantalla
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // The report header's description is shown as context for the line being edited.
                ex_lbl_P_InformeContableLinea_DatosCabecera.Text = _mdl_CTA_InformesContablesCabecera.descripcion;
                // Se genera el controlador con los valores en la pantalla
                g_obj_Controladora = new P_InformeContableLinea_Controladora(this, _mdl_CTA_InformesContablesCabecera);

                // Se cargan la opción y sus permisos
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                //02. OCULTAR BOTONES SEGÚN PERMISOS
                ex_btn_P_InformeContableLinea_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_InformeContableLinea_Grabar.Selsaro_Button_Bloqueable = false;

                // The screen becomes read-only when the user lacks permission level 2 for this
                // option. The permissions loaded just above must already be in place when this
                // check runs.
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }

                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                //04. Grids
                if ((Variables.G_DCT_CONFIGURACIONPANTALLA != null) && (Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0))
                {
                    // Each grid's saved layout is looked up by its listing's storage name. If that
                    // name is missing, the configuration stays null.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESDESGLOSE = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                //05. DATOS GENERALES DEL FORMULARIO
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // The company text is the company description followed by the working date
                        // in dd/MM/yyyy format, in brackets. A failure here is only logged, so the
                        // rest of the constructor still runs.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, "P_InformeContableLinea/P_InformeContableLinea");
                    }
                }

                // Inicializa la clase para el funcionamiento del paginador.
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // The form is disabled at the end of the try and re-enabled in finally. Either way
                // it ends up enabled, even if building the screen failed.
                Enabled = false;
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged again here. Clearing the flag is enough, because
                // Shown then shows the load error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged and also clears the flag, with the same outcome in
                // Shown.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea/P_InformeContableLinea");
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        ///     Método que se lanza al cargar el formulario.
        /// </summary>
        /// <param name="sender">Objeto que envía el evento</param>
        /// <param name="e">Evento a tratar</param>
        private void P_InformeContableLinea_Load(object sender, EventArgs e)
        {
            try
            {
                // Configurar paginador asincrono
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Stopping first makes each start fire a single reload, not one every second.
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

                // Creacion de las columnas.
                CrearColumnas_Listado_Desglose();
                CrearColumnas_Listado_Acumulado();
            }

            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea/P_InformeContableLinea_Load");
                // A failure while building the grid columns clears the flag, so Shown later
                // reports the error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        ///     Método que se lanza al cargarse por completo el formulario.
        /// </summary>
        /// <param name="sender">Objeto que envía el evento</param>
        /// <param name="e">Evento a tratar</param>
        private void P_InformeContableLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                // Si el constructor se inicializo correctamente, se continua con la ejecucion del formulario.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // En caso de que el tipo de aplicación del formulario sea de tipo
                    // añadir, se le añade a título (Añadir) y se ponen por defecto los datos y tipos del formulario.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        // In add mode the title gets "- Añadir" appended, and navigation and
                        // delete are turned off, since there is no saved record yet.
                        P_Base_TituloPantalla = P_Base_TituloPantalla + "- Añadir";
                        ActivarBotones(false);

                        // The flag is cleared while focus is placed on the description, so
                        // handlers fired by the focus change treat it as part of the initial load.
                        // It is set back to true right after.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        Funciones.Poner_Foco_Objeto(this, ex_txt_P_InformeContableLinea_Descripcion);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // En caso de que sea un registro existente, se activan los botones de navegación.
                        ActivarBotones(true);
                        // Segun el valor del filtro de pantalla anterior le dice si los ha de pintar o no
                        if ((P_Base_PantallaOrigen != null) && (P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null) && (P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0))
                        {
                            // The pager walks the list already filtered by the screen that opened
                            // this one, starting at position 1. Without such a list the pager is
                            // hidden.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_InformesContablesLineas.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_InformesContablesLineas.Visible = false;
                        }
                        // An existing line is loaded right away. Later reloads go through the
                        // timer.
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
                Control_Errores.Errores_Log(ex.Message, ex, "P_InformeContableLinea/P_InformeContableLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        ///     Activa los botones de navegación
        /// </summary>
        /// <param name="_bol_Activar">Valor boleano para activar o desactivalos</param>
        public void ActivarBotones(bool _bol_Activar)
        {
            // Se tratan los botones de navegación del paginador.
            if (Selsaro_Paginador_InformesContablesLineas.Visible)
            {
                Selsaro_Paginador_InformesContablesLineas.Visible = _bol_Activar;
            }

            // Se trata el botón de borrar.
            if (ex_btn_P_InformeContableLinea_Borrar.Enabled)
            {
                ex_btn_P_InformeContableLinea_Borrar.Enabled = _bol_Activar;
            }
        }


        /// <summary>
        /// Receives notices from child screens. The payload is a List&lt;object&gt; whose item 0 is
        /// the option name (a string) and item 1 is the id of the record involved (a long). Salir,
        /// Crear and Delete all refresh the matching tab the same way. Other actions, other option
        /// names and a null object are ignored, and a payload of the wrong shape ends up as an
        /// error message.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    // Al llegar 1 de la pantalla lanzadera significa que tenemos que entrar en este método y hacer todas las comprobaciones 
                    // oportunas para saber si hemos de realizar el filtrado de los datos a partir de esta nueva información que nos acaba de llegar.
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Salir) || _enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Crear))
                    {
                        // Recogemos la lista de objetos que nos llega, parseando a su tipo exacto.
                        List<object> lst_ObjetosLanzados = (List<object>)_obj;

                        // Sabiendo cual es la pantalla que nos ha enviado información.
                        string str_NombreOpcion = (string)lst_ObjetosLanzados[0];

                        // The breakdown option refreshes the breakdown grid, and the accumulated
                        // option refreshes the accumulated grid.
                        if (str_NombreOpcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE))
                        {
                            // Actualizar los últimos movimientos realizados.
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Desglose((long)lst_ObjetosLanzados[1]);
                        }
                        else if (str_NombreOpcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO))
                        {
                            // Actualizar los últimos movimientos realizados.
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Acumulado((long)lst_ObjetosLanzados[1]);
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Delete))
                    {
                        // Recogemos la lista de objetos que nos llega, parseando a su tipo exacto.
                        List<object> lst_ObjetosLanzados = (List<object>)_obj;

                        // Sabiendo cual es la pantalla que nos ha enviado información.
                        string str_NombreOpcion = (string)lst_ObjetosLanzados[0];

                        if (str_NombreOpcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE))
                        {
                            // Actualizar los últimos movimientos realizados.
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Desglose((long)lst_ObjetosLanzados[1]);
                        }
                        else if (str_NombreOpcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO))
                        {
                            // Actualizar los últimos movimientos realizados.
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_Acumulado((long)lst_ObjetosLanzados[1]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mensajes.MostrarMensaje(ex.Message);
            }
        }

        #region Botones y eventos

        /// <summary>
        ///     Metodo que se lanzará cuando desde otro objeto se quiera grabar los valores del formulario.
        /// </summary>
        private void ex_btn_P_InformeContableLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void Grabar()
        {
            // Adding a line (opening type 0) needs permission level 1, and editing an existing one
            // needs level 2. The last argument, true, is passed to Permisos_Comprobar on both
            // checks.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                if (P_Base_TipoAperturaPantalla == 0)
                {
                    // The first argument tells the controller whether this is a new record: true
                    // when adding, false when editing.
                    g_obj_Controladora.GrabarDatos(true, false);
                }
                else
                {
                    g_obj_Controladora.GrabarDatos(false, false);
                }
            }
        }

        /// <summary>
        ///     Metodo que se lanzará cuando desde otro objeto se quiera borrar los valores del formulario.
        /// </summary>
        private void ex_btn_P_InformeContableLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            // Deleting is checked against permission level 4, separately from saving.
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }



        /// <summary>
        ///     Metodo que se lanzará en cuanto se produzca un cambio en la selección del combo
        /// </summary>
        /// <param name="sender">Objeto que envía el evento</param>
        /// <param name="e">Evento a tratar</param>
        private void ex_cbo_P_InformeContableLinea_Especial_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // El evento se hara efectivo, solo si ya ha pasado el CargarDatos inicial y se cumple el requisito de la condición.
                if (g_obj_Controladora != null && g_obj_Controladora.g_bol_TareaAsincrona_CargarDatos_Termino)
                {
                    // Al coger por defecto los datos del valor que recuperamos de la funcion, comprobamos que nos vuelve dos tipos de valores
                    // que corresponden a los valores fijos en el enumerado, añadimos estas condiciones para volver a revisar el check por defecto.
                    if ((ex_cbo_P_InformeContableLinea_Especial.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo) || ((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo)))
                    {
                        pnl_P_InformeContableLinea_NivelTitulo.Visible = true;
                    }
                    else
                    {
                        pnl_P_InformeContableLinea_NivelTitulo.Visible = false;
                        ex_txt_P_InformeContableLinea_Descripcion.Text = ((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).ObjetoAuxiliar_1.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea/ex_cbo_P_InformeContableLinea_Especial_SelectedIndexChanged");
            }
        }

        /// <summary>
        ///     Metodo que se lanzará cuando se produzca un evento en el textBox para controlar el cambio de
        ///     signo el D=1 o el H= 2
        /// </summary>
        /// <param name="sender">Evento para poder validar el tecleo manualmente</param>
        /// <param name="e">Evento para poder validar el tecleo manualmente</param>
        private void ex_txt_P_InformeContableLinea_ControlSigno_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 1 and 2 get through, and they are turned into the letters D and H.
            // Any other digit is rejected.
            if (char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar.ToString().Equals("1"))
                {
                    // The box is cleared before the translated key is inserted, so the field
                    // always holds a single sign letter. For example, typing 1 over an existing
                    // "H" leaves just "D" rather than "HD".
                    ex_txt_P_InformeContableLinea_ControlSigno.Text = "";
                    // Changing KeyChar makes the control insert D instead of the digit that was
                    // typed.
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("2"))
                {
                    ex_txt_P_InformeContableLinea_ControlSigno.Text = "";
                    e.KeyChar = 'H';
                }
                else if (char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    // Handled = true throws the key away.
                    e.Handled = true;
                    // The early return means a rejected key never reaches
                    // Controlar_Modificaciones, so it is not counted as a change to the record.
                    return;
                }
            }
            else
            {
                // Letters are matched in either case and always stored in upper case, so "d" and
                // "D" both end up as "D".
                if (e.KeyChar.ToString().Equals("D") || e.KeyChar.ToString().Equals("d"))
                {
                    // The box is cleared here for the same reason as with the digits: the field
                    // keeps one letter, and the new one replaces the old.
                    ex_txt_P_InformeContableLinea_ControlSigno.Text = "";
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("H") || e.KeyChar.ToString().Equals("h"))
                {
                    ex_txt_P_InformeContableLinea_ControlSigno.Text = "";
                    e.KeyChar = 'H';
                }
                else if (char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            // This is reached only for accepted keys (D, H, the digits 1 and 2, and control keys),
            // so only these mark the screen as modified.
            Controlar_Modificaciones();
        }


        #endregion
    }
}
