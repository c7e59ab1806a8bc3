/*
 * Runs the edit screen for one chart-of-accounts record. The constructor loads the permission
 * lists, may switch the form to read-only, and removes the extract tab when extracts may not be
 * viewed. Shown then either prepares an empty add form or loads the record through
 * P_PlanGeneralContable_Controladora. Saving and deleting go to that controller after a permission
 * check, and F2, F5 and F10 mirror the toolbar. When opened from a list, the origin screen's
 * filtered objects are paged through Funciones_Paginador, and the reload after a page click waits
 * on a one-second timer that restarts on every click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using Selsaro_Controles.ControlesAuxiliares;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using AlleMex._3_Vistas.Controladoras;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Mantenimiento del plan general contable (grupos de cuentas), con las pestañas de extracto y grupos.
    /// </summary>
    public partial class P_PlanGeneralContable : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        private P_PlanGeneralContable_Controladora g_obj_Controladora;
        /// <summary>
        /// Starts true and is cleared by either catch in the constructor; Shown reads it to decide
        /// between loading the screen and closing it with an error message.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Permissions for this screen's own option; Grabar and Borrar check them again on every
        /// call.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Separate permission list for the extract option; it only decides whether the extract tab
        /// survives construction.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo_EXTRACTOS = null;
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread; Load configures it and Paginar
        /// restarts it to debounce page changes.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// These wrappers let code in the same assembly, such as the controller that receives this
        /// form in its constructor, reach the designer-created controls.
        /// </summary>
        internal CTU_Contabilidad_Extracto CTU_Contabilidad_Extracto_Lineas => usc_Contabilidad_Extracto;
        internal CTU_Contabilidad_Grupos CTU_Contabilidad_Grupos_Lineas => usc_Contabilidad_Grupos;
        internal Selsaro_Label Selsaro_Label_Codigo => ex_lbl_P_PlanGeneralContable_Codigo;
        internal Selsaro_Label Selsaro_Label_Descripcion => ex_lbl_P_PlanGeneralContable_Descripcion;
        internal Selsaro_Paginador Selsaro_Paginador_PlanGeneralContable => ex_Paginador;
        internal Selsaro_TabControl Selsaro_TabControl_Lineas => ex_tbc_P_PlanGeneralContable;
        internal Selsaro_TextBox Selsaro_TextBox_Codigo => ex_txt_P_PlanGeneralContable_Codigo;
        internal Selsaro_TextBox Selsaro_TextBox_Descripcion => ex_txt_P_PlanGeneralContable_Descripcion;
        internal TabPage TabPage_Extracto => tbp_Extracto;
        internal TabPage TabPage_Grupos => tbp_Grupos;

        #endregion

        public P_PlanGeneralContable(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            // Must run first so the buttons, tab control and paginator used below exist.
            InitializeComponent();
            try
            {
                // Enabled stays false until the finally block, so TextChanged events raised while
                // the constructor fills the form do not mark it as modified.
                Repintar.Empezar(this);
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                g_obj_Controladora = new P_PlanGeneralContable_Controladora(this);
                // The active fiscal year is copied from the global values into the controller,
                // which later passes it to the groups tab on reload.
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                g_lst_INTERNO_Permisos_Modelo_EXTRACTOS = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_OTROS_EXTRACTO);
                ex_btn_P_PlanGeneralContable_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_PlanGeneralContable_Grabar.Selsaro_Button_Bloqueable = false;
                // A screen opened for anything other than adding (type 0) without MODIFICAR
                // permission becomes read-only; Bloqueable is cleared on both buttons just before,
                // and Grabar and Borrar still check permissions themselves.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                // Sin permiso para ver los extractos se quita la pestaña
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_OTROS_EXTRACTO, g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.VER, false) == false)
                {
                    // Removal is by the page's Name key, so the SelectedIndexChanged handler never
                    // sees this tab once it is gone.
                    ex_tbc_P_PlanGeneralContable.TabPages.RemoveByKey("tbp_Extracto");
                }
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the company text as the company description followed by the
                        // working date in dd/MM/yyyy inside " - ( )"; its own try means a failure
                        // here is only logged and construction continues.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_PlanGeneralContable/P_PlanGeneralContable");
                    }
                }
                Enabled = false;
                g_obj_Funciones_Paginador = new Funciones_Paginador();
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception only clears the flag; Shown then shows the load
                // error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_PlanGeneralContable/P_PlanGeneralContable");
            }
            finally
            {
                // Runs even after a failure, so the form is enabled again whether or not
                // construction succeeded.
                Enabled = true;
            }
        }

        #region EVENTOS DE PANTALLA

        private void P_PlanGeneralContable_Load(object sender, EventArgs e)
        {
            g_timer_Paginar.Interval = 1000;
            // The handler stops the timer first, so each Start produces exactly one reload; a
            // Control_Errores from the reload shows the load error and closes the screen.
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
        }

        private void P_PlanGeneralContable_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Type 0 is the add mode; the other branch loads an existing record.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        // The flag is lowered while focus moves to the code box, so any
                        // TextChanged raised by focusing is ignored; it is raised again right
                        // after to start change tracking.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        ex_txt_P_PlanGeneralContable_Codigo.Selsaro_TextBox_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        // Paging needs a non-empty filtered list from the screen that opened this
                        // one; otherwise the paginator is hidden and only this record is shown.
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The origin list is handed over starting at page 1, and the total
                            // page count is read back from the paginator helper.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            ex_Paginador.Visible = false;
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
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_PlanGeneralContable/P_PlanGeneralContable_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Only turns controls off: each one is changed only while it is still visible or enabled,
        /// so a hidden paginator or disabled delete button stays that way even when true is passed.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
            {
                ex_Paginador.Visible = _bol_Activar;
            }
            if (ex_btn_P_PlanGeneralContable_Borrar.Enabled)
            {
                ex_btn_P_PlanGeneralContable_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// Each handled key returns true so the key is consumed; any other key falls through to the
        /// base form.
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

        private void ex_btn_P_PlanGeneralContable_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void Grabar()
        {
            // Adding needs GUARDAR permission and editing an existing record needs MODIFICAR;
            // without the right one the controller is never called.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                g_obj_Controladora.GrabarDatos(true);
            }
        }

        private void ex_btn_P_PlanGeneralContable_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos(true);
            }
        }

        #endregion

        #region EVENTOS DE CONTROLES

        private void ex_tbc_P_PlanGeneralContable_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded record there is no code to filter by, so in add mode, before
                // saving, switching tabs loads nothing.
                if (g_obj_Controladora.g_mdl_CTA_PlanGeneralContable != null && ex_tbc_P_PlanGeneralContable.SelectedTab != null)
                {
                    // Only the newly selected tab is reloaded, with the current record's code, -1
                    // as the first argument and an empty string as the third.
                    if (ex_tbc_P_PlanGeneralContable.SelectedTab.Name.Equals(tbp_Extracto.Name))
                    {
                        usc_Contabilidad_Extracto.Recargar_Datos(-1, g_obj_Controladora.g_mdl_CTA_PlanGeneralContable.codigo, "");
                    }
                    else if (ex_tbc_P_PlanGeneralContable.SelectedTab.Name.Equals(tbp_Grupos.Name))
                    {
                        usc_Contabilidad_Grupos.Recargar_Datos(-1, g_obj_Controladora.g_mdl_CTA_PlanGeneralContable.codigo, "", g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa);
                    }
                }
            }
            catch (Exception Exe)
            {
                // Errors here are only logged, so a failing tab reload leaves the user on the tab
                // with no message.
                Control_Errores.Errores_Log("", Exe, "P_PlanGeneralContable/ex_tbc_P_PlanGeneralContable_SelectedIndexChanged");
            }
        }

        #endregion

        #region OPERATIVA PAGINACIÓN

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // ComprobarCambios runs first; if it returns false, the && stops the paginator from
            // moving and nothing reloads.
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
        /// The page number and P_Base_id are updated at once, but the reload waits: restarting the
        /// one-second timer on every click means three quick clicks on Siguiente cause a single
        /// reload, one second after the last click.
        /// </summary>
        private void Paginar()
        {
            ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
            // P_Base_id takes the ID of the first object on the page chosen by the paginator
            // helper.
            P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
            g_timer_Paginar.Stop();
            g_timer_Paginar.Start();
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return) && g_obj_Controladora.ComprobarCambios())
            {
                // The page typed in the box is reduced by one before it is set, so typing 3 passes
                // 2 to SetPaginaActual.
                g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);
                ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                // Any pending timer reload is cancelled because Enter reloads straight away on the
                // next line.
                g_timer_Paginar.Stop();
                g_obj_Controladora.RecargarDatos();
            }
        }

        #endregion

        #region OPERATIVA MODIFICACIÓN REGISTRO

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            // All three conditions are needed: Enabled is false during construction, and the flag
            // is false until the initial load ends, so only edits made by the user set
            // P_Base_SeModificoDatosPantalla.
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion
    }
}
