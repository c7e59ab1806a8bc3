/*
 * Sets up a form that runs processes on the offer-request headers passed in, and restores the two
 * supplier lists of its copy tab. The constructor stores the general values and work date,
 * resolves the option detail, permissions and title, and creates the controller with the selected
 * records and the bag default. It then reads any saved screen settings for both supplier lists and
 * leaves only the close tab visible. Load restores sort direction and column for each list, from
 * saved settings or listing defaults, and wires one-second refill timers. Shown runs the
 * controller's first load only while the success flag, set by the constructor and clearable by
 * Load, is still true.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        #region "CONSTRUCTORES"

        /// <summary>
        /// Receives the option code, general values, work date, the selected records and whether
        /// the bag is the default. Errors do not escape: any failure leaves
        /// g_bol_ConstructorPantalla_Terminado_Correctamente false, and Shown then reports the
        /// error and closes the form.
        /// </summary>
        public P_SolicitudOfertaCabecera_Procesos(string _str_Opcion, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, List<Object> _lst_SolicitudOferta_Seleccionados, Boolean _bol_UtilizarBolsa_Pordefecto)
        {
            //INICIALIZAMOS EL FORMULARIO
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                //HABILITAMOS QUE SE PUEDA ACCEDER A LOS CONTROLES DE TODOS LOS THREADS EXISTENTES
                Control.CheckForIllegalCrossThreadCalls = false;

                // These base values feed the company and date header text built further down, and
                // are available to the rest of the form.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // The option detail is later cast to BrireRio.PRV_OpcionesDetalle to read its
                // option and title; any other type throws InvalidCastException, which the general
                // catch logs before clearing the success flag.
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion);

                // The controller must exist before the screen settings are read, because the
                // settings keys come from the listing objects it holds.
                g_obj_Controladora = new P_SolicitudOfertaCabecera_Procesos_Controladora(this, _lst_SolicitudOferta_Seleccionados, _bol_UtilizarBolsa_Pordefecto);

                // Permissions are loaded once here and kept in g_lst_INTERNO_Permisos_Modelo, so
                // later permission checks such as the close button's reuse this list.
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(((BrireRio.PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion);

                P_Base_TituloPantalla = ((BrireRio.PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).descripcion_TituloMantenimiento;

                //CARGA DE LAS CONFIGURACIONES DE PANTALLA DEL LISTADO.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is the listing's own storage name. When no entry exists the field is
                    // not assigned here, and Load treats a null configuration as absent and falls
                    // back to the listing's defaults.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    // The selected-suppliers list is looked up the same way, with its own key, so
                    // each list restores its settings independently.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }
                //

                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the header as the company description, " - (", the work date in
                        // dd/MM/yyyy and ")". A failure here is only logged, so the constructor
                        // carries on and can still succeed.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos");
                    }
                }

                // References to the five tab pages are kept before they are detached; the close
                // button re-adds the close page from TabPage_Cerrar after RemoveByKey has taken it
                // out of the control.
                TabPage_Cerrar = tbp_Cerrar;
                TabPage_Abrir = tbp_Abrir;
                TabPage_CrearPedidos = tbp_CrearPedidos;
                TabPage_Copiar = tbp_Copiar;
                TabPage_Rechazar = tbp_Rechazar;

                // All five pages are removed by key; RemoveByKey does nothing when a key is not
                // present, so this sequence works whatever pages are currently shown.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_CrearPedidos");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Rechazar");
                // After the reset only the close page is in the tab control.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(tbp_Cerrar);

                // Each F3 selector is told which option to search (employee or company) and which
                // form contains it.
                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_CrearPedidos_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EMPRESA;
                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empresa.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_SolicitudOfertaCabecera_Procesos_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // The form stays disabled for the remaining setup steps; the finally block turns
                // it back on whether setup succeeds or fails.
                this.Enabled = false;

                // Reached only when every earlier step finished without an exception; this is the
                // single place that sets the flag to true.
                g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            }
            catch (Control_Errores ex)
            {
                //NO HACER NADA, CONTROLDE ERROR CONTROLADO
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are logged with the constructor's location, while a
                // Control_Errores is treated as already handled and only clears the flag.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos");
            }
            finally
            {

                // Runs on success and on both catch paths, so the form is never left disabled by
                // the constructor.
                this.Enabled = true;
            }
        }

        #endregion

        #region "EVENTOS FORMULARIO"

        /// <summary>
        /// Prepares both supplier lists of the copy tab in the same order: filter texts and
        /// columns, filter selection, sort direction, sort column, then the refill timer.
        /// </summary>
        private void P_SolicitudOfertaCabecera_Procesos_Load(object sender, EventArgs e)
        {
            try
            {
                //PROCESOS COPIAR - PROVEEDORES A SELECCIONAR/SELECCIONADOS
                Cargar_Filtros_Textos_ProveedoresASeleccionar();
                // Columns are created before the sort column is picked, and the filter combo is
                // filled before SelectedIndex is set to 0; an empty combo makes that assignment
                // throw ArgumentOutOfRangeException, which the catch logs before clearing the
                // success flag.
                CrearColumnas_ProveedoresASeleccionar();
                ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Filtros.SelectedIndex = 0;

                // A saved, non-blank direction wins over the listing default. Example: a saved "1"
                // sets image 0 and Tag "1"; any other non-blank value, such as "2", sets image 1
                // and Tag "0".
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        //ASC
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        //DESC
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Without a saved direction the listing's default type is used with the same
                    // "1" rule; when that default is blank, neither the image nor the Tag is
                    // changed here.
                    if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved column is matched by Descripcion, the text shown in the combo. If no
                    // item matches, FirstOrDefault returns null and the combo ends up with no
                    // selection.
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // The listing's default column is matched by Identificador instead of
                        // Descripcion, so the two sources are compared against different fields of
                        // the combo item.
                        ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a saved nor a default column, the first item is selected;
                        // an empty combo yields null and leaves nothing selected.
                        ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                // Tick fires one second after the timer is started.
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Interval = 1000;
                g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Tick += (s, ee) =>
                {
                    // The timer stops itself before refilling, so each start produces exactly one
                    // refill, using the search text present at that moment and passing true to the
                    // controller.
                    g_timer_PROVEEDORESASELECCIONAR_Filtrar_COPIAR.Stop();
                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresASeleccionar(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Busqueda.Text, true);
                };

                Cargar_Filtros_Textos_ProveedoresSeleccionados();
                CrearColumnas_ProveedoresSeleccionados();
                // The selected-suppliers list repeats the same steps with its own combos, button,
                // saved settings and listing defaults.
                ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Filtros.SelectedIndex = 0;

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        //ASC
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        //DESC
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                        ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            //ASC
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            //DESC
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                            ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESSELECCIONADOS_COPIAR.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_Seleccionados_COPIAR.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                // Same one-second single refill as the other list; this controller call takes only
                // the search text.
                g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Interval = 1000;
                g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Tick += (s, ee) =>
                {
                    g_timer_PROVEEDORESSELECCIONADOS_Filtrar_COPIAR.Stop();
                    g_obj_Controladora.Procesos_Copiar_Rellenar_DataGridView_ProveedoresSeleccionados(ex_txt_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_Busqueda.Text);
                };
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos_Load");
                // Clearing the flag here makes Shown show the load error and exit even though the
                // constructor succeeded.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Acts on the success flag left by the constructor and Load: either performs the
        /// controller's first data load, or reports the failure and leaves the screen.
        /// </summary>
        private void P_SolicitudOfertaCabecera_Procesos_Shown(object sender, EventArgs e)
        {
            try
            {
                // The controller's initial load runs first; the totals then count the bag or the
                // selected records according to the bag radio button.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    //INICIALITZA LA CONTROLADORA
                    g_obj_Controladora.Carga_Inicial();

                    //MOSTRAMOS LOS TOTALES
                    g_obj_Controladora.Mostrar_Registros_Totales(ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa.Checked);

                    //GENERAL - PONEMOS EN LOS BOTONES DE ORDEN, LA IMAGEN INICIAL
                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                    // The initial button images are applied after the controller load, once for
                    // each supplier list.
                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresSeleccionados_OrdenListado);
                }
                else
                {
                    // Shows the general load-error message, then Salir_P_Base leaves the screen.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores ex)
            {
                // A Control_Errores is not logged again; the user still gets the same message and
                // the screen is closed.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with Shown's location before the same message and
                // exit.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos/P_SolicitudOfertaCabecera_Procesos_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #endregion

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the choice switches; the Checked test makes
        /// only the newly checked one act, and the null check skips calls made before the
        /// constructor created the controller.
        /// </summary>
        private void ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados_CheckedChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados.Checked)
            {
                // The title and the total labels keep their X positions and move to the checked
                // radio's Y, so the total appears on the row of the active choice.
                ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo.Location = new Point(ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo.Location.X, ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados.Location.Y);
                ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total.Location = new Point(ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total.Location.X, ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Seleccionados.Location.Y);
                // false asks the controller for the total over the selected records, as opposed to
                // the bag.
                g_obj_Controladora.Mostrar_Registros_Totales(false);

            }
        }

        private void ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa_CheckedChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa.Checked)
            {
                ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo.Location = new Point(ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total_Titulo.Location.X, ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa.Location.Y);
                ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total.Location = new Point(ex_lbl_P_SolicitudOfertaCabecera_Procesos_Registros_Total.Location.X, ex_rdb_P_SolicitudOfertaCabecera_Procesos_Registros_Bolsa.Location.Y);
                // true asks the controller for the total over the bag.
                g_obj_Controladora.Mostrar_Registros_Totales(true);
            }
        }

        /// <summary>
        /// Shows the close page again, but only if Permisos_Comprobar allows it for this option,
        /// using the permissions loaded in the constructor, the code 8, true and this button's
        /// name.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar_Click(object sender, EventArgs e)
        {
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((BrireRio.PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_SolicitudOfertaCabecera_Procesos_Cerrar"))
            {
                // Resets the tab control exactly as the constructor does, removing all five pages
                // by key and adding the stored close page back as the only one shown.
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Cerrar");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Abrir");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_CrearPedidos");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Copiar");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.RemoveByKey("tbp_Rechazar");
                ex_tab_P_SolicitudOfertaCabecera_Procesos_TABCONTROL.TabPages.Add(TabPage_Cerrar);
            }
        }
    }
}
