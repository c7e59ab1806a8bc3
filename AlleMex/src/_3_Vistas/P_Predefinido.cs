/*
 * Maintains one record made of a header and a list of lines. The header is chosen through two
 * linked lookups, a file lookup and a date lookup, and the date lookup is limited to the chosen
 * file. The form checks the user's permissions, builds a pager from the caller's filtered list,
 * and hands every load, save and delete to a controller created with this form. Lines open in an
 * embedded child screen, which reports each saved or deleted line back through
 * P_Base_ActualizarRegistro_ConObjeto so only that row changes. Paging moves P_Base_id, and a
 * one-second timer delays the reload until the user stops clicking.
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
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Mantenimiento de los predefinidos (plantillas de asiento): la cabecera con su fichero y su fecha, y el listado de sus líneas.
    /// </summary>
    public partial class P_Predefinido : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        /// <summary>
        /// Created in the constructor with this form. It holds the header model, the list of lines
        /// and the initial-load flag, and it runs every load, save and delete.
        /// </summary>
        private P_Predefinido_Controladora g_obj_Controladora;
        /// <summary>
        /// Set to false when the constructor throws. Shown reads it and closes the form with an
        /// error message instead of loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Delays the reload after paging. Each page move restarts it, so the reload runs only
        /// after a full second with no further move.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Expose the designer controls under internal names so other types in the assembly can
        /// reach them.
        /// </summary>
        internal Selsaro_Button Selsaro_Button_Borrar => ex_btn_P_Predefinido_Borrar;
        internal Selsaro_CheckBox Selsaro_CheckBox_ActivarHistorico => ex_chk_P_Predefinido_ActivarHistorico;
        internal Selsaro_CheckBox Selsaro_CheckBox_PorDefecto => ex_chk_P_Predefinido_PorDefecto;
        internal Selsaro_DataGridView Selsaro_DataGridView_PredefinidoLinea => ex_dgv_P_Predefinido_PredefinidoLinea;
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidosFichero => ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero;
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_PredefinidosFechas => ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas;
        internal Selsaro_Label Selsaro_Label_Codigo => ex_lbl_P_Predefinido_Codigo;
        internal Selsaro_Label Selsaro_Label_Descripcion => ex_lbl_P_Predefinido_Descripcion;
        internal Selsaro_Paginador Selsaro_Paginador_Predefinido => ex_Paginador;
        internal Selsaro_TextBox Selsaro_TextBox_Codigo => ex_txt_P_Predefinido_Codigo;
        internal Selsaro_TextBox Selsaro_TextBox_Descripcion => ex_txt_P_Predefinido_Descripcion;

        #endregion

        /// <summary>
        /// Errors here are caught rather than thrown, so the form can still be built. A failure is
        /// stored in the flag and handled when the form is shown.
        /// </summary>
        public P_Predefinido(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            InitializeComponent();
            try
            {
                Repintar.Empezar(this);
                // Turns off the WinForms cross-thread check, so touching controls from another
                // thread does not raise an exception.
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                g_obj_Controladora = new P_Predefinido_Controladora(this);
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                // Permissions are loaded once here. Every later check uses this list: save,
                // delete, line delete, and the line screen it is passed to.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                ex_btn_P_Predefinido_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Predefinido_Grabar.Selsaro_Button_Bloqueable = false;
                // Only an existing record (opening type not 0) goes read-only when MODIFICAR is
                // missing. Add mode is not restricted here.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                //F3 DEL FICHERO Y DE LA FECHA (LA FECHA SE BUSCA ENTRE LAS DEL FICHERO ELEGIDO)
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOFECHA;
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                // Makes the date lookup a child of the file lookup option. The actual parent id is
                // filled in when the file lookup finishes its search.
                ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the company description followed by the work date as dd/MM/yyyy
                        // in parentheses. If this fails, it is only logged and the constructor
                        // goes on.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_Predefinido/P_Predefinido");
                    }
                }
                // Keeps the form disabled during setup, and the finally block turns it back on
                // whatever happens. While disabled, text changes are not counted as edits, because
                // the change handler checks Enabled.
                Enabled = false;
                g_obj_Funciones_Paginador = new Funciones_Paginador();
            }
            catch (Control_Errores)
            {
                // A Control_Errores is only flagged here. Any other exception is flagged and also
                // logged.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_Predefinido/P_Predefinido");
            }
            finally
            {
                Enabled = true;
            }
        }

        #region EVENTOS DE PANTALLA

        private void P_Predefinido_Load(object sender, EventArgs e)
        {
            // The timer is set up on Load. The tick stops the timer first, so each Start gives
            // exactly one reload. A Control_Errores during that reload shows the load error and
            // closes the form.
            g_timer_Paginar.Interval = 1000;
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

        private void P_Predefinido_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Opening type 0 is add mode. The title gets "- Añadir", the pager and delete
                    // button are turned off, and focus moves to the code box. The initial-load
                    // flag is false while focus moves, so change events raised by focusing do not
                    // mark the form as modified.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        ex_txt_P_Predefinido_Codigo.Selsaro_TextBox_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        // The pager is built from the caller's filtered list starting at page 1.
                        // Without such a list the pager is hidden and only P_Base_id is loaded.
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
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
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_Predefinido/P_Predefinido_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Can only switch off, or leave as they are, controls that are currently visible or
        /// enabled. A hidden pager or disabled button stays that way even with true. For example,
        /// in add mode ActivarBotones(false) hides the pager, and a later call with true does not
        /// bring it back.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
            {
                ex_Paginador.Visible = _bol_Activar;
            }
            if (ex_btn_P_Predefinido_Borrar.Enabled)
            {
                ex_btn_P_Predefinido_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// F10 exits, F2 saves and F5 deletes. They go through the same permission checks as the
        /// buttons, and returning true stops the key from reaching other controls.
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

        private void ex_btn_P_Predefinido_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void Grabar()
        {
            // Add mode (type 0) needs GUARDAR and edit mode needs MODIFICAR before the controller
            // saves.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                g_obj_Controladora.GrabarDatos();
            }
        }

        private void ex_btn_P_Predefinido_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            // The controller deletes the header only if BORRAR is granted.
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos(true);
            }
        }

        #endregion

        #region EVENTOS DE CONTROLES

        private void ex_btn_P_Predefinido_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_ValorDevuelto.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
            }
        }

        private void ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Uses the chosen file's id as the parent of the date lookup, so date searches only
            // return dates of that file. It then marks the form as modified, like a text change.
            ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFechas.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id;
            Controlar_Modificaciones_TextBox_TextChanged(sender, e);
        }

        #endregion

        #region LÍNEAS DEL PREDEFINIDO

        /// <summary>
        /// Ordena las líneas por su número de línea (columna "linea").
        /// </summary>
        public void PredefinidoLinea_Ordenar_DataGridView()
        {
            // Sorts the grid by its "linea" column in ascending order, ready for when lines are
            // added or updated one by one.
            ex_dgv_P_Predefinido_PredefinidoLinea.Sort(ex_dgv_P_Predefinido_PredefinidoLinea.Columns["linea"], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void ex_btn_P_Predefinido_Lineas_Add_Click(object sender, EventArgs e)
        {
            Abrir_PredefinidoLinea(-1);
        }

        private void ex_btn_P_Predefinido_Lineas_Ver_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_Predefinido_PredefinidoLinea.SelectedRows.Count > 0)
            {
                // Cell 0 of a row holds the line id. The cast expects it to be a long.
                Abrir_PredefinidoLinea((long)ex_dgv_P_Predefinido_PredefinidoLinea.SelectedRows[0].Cells[0].Value);
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        private void ex_dgv_P_Predefinido_PredefinidoLinea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header row was double-clicked, which opens nothing.
            if (e.RowIndex >= 0)
            {
                Abrir_PredefinidoLinea((long)ex_dgv_P_Predefinido_PredefinidoLinea.Rows[e.RowIndex].Cells[0].Value);
            }
        }

        private void ex_btn_P_Predefinido_Lineas_Borrar_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_Predefinido_PredefinidoLinea.SelectedRows.Count > 0)
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
                {
                    // Needs the same BORRAR permission as deleting the header. Only the first
                    // selected row is deleted.
                    g_obj_Controladora.BorrarDatos_PredefinidoLinea((long)ex_dgv_P_Predefinido_PredefinidoLinea.SelectedRows[0].Cells[0].Value);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        /// <summary>
        /// Abre la línea del predefinido (-1: línea nueva). La cabecera debe estar grabada.
        /// </summary>
        private void Abrir_PredefinidoLinea(long _lng_idPredefinidoLinea)
        {
            // A null header model means the header has not been saved yet, so lines have nowhere
            // to attach.
            if (g_obj_Controladora.g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo == null)
            {
                Mensajes.MostrarMensaje("Primero debe guardar la cabecera antes de añadir sus líneas.");
                return;
            }
            // The line screen gets the current description, the shared line list, the permissions,
            // the header model and the chosen file id, so it can work without reloading them.
            P_PredefinidoLinea frm_P_PredefinidoLinea = new P_PredefinidoLinea(ex_txt_P_Predefinido_Descripcion.Text, g_obj_Controladora.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo, P_Base_ValoresGenerales, P_Base_FechaTrabajo, g_lst_INTERNO_Permisos_Modelo, g_obj_Controladora.g_mdl_INTERNO_CTA_PredefinidosCabeceras_Modelo, g_obj_Controladora.g_str_Opcion_PredefinidoLinea, ex_usc_F3_SoloSeleccion_P_Predefinido_PredefinidosFichero.Selsaro_F3_SoloSeleccion_Id);
            frm_P_PredefinidoLinea.P_Base_PantallaOrigen = this;
            // An id above 0 opens the line for editing (type 1). The Add button's -1 opens it in
            // add mode (type 0).
            frm_P_PredefinidoLinea.P_Base_TipoAperturaPantalla = _lng_idPredefinidoLinea > 0 ? 1 : 0;
            frm_P_PredefinidoLinea.P_Base_id = _lng_idPredefinidoLinea;
            // Passes this form's Tag so the child screen knows which screen it is embedded under.
            // A null Tag would throw here.
            frm_P_PredefinidoLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_PredefinidoLinea, g_obj_Controladora.g_str_Opcion_PredefinidoLinea);
        }

        /// <summary>
        /// La línea grabada o borrada llega como { opción, id } y se actualiza o quita sólo esa fila del listado.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // The object must be a List<object> whose item 1 is the line id as a long. Item 0, the
            // option, is not read here.
            List<object> lst_Objeto = (List<object>)_obj;
            if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.DELETE))
            {
                // A delete removes just that row. Any other action reloads or adds that single
                // line through the controller.
                g_obj_Controladora.PredefinidoLinea_Borrar_Registro((long)lst_Objeto[1]);
            }
            else
            {
                g_obj_Controladora.PredefinidoLinea_Actualizar_Registro((long)lst_Objeto[1], _enum_TipoAccion);
            }
        }

        #endregion

        #region OPERATIVA PAGINACIÓN

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // ComprobarCambios runs first. If it returns false, the && stops and the pager does
            // not move, so pending edits are never lost by paging.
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

        private void Paginar()
        {
            ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
            // The record shown is the first object on the new page, and it becomes P_Base_id. An
            // empty page would throw here.
            P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
            // Stop then Start restarts the one-second countdown. Pressing Siguiente three times
            // quickly reloads only once, for the last page reached.
            g_timer_Paginar.Stop();
            g_timer_Paginar.Start();
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return) && g_obj_Controladora.ComprobarCambios())
            {
                // The text box shows pages counted from 1, and the pager counts from 0. Typing 3
                // sets page index 2.
                g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);
                ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                // Cancels any pending timer reload, because typing a page reloads at once.
                g_timer_Paginar.Stop();
                g_obj_Controladora.RecargarDatos();
            }
        }

        #endregion

        #region OPERATIVA MODIFICACIÓN REGISTRO

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Marks the form as modified only when it is enabled, the controller exists and the
            // initial load has finished. This keeps changes made while filling the controls from
            // counting as user edits.
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion
    }
}
