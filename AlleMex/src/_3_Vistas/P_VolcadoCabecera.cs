/*
 * Shows one accounting-dump header with its lines in a grid and lets the user page through the
 * records filtered by the screen that opened it. The constructor builds the controller with a
 * reference to this form, and the controller fills the controls through the internal properties
 * below. Shown chooses add or edit mode, sets up the pager from the origin screen's filtered list
 * and triggers the first load. Pager buttons change P_Base_id and restart a one-second timer whose
 * Tick reloads the data. Line screens open embedded and report back through
 * P_Base_ActualizarRegistro_ConObjeto, and permission checks guard dumping, header deletion and
 * line deletion.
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
    /// Documento volcado a contabilidad: los datos de su cabecera, sus líneas y el volcado / desvolcado del documento.
    /// </summary>
    public partial class P_VolcadoCabecera : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        /// <summary>
        /// Created in the constructor and used by every handler for loading, dumping, undumping and
        /// deleting.
        /// </summary>
        private P_VolcadoCabecera_Controladora g_obj_Controladora;
        /// <summary>
        /// Cleared when the constructor fails; Shown reads it to show the load error and close
        /// instead of loading.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Permissions for this option, fetched once in the constructor and passed to every
        /// Permisos_Comprobar call.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Paging timer: Paginar restarts it so that several quick page moves end in a single
        /// reload. Its Tick handler is attached in Load.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// These accessors expose the designer's private controls to the controller.
        /// </summary>
        internal Selsaro_Button Selsaro_Button_Volcado => ex_btn_P_VolcadoCabecera_Volcado;
        internal Selsaro_DataGridView Selsaro_DataGridView_Lineas => ex_dgv_P_VolcadoCabecera_Lineas;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Advertencia_Ejercicio => ex_lbl_P_VolcadoCabecera_Advertencia_Ejercicio;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Entidad => ex_lbl_P_VolcadoCabecera_Entidad;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Fecha => ex_lbl_P_VolcadoCabecera_Fecha;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ImporteDebe => ex_lbl_P_VolcadoCabecera_ImporteDebe;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ImporteHaber => ex_lbl_P_VolcadoCabecera_ImporteHaber;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_PredefinidoFichero => ex_lbl_P_VolcadoCabecera_PredefinidoFichero;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_Saldo => ex_lbl_P_VolcadoCabecera_Saldo;
        internal Selsaro_Paginador Selsaro_Paginador_VolcadoCabecera => ex_Paginador;

        #endregion

        public P_VolcadoCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            InitializeComponent();
            try
            {
                Repintar.Empezar(this);
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                g_obj_Controladora = new P_VolcadoCabecera_Controladora(this);
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                // Both flags are cleared before the read-only check below, so they are already set
                // whenever SoloLectura.Empezar runs.
                ex_btn_P_VolcadoCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_VolcadoCabecera_Volcado.Selsaro_Button_Bloqueable = false;
                // Read-only mode applies only outside mode 0, which Shown treats as add, and only
                // when MODIFICAR is denied. This call passes false as its last argument, while the
                // button handlers pass true.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                // The active exercise comes from the global values, not from the model passed to
                // the constructor.
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds a caption such as "<company> - (dd/MM/yyyy)". The inner try logs
                        // a failure here without marking the constructor as failed.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_VolcadoCabecera/P_VolcadoCabecera");
                    }
                }
                // The form stays disabled for the rest of construction; the finally block
                // re-enables it even when construction fails.
                Enabled = false;
                g_obj_Funciones_Paginador = new Funciones_Paginador();
            }
            catch (Control_Errores)
            {
                // A Control_Errores only clears the flag, while any other exception also gets
                // logged.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_VolcadoCabecera/P_VolcadoCabecera");
            }
            finally
            {
                Enabled = true;
            }
        }

        #region EVENTOS DE PANTALLA

        private void P_VolcadoCabecera_Load(object sender, EventArgs e)
        {
            g_timer_Paginar.Interval = 1000;
            // The handler stops the timer first, so each restart by Paginar gives a single reload.
            // If that reload fails, the error is shown and the screen closes.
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

        private void P_VolcadoCabecera_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Add mode gets a title suffix and disabled buttons, and loads no data; the
                    // controller's initial-load flag ends up true.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The origin's filtered list is handed to the pager starting at page
                            // 1. Without an origin or with an empty list, the pager is hidden
                            // instead.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            ex_Paginador.Visible = false;
                        }
                        // Loads the record whose P_Base_id was set by whoever opened the screen.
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
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_VolcadoCabecera/P_VolcadoCabecera_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// This can only switch off controls that are currently shown or enabled. Passing true
        /// never re-shows a hidden pager or re-enables a disabled delete button.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
            {
                ex_Paginador.Visible = _bol_Activar;
            }
            if (ex_btn_P_VolcadoCabecera_Borrar.Enabled)
            {
                ex_btn_P_VolcadoCabecera_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// F5 runs the same Borrar as the button, permission check included. Returning true stops
        /// both keys from being processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F10))
            {
                Salir_P_Base();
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

        /// <summary>
        /// El Tag del botón dice el estado del documento: "1" volcado (el botón desvuelca), "0" sin volcar (el botón vuelca).
        /// </summary>
        private void ex_btn_P_VolcadoCabecera_Volcado_Click(object sender, EventArgs e)
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true))
            {
                // A null Tag, or any value other than "1", counts as not dumped and leads to
                // Volcar_Documento.
                if (ex_btn_P_VolcadoCabecera_Volcado.Tag != null && ex_btn_P_VolcadoCabecera_Volcado.Tag.ToString().Equals("1"))
                {
                    g_obj_Controladora.Desvolcar_Documento();
                }
                else
                {
                    g_obj_Controladora.Volcar_Documento();
                }
            }
        }

        private void ex_btn_P_VolcadoCabecera_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        #endregion

        #region EVENTOS DE CONTROLES

        #endregion

        #region LÍNEAS DEL VOLCADO

        /// <summary>
        /// Ordena las líneas por su id (orden de creación) y recalcula los importes de la cabecera.
        /// </summary>
        public void VolcadoLinea_Ordenar_DataGridView()
        {
            ex_dgv_P_VolcadoCabecera_Lineas.Sort(ex_dgv_P_VolcadoCabecera_Lineas.Columns["id"], System.ComponentModel.ListSortDirection.Ascending);
            g_obj_Controladora.Calcular_Actualizar_Importe();
        }

        private void ex_btn_P_VolcadoCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            // Abrir_VolcadoLinea opens any id of zero or less in mode 0, so -1 opens a new line.
            Abrir_VolcadoLinea(-1);
        }

        private void ex_btn_P_VolcadoCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_VolcadoCabecera_Lineas.SelectedRows.Count > 0)
            {
                // Column 0 is the hidden id column; the cast expects its value to be a boxed long.
                Abrir_VolcadoLinea((long)ex_dgv_P_VolcadoCabecera_Lineas.SelectedRows[0].Cells[0].Value);
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        private void ex_dgv_P_VolcadoCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does nothing.
            if (e.RowIndex >= 0)
            {
                Abrir_VolcadoLinea((long)ex_dgv_P_VolcadoCabecera_Lineas.Rows[e.RowIndex].Cells[0].Value);
            }
        }

        private void ex_btn_P_VolcadoCabecera_Lineas_Borrar_Click(object sender, EventArgs e)
        {
            if (ex_dgv_P_VolcadoCabecera_Lineas.SelectedRows.Count > 0)
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
                {
                    // Only the first selected row is deleted, even when several rows are selected.
                    g_obj_Controladora.BorrarDatos_VolcadoLinea((long)ex_dgv_P_VolcadoCabecera_Lineas.SelectedRows[0].Cells[0].Value);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }

        /// <summary>
        /// Abre la línea del volcado (-1: línea nueva).
        /// </summary>
        private void Abrir_VolcadoLinea(long _lng_idVolcadoLinea)
        {
            // Lines belong to the loaded header, so nothing opens while the controller holds no
            // header model.
            if (g_obj_Controladora.g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo == null)
            {
                return;
            }
            P_VolcadoLinea frm_P_VolcadoLinea = new P_VolcadoLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, Datos_Generales.PRV_Opciones_Buscar_Detalles(g_obj_Controladora.g_str_Opcion_VolcadoLinea), g_obj_Controladora.g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo);
            frm_P_VolcadoLinea.P_Base_PantallaOrigen = this;
            // An id greater than zero opens in mode 1; for example, -1 gives mode 0, which is add.
            frm_P_VolcadoLinea.P_Base_TipoAperturaPantalla = _lng_idVolcadoLinea > 0 ? 1 : 0;
            frm_P_VolcadoLinea.P_Base_id = _lng_idVolcadoLinea;
            // This form's Tag is passed to the line screen as its parent identifier.
            frm_P_VolcadoLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_VolcadoLinea, g_obj_Controladora.g_str_Opcion_VolcadoLinea);
        }

        /// <summary>
        /// La línea grabada (P_VolcadoLinea) llega como { opción, id } y se actualiza sólo esa fila del listado.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            List<object> lst_Objeto = (List<object>)_obj;
            // Element 1 is unboxed straight to long, so it must be stored as a long.
            g_obj_Controladora.VolcadoLinea_Actualizar_Registro((long)lst_Objeto[1], _enum_TipoAccion);
        }

        #endregion

        #region OPERATIVA PAGINACIÓN

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // In each paging handler, Paginar runs only when the pager method returns true.
            if (g_obj_Funciones_Paginador.Primera())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Funciones_Paginador.Anterior())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Funciones_Paginador.Siguiente())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Funciones_Paginador.Ultima())
            {
                Paginar();
            }
        }

        private void Paginar()
        {
            ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
            // Each page yields one record: the first object of the current page becomes the id to
            // load.
            P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
            // Stop followed by Start resets the one-second wait. For example, three Siguiente
            // clicks within a second cause one reload, for the last page reached.
            g_timer_Paginar.Stop();
            g_timer_Paginar.Start();
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return))
            {
                // The box shows 1-based page numbers and SetPaginaActual takes a 0-based index, so
                // typing 3 selects index 2.
                g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);
                ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                // Enter reloads at once; stopping the timer first cancels any timed reload still
                // pending from earlier clicks.
                g_timer_Paginar.Stop();
                g_obj_Controladora.RecargarDatos();
            }
        }

        #endregion

    }
}
