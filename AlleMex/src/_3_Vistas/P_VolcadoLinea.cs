using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    //No lipiar esta linea 
    #region <Descripción>

    /// <summary>
    /// PANTALLA PARA ASIENTOS REALES
    /// </summary>

    #endregion

    public partial class P_VolcadoLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        AlleMex._3_Vistas.Controladoras.P_VolcadoLinea_Controladora g_obj_Controladora;
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
        public BrireRio.PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        internal System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        public Funciones_Paginador g_obj_Funciones_Paginador;
        System.Windows.Forms.Timer g_timer_Paginar = new System.Windows.Forms.Timer();

        //Constructora de la pantalla
        public P_VolcadoLinea(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, BrireRio.PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, AlleMex._0_Modelos.INTERNO_CTA_VolcadoCabecera_Modelo _mdl_INTERNO_CTA_VolcadoCabecera_Modelo)
        {
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;

            //Aqui van los componentes y variables de la pantalla padre P_Mantenimiento

            InitializeComponent();

            //-------------------------
            //PARA QUE LA VENTANA SEA OPACA
            Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
            //-------------------------

            //PARA PODER QUITAR EL ERROR CON DELEGADOS EN LOS COMPONENTES
            Control.CheckForIllegalCrossThreadCalls = false;

            //Asignamos los valores generales
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

            //Asignamos la fecha de trabajo de la pantalla
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;

            //Controladora de esta pantalla
            g_obj_Controladora = new Controladoras.P_VolcadoLinea_Controladora(this);

            //Modelo de la pantalla mantenimiento padre al que acompaña esta
            g_obj_Controladora.g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo = _mdl_INTERNO_CTA_VolcadoCabecera_Modelo;

            //Anadimos el ejercicio activo aqui porque es obligatorio, asi solo habra que mirar si es nulo
            g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;

            //Guardamos las opciones en variable
            g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

            //Buscamos los permisos de esta opcion y los metemos en un modelo
            g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

            //CONFIGURAMOS LOS BOTONES
            ex_btn_P_VolcadoLinea_Borrar.Selsaro_Button_Bloqueable = false;
            // Both buttons are set not lockable. This differs from the designer value of true, so
            // they are not greyed out by the read-only mode applied just below.
            ex_btn_P_VolcadoLinea_Grabar.Selsaro_Button_Bloqueable = false;

            //Comprobamos si los datos son correctos o tiene permiso a la opcion
            if (P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Variables.G_ENUM_USUARIOS_PERMISOS.Modificacion, false))
            {
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
            }

            //Establecemos el mismo nombre en el detalle que en la opcion numero 3
            P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

            try
            {
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // A failure building the company caption is logged and ignored, so that it
                        // does not abort the opening of the screen.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea/P_VolcadoLinea");
                    }
                }

                //QUITAMOS LA VISIONALIZACION DE LA VENTANA PARA PODER CANCELARLA SI HAY ALGUN ERROR AL CARGAR LOS DATOS
                this.Enabled = false;

                g_obj_Funciones_Paginador = new Funciones_Paginador();

                //ASIGNACION DE VARIABLES PARA MOSTRAR LA VENTANA DE LUPA
                ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_PantallaContenedora = this;
                // Only the account lookup turns on ledger autocompletion.
                ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CONCEPTO;
                ex_usc_P_VolcadoLinea_Concepto.Selsaro_F3_Auxiliar_PantallaContenedora = this;
                ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_P_VolcadoLinea_ClaveAnalitica.Selsaro_F3_PantallaContenedora = this;
            }
            catch (Control_Errores)
            {
                // A failure is only recorded here and the constructor does not throw. Shown reads
                // this flag, reports the error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea/P_VolcadoLinea");
            }
            finally
            {
                //VOLVEMOS A ACTIVAR LA VISIONALIZACION DE LA VENTANA
                this.Enabled = true;
            }
        }

        //Pantalla cargada
        private void P_VolcadoLinea_Load(object sender, EventArgs e)
        {
            try
            {
                //Evento que se dispara cuando paginamos y se carga de nuevo la pantalla
                g_timer_Paginar.Interval = 1000;

                //Evento lanzable que se disparara cuando el usuario deje de hacer limpiar frecuentemente la pantalla
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // The timer is stopped before reloading so the tick runs once per start.
                    // Otherwise it would reload every 1000 ms.
                    g_timer_Paginar.Stop();

                    //Cargamos los datos de la lista actual en la cabecera
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                        //Cerramos la pantalla
                        Salir_P_Base();
                    }
                };
            }
            catch (Exception ex)
            {
                //Capturamos todos los errores en un log y lo mostramos al usuario
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea/P_VolcadoLinea_Load");

                //Mostramos un mensaje de error y evitamos la visualizacion de la pantalla
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        //Pantalla mostrada
        private void P_VolcadoLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                /*
                Si la pestaña es de edicion, habra que cargar los datos guardados en la base de datos.
                Si la pestaña es de nuevo o se ha podido guardar correctamente los datos obtenidos
                de la base de datos, continuaremos con el programa.
                En el caso que algo haya fallado, se abortara la apertura de la pestaña
                <Descripcion>
                */

                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Type 0 is the "new" opening mode. In this mode there is no stored row to
                    // load, so the delete button is disabled and only the account field gets
                    // focus.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        //Nuevo
                        P_Base_TituloPantalla += " - Añadir";

                        //Desactivamos los botones
                        ActivarBotones(false);

                        //Evitaomos que suba la pantalla al limpiar
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        //Establecemos el foco
                        ex_usc_P_VolcadoLinea_Mayor_Cuenta.Selsaro_F3_Foco();

                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        //Modificar
                        ActivarBotones(true);

                        //Cargamos los datos de la lista actual en la cabecera
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                    //Cerramos la pantalla
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                //Cerramos la pantalla
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea/P_VolcadoLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                //Cerramos la pantalla
                Salir_P_Base();
            }
        }

        //Activamos o desactivamos los botones
        public void ActivarBotones(bool _bol_Activar)
        {
            // This can only switch the delete button off or leave it as it is. Once it is
            // disabled, ActivarBotones(true) will not enable it again, because the guard reads the
            // current Enabled state.
            if (ex_btn_P_VolcadoLinea_Borrar.Enabled) { ex_btn_P_VolcadoLinea_Borrar.Enabled = _bol_Activar; }
        }

        //SE HACE LA COMPROBACION SI LA TECLA PULLSADA ES LA SOLICITADA
        //Solo permitira escribir un carace determinado
        private void ex_txt_P_VolcadoLinea_DH_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits '1' and '2' are mapped to 'D' and 'H', so the debit/credit box can be filled
            // from the numeric keypad. Every other digit is swallowed here.
            if (Char.IsDigit(e.KeyChar))
            {
                if (e.KeyChar.ToString().Equals("1"))
                {
                    e.KeyChar = 'D';
                }
                else if (e.KeyChar.ToString().Equals("2"))
                {
                    e.KeyChar = 'H';
                }
                else if (Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                // Lower case 'd' and 'h' are turned into upper case, so the box only ever holds
                // 'D' or 'H' (MaxLength is 1). Any other printable key is discarded.
                if (e.KeyChar.ToString().Equals("D") || e.KeyChar.ToString().Equals("d"))
                {
                    e.KeyChar = 'D';

                }
                else if (e.KeyChar.ToString().Equals("H") || e.KeyChar.ToString().Equals("h"))
                {
                    e.KeyChar = 'H';
                }
                else if (Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        //Se lanza el grabar de la pantalla
        private void ex_btn_P_VolcadoLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        private void Grabar()
        {
            // Saving checks a different right depending on the mode. A new line (type 0) needs
            // Alta and an existing one needs Modificacion. The final true asks the check itself to
            // report a denial, unlike the silent false used in the constructor.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Variables.G_ENUM_USUARIOS_PERMISOS.Alta, true))
                || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Variables.G_ENUM_USUARIOS_PERMISOS.Modificacion, true)))
            {
                g_obj_Controladora.GrabarDatos();
            }
        }

        //Se lanza el borrar de la pantalla
        private void ex_btn_P_VolcadoLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Variables.G_ENUM_USUARIOS_PERMISOS.Baja, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        //Controlamos las modificaciones de cada textBox
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        //Controlamos las modificaciones de cada CheckBox
        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        //Controlamos las modificaciones de cada Selsaro_FechaSeleccion
        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        //Controlamos las modificaciones generales de la pantalla
        private void Controlar_Modificaciones()
        {
            // Changes made while the form is disabled, or before the initial load has finished, do
            // not mark the screen as modified. Without this check, filling the controls from the
            // database would count as a user edit.
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        //Eventos keyboard 
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //CERRAR PESTANIA
            if (keyData == (Keys.F10))
            {
                //Cerramos la pantalla
                Salir_P_Base();
                return true;
            }
            //GRABAR
            else if (keyData == (Keys.F2))
            {
                Grabar();
                return true;
            }
            //BORRAR
            else if (keyData == (Keys.F5))
            {
                Borrar();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}
