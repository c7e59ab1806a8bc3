// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_General;
using AlleMex.General;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableAcumulado : P_Base_Mantenimientos
    {
        #region Variables
        /// <summary>
        /// Al salir de la pantalla se usa este objeto para poder salir de la pantalla despues del P_Base generico
        /// </summary>
        private P_InformeContableAcumulado_Controladora g_obj_Controladora = null;

        /// <summary>
        /// Stays true unless the constructor or the Load handler fails; Shown reads it and, when
        /// false, shows a load error and leaves the screen instead of loading data.
        /// </summary>
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Usado en las pantallas que crean una pantalla base generica
        /// </summary>
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;

        /// <summary>
        /// Los permisos de los que dispone el usuario.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Apaño para poder poner por delante la carga de la pantalla y cuando se finaliza dejar ocultir el evento de carga del paginador o del Timer
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador = null;
        /// <summary>
        /// Defers the reload after a paging click. Each click does Stop then Start, which restarts
        /// the one-second countdown, so several quick clicks end in a single RecargarDatos for the
        /// last record reached.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();
        #endregion

        #region Getters y Setters

        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_Operacion
        {
            get
            {
                return ex_cbo_P_InformeContableAcumulado_Operacion;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_CalculoOperacion
        {
            get
            {
                return ex_cbo_P_InformeContableAcumulado_CalculoOperacion;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_InformeContableLinea
        {
            get
            {
                return ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_CalculoValor
        {
            get
            {
                return ex_lbl_P_InformeContableAcumulado_CalculoValor;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_InformesContablesAcumulado
        {
            get
            {
                return ex_Paginador;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_CalculoValor
        {
            get
            {
                return ex_txt_P_InformeContableAcumulado_CalculoValor;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Linea
        {
            get
            {
                return ex_txt_P_InformeContableAcumulado_Linea;
            }
        }
        /// <summary>
        /// Da el control utilizado en la pantalla
        /// </summary>
        internal Panel Panel_Valor
        {
            get
            {
                return pnl_P_InformeContableAcumulado_Valor;
            }
        }
        #endregion

        /// <summary>
        /// De las salidas a la pantalla:
        ///     -Formularios
        ///  o  -Acciones
        /// La pantalla es de salida de:
        ///     -Formularios
        /// </summary>
        public P_InformeContableAcumulado(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle,
                                        CTA_InformesContablesCabecera _mdl_CTA_InformesContablesCabecera, Int64 _lng_idInformeContableLinea, Int32 _int_NumeroLinea, 
                                        String _str_DescripcionLinea, P_Base _frm_P_InformeContableCabecera)
        {
            InitializeComponent();

            try
            {
                //Define que se controle paginados los cros threats
                Repintar.Empezar(this);
                // Turns off the Windows Forms cross-thread check for this form, so controls
                // touched from a thread other than the UI thread do not raise
                // InvalidOperationException.
                CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                ex_lbl_P_InformeContableAcumulado_DatosCabecera.Text = _mdl_CTA_InformesContablesCabecera.descripcion;
                ex_lbl_P_InformeContableAcumulado_DatosLinea_Descripcion.Text = _str_DescripcionLinea;
                ex_lbl_P_InformeContableAcumulado_DatosLinea_Linea.Text = "Nº linea : " + _int_NumeroLinea;

                this.g_obj_Controladora = new P_InformeContableAcumulado_Controladora(this, _mdl_CTA_InformesContablesCabecera, _lng_idInformeContableLinea, _frm_P_InformeContableCabecera);

                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                // The permission list is loaded once here and reused by every later check in
                // Grabar and Borrar, so permissions are not re-read while the screen stays open.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // Save and delete are marked as not lockable so that SoloLectura.Empezar below
                // leaves them usable. The permission checks in Grabar and Borrar still decide
                // whether anything is written.
                ex_btn_P_InformeContableAcumulado_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_InformeContableAcumulado_Grabar.Selsaro_Button_Bloqueable = false;

                // The screen opens locked in Añadir mode, or whenever the user lacks the modify
                // permission for this option.
                if (P_Base_TipoAperturaPantalla == 0 || Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }

                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // If building the company and date caption fails, the error is only
                        // logged. The constructor carries on and the screen still opens.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, nameof(P_InformeContableAcumulado) + "/" + nameof(P_InformeContableAcumulado));
                    }
                }

                this.g_obj_Funciones_Paginador = new Funciones_Paginador();

                //Customizar el F3
                ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA;
                ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Relacionados = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                // Related filters passed to the F3 search: the current report header id, the line
                // id being edited, and a lineaEspecial filter built from -1 and the title special
                // field code.
                lst_Relacionados.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idInformeContableCabecera", g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera.id));
                lst_Relacionados.Add(new INTERNO_Filtro_OpcionPadre_Modelo("id", g_obj_Controladora.g_lng_idInformeContableLinea));
                lst_Relacionados.Add(new INTERNO_Filtro_OpcionPadre_Modelo("lineaEspecial", -1, Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo));
                ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_RELACIONADOS = lst_Relacionados;

                // The form is disabled while the constructor runs. The finally block always
                // re-enables it, whether or not construction failed.
                this.Enabled = false;
            }
            catch (Control_Errores ex) { g_bol_ConstructorPantalla_Terminado_Correctamente = false; }
            catch (Exception ex) 
            { 
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, nameof(P_InformeContableAcumulado) + "/" + nameof(P_InformeContableAcumulado));
            }
            finally
            {
                this.Enabled = true;
            }
        }

        #region Eventos del formulario

        #region Eventos del objeto

        private void P_InformeContableAcumulado_Load(object sender, EventArgs e)
        {
            try
            {
                //Un segundo de cargar, si no te pilla viendo el recordset, con uno se genera
                g_timer_Paginar.Interval = 1000;
                // Only the handler is attached here; the timer is started by the paging events and
                // never by Load.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // The timer is stopped first so each Start produces exactly one reload rather
                    // than one every second.
                    g_timer_Paginar.Stop();
                    try
                    {
                        //Llamamos al recargardatos, pues es un método que ya existe dentro de la carga de datos
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores ex) 
                    {
                        // If a Control_Errores is raised during a deferred reload, the user sees
                        // the load error and the screen closes.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };
            }
            catch (Exception ex) 
            {
                Control_Errores.Errores_Log(ex.Message, ex, nameof(P_InformeContableAcumulado) + "/" + nameof(P_InformeContableAcumulado_Load));
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }
        private void P_InformeContableAcumulado_Shown(object sender, EventArgs e)
        {
            try
            {
                //Sabemos si la pantalla se ha terminado de cargar corectamente
                if (g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    //Añadir correctamente
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        //Cambio el titulo de la pantalla
                        this.P_Base_TituloPantalla = this.P_Base_TituloPantalla + "- Añadir";

                        //Pongo los botones de borrar y de los registros relacionados desactivados, para controlar que no haya ningún error si se deciden pulsar rapidamente
                        ActivarBotones(false);

                        //Evitar que se repinten varias veces
                        this.g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        //Apunta en un registro en blanco
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_InformeContableAcumulado_InformeContableLinea.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);

                        //Declaramos 'g_bol_Termino_CargaDatos_Inicial' por si el usuario pulsara entre el intervalo de que se genera el foco y se declara la siguiente frase la pantalla no pregunte al usuario si desea guardar los
                        //posibles cambios
                        this.g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    //Mostrar por id correctamente
                    else
                    {
                        //Activo el que el paginador este visible, el borrar y los botones de los registros relacionados
                        ActivarBotones(true);

                        //Añado al apaño los registros devueltos por el Lupeo en los casos de que sean de lupeo
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The filtered list is copied with ToList and browsing starts at page
                            // 1. The total page count then comes from that list.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_InformesContablesAcumulado.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_InformesContablesAcumulado.Visible = false;
                        }

                        //Metodo encargado de cargar los datos en pantalla
                        this.g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores ex) 
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex) 
            {
                Control_Errores.Errores_Log(ex.Message, ex, nameof(P_InformeContableAcumulado) + "/" + nameof(P_InformeContableAcumulado_Shown));

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }
        /// <summary>
        /// Metodo para activar o desactivar los botones
        /// De borrado
        /// Paginador
        /// Reg. Relacionados
        /// Esta el evento creado por si en algún caso me es util
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (Selsaro_Paginador_InformesContablesAcumulado.Visible == true)
            {
                Selsaro_Paginador_InformesContablesAcumulado.Visible = _bol_Activar;
            }
            if (ex_btn_P_InformeContableAcumulado_Borrar.Enabled == true)
            {
                ex_btn_P_InformeContableAcumulado_Borrar.Enabled = _bol_Activar;
            }
        }

        #endregion

        #region Eventos de controles

        #region Botones

        private void ex_btn_P_InformeContableAcumulado_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void Grabar()
        {
            // Adding requires the add permission and modifying requires the modify permission. If
            // the check fails, nothing is saved.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_AÑADIR, true)) ||
                (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_MODIFICAR, true)))
            {
                //Si es añadir
                if (P_Base_TipoAperturaPantalla == 0)
                {
                    // The first argument tells the controller whether this save is an insert
                    // (true) or an update (false).
                    g_obj_Controladora.GrabarDatos(true, false);
                }
                //Si es modificar
                else
                {
                    g_obj_Controladora.GrabarDatos(false, false);
                }
            }
        }

        private void ex_btn_P_InformeContableAcumulado_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            // Deleting requires the delete permission, in both add and edit modes.
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        #endregion

        private void ex_cbo_P_InformeContableAcumulado_CalculoOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selection changes are ignored until the controller's asynchronous data load has
                // finished, so that filling the combo does not toggle the panel.
                if (g_obj_Controladora != null && g_obj_Controladora.g_bol_TareaAsincrona_CargarDatos_Termino == true)
                {
                    // An item with identifier "-1" means no auxiliary calculation. The value panel
                    // is shown only for a real calculation and is hidden when nothing is selected.
                    if (ex_cbo_P_InformeContableAcumulado_CalculoOperacion.SelectedItem != null && !((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableAcumulado_CalculoOperacion.SelectedItem).Identificador.Equals("-1"))
                    {
                        pnl_P_InformeContableAcumulado_Valor.Visible = true;
                    }
                    else
                    {
                        pnl_P_InformeContableAcumulado_Valor.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, nameof(P_InformeContableAcumulado) + "/" + nameof(ex_cbo_P_InformeContableAcumulado_CalculoOperacion_SelectedIndexChanged));
            }
        }

        #region Eventos del paginador

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // ComprobarCambios must return true before the page moves, so pending edits are dealt
            // with before the shown record changes.
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Primera() == true)
                {
                    Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // P_Base_id is switched to the record on the new page before the delayed
                    // reload runs, so the reload reads that record.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    //Como cree los timers para que si pasa por el recargar datos no tenga que esperar, lo hago de esta manera
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Anterior() == true)
                {
                    Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    //Como cree los timers para que si pasa por el recargar datos no tenga que esperar, lo hago de esta manera
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Siguiente() == true)
                {
                    Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    //Como cree los timers para que si pasa por el recargar datos no tenga que esperar, lo hago de esta manera
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() == true)
            {
                if (g_obj_Funciones_Paginador.Ultima() == true)
                {
                    Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    //Como cree los timers para que si pasa por el recargar datos no tenga que esperar, lo hago de esta manera
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Para que busque solo cuando se le da al intro
            if (e.KeyChar.Equals('\r'))
            {
                // Paging is acted on only when Enter is pressed in the page box. Other keys are
                // just typed into it.
                if (g_obj_Controladora.ComprobarCambios() == true)
                {
                    // The page box shows 1-based numbers while the paginator takes a 0-based
                    // index. For example, typing 3 and pressing Enter selects index 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_InformesContablesAcumulado.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_InformesContablesAcumulado.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    //Como cree los timers para que si pasa por el recargar datos no tenga que esperar, lo hago de esta manera
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion

        #region Eventos de TextBox y otros

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones()
        {
            // Edits count as changes only when the form is enabled and the initial load has
            // finished. Text set by the load itself therefore does not trigger a prompt to save.
            if (this.Enabled == true && g_obj_Controladora != null && this.g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
            {
                this.P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion

        #endregion

        #region Tratamiento de teclas
        /// <summary>
        /// F10 exits, F2 saves and F5 deletes. Each returns true so the key is consumed and not
        /// passed to the focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return (true);
            }
            else if (keyData == Keys.F2)
            {
                Grabar();
                return (true);
            }
            else if (keyData == Keys.F5)
            {
                Borrar();
                return (true);
            }

            // All other keys go through the base form's handling.
            return (base.ProcessCmdKey(ref msg, keyData));
        }
        #endregion

        #endregion

    }
}
