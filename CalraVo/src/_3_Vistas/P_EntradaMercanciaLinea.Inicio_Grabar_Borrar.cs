/*
 * Runs an entry line screen from load through save and delete, and hands data work to
 * g_obj_Controladora. Load asks for initial data and wires a one-shot reload timer. For each of
 * three listings it then builds the columns and restores sort direction and sort column,
 * preferring the screen configuration models over each listing object's defaults. Any exception in
 * Load clears g_bol_ConstructorPantalla_Terminado_Correctamente, and Shown checks that flag before
 * filling the lines grid and branching on P_Base_TipoAperturaPantalla. Grabar and Borrar check the
 * date's closing type, then a permission id, then the document state, before calling the
 * controller.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity.Validation;
using Selsaro_General;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {

        #region CONSTRUCTOR PANTALLA

        /// <summary>
        /// Runs before Shown and never closes the screen itself. Its only failure signal is the
        /// construction flag that the catch clears. Steps run in order: initial data, timer wiring,
        /// then each listing's columns before its sort button and combo are set. A failure partway
        /// leaves the later listings unconfigured.
        /// </summary>
        private void P_EntradaMercanciaLinea_Load(object sender, EventArgs e)
        {
            try
            {
                ////************************************************************************
                //// ITEMS
                ////************************************************************************
                g_obj_Controladora.Datos_Iniciales();
                ////************************************************************************
                //// METODOS
                ////************************************************************************

                ///////////////////////////////
                //// Para cargar datos en PAGINADOR despues de unos segundos en POST-IT
                g_timer_Paginar.Interval = 1000;
                // The handler runs later as a separate timer event, outside this method's try, so
                // it has its own catch.
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Stopping first makes the timer one-shot: each Start gives a single reload
                    // after 1000 ms instead of one reload every second.
                    g_timer_Paginar.Stop();
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores e1)
                    {
                        // A Control_Errores from the reload shows the generic load error and
                        // closes the screen. Other exception types are not caught in this handler.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };
                /////////////////////////

                CrearColumnas_Listado_TarifasPromociones();

                ///////////////////////////////
                //// LineasTrazabilidad
                CrearColumnas_Listado_EntradasMercanciasLineas_Trazabilidad();
                // This direction rule is repeated for all three listings. A non-null, non-blank
                // configuration value wins. "1" sets image 0 and Tag "1"; any other value sets
                // image 1 and Tag "0". Example: configuration "0" gives image 1 and Tag "0", while
                // configuration "  " trims to length 0 and falls through to the listing default.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Falls back to the listing object's default, which is trimmed without a null
                    // check, so it must return a string. If it is blank as well, the button's
                    // image and Tag are left as they were.
                    if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag = "0";
                        }
                    }
                }
                /////
                ///// DataGridView
                /////
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The configured column is matched against each item's Descripcion, while the
                    // listing default below is matched against Identificador. If nothing matches,
                    // FirstOrDefault yields null and the combo ends up with no selection.
                    ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a configured nor a default column, the first item is
                        // chosen, or null when the combo has no items.
                        ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
                ///////////////////////////////

                ///////////////////////////////
                //// Lineas_Trazabilidad_ArticuloEnPromocion
                CrearColumnas_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
                // Uses the same precedence and the same "1" to image 0 / Tag "1" mapping as the
                // traceability listing, applied here to the promotion listing's button.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Falls back to the promotion listing object's defaults. A blank value leaves
                    // the button's image and Tag unchanged.
                    if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag = "0";
                        }
                    }
                }
                /////
                ///// DataGridView
                /////
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The configured value is again matched on Descripcion and the default below
                    // on Identificador. No match leaves the combo without a selection.
                    ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // Last resort is the first item, or null when the combo is empty.
                        ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
                ///////////////////////////////

                ///////////////////////////////
                //// Lineas
                g_bol_Modificando_Orden_Lineas = true;
                // g_bol_Modificando_Orden_Lineas is true from just above until the end of this
                // block, covering the column build and both sort controls. It wraps only the lines
                // listing, not the two traceability listings.
                CrearColumnas_Listado_Lineas();
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                        ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Falls back to
                    // g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea. A
                    // blank default leaves the lines sort button unchanged.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                            ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag = "0";
                        }
                    }
                }
                /////
                ///// DataGridView
                /////
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // Uses a Descripcion match for the configured column, an Identificador match
                    // for the listing default, and the first item otherwise.
                    ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
                // Reached only on the normal path, after the lines sort button and combo are set.
                g_bol_Modificando_Orden_Lineas = false;
                ///////////////////////////////
            }
            catch (Exception e2)
            {
                // Logs under this method's path. No message is shown here; the failure is reported
                // later by Shown, which reads the flag.
                Control_Errores.Errores_Log("", e2, "P_EntradaMercanciaLinea/P_EntradaMercanciaLinea_Load");
                // Shown reads this false value, shows the generic load error and closes the
                // screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                return;
            }
        }

        #endregion




        #region INICIO PANTALLA

        /// <summary>
        /// Runs after Load. In add mode it turns off navigation and delete, focuses the article
        /// code box and marks the initial load as done. Otherwise it sets up the paginator from the
        /// origin screen and reloads through the controller.
        /// </summary>
        private void P_EntradaMercanciaLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                // False only when Load's catch ran; the else branch then reports the error and
                // exits.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    //// Rellenamos el DataGrid
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(true);

                    ////
                    // Funciones según el TIPO PANTALLA
                    ////
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        // Appended to the existing title rather than replacing it. After this, add
                        // mode passes false to ActivarBotones, resets
                        // P_Base_SeModificoDatosPantalla so only later edits set it, and flags the
                        // controller's initial load as finished.
                        P_Base_TituloPantalla += " - Añadir";
                        ////
                        // 0 - Apertura pantalla para añadir : igual ya está el código relleno
                        ActivarBotones(false);

                        //// Para poner FOCO en el primer objeto de la pantalla
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                        //// Termino la carga de datos de forma correcta
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                        //// Ponemos esta bandera a false para que si cambiamos algo después de la carga inicial se ponga a true
                        P_Base_SeModificoDatosPantalla = false;
                    }
                    else
                    {
                        ////
                        // 1 - Apertura pantalla para ver o modificar
                        ActivarBotones(true);
                        ////
                        // Gestión Paginador
                        // Creamos la busqueda para la página actual del paginador
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // Pages the origin screen's filtered objects starting at page 1 and
                            // copies the resulting page count to the paginator. This runs only
                            // when an origin screen exists with at least one filtered object.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_EntradaMercanciaLinea.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // Without an origin list there is nothing to page through, so the
                            // paginator is hidden.
                            Selsaro_Paginador_EntradaMercanciaLinea.Visible = false;
                        }
                        // Only the view/modify branch calls RecargarDatos here; add mode does not.
                        g_obj_Controladora.RecargarDatos();
                    }
                    // Runs for both opening modes and covers the traceability and lines sort
                    // buttons.
                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado);
                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                }
                else
                {
                    // Load failed, so the generic load error is shown and the screen closes.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores e1)
            {
                // A Control_Errores is reported and closes the screen without being logged. Any
                // other exception is logged first, in the next catch.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception e2)
            {
                // Logs under the Shown path, then gives the same message and exit as the
                // Control_Errores case.
                Control_Errores.Errores_Log("", e2, "P_EntradaMercanciaLinea/P_EntradaMercanciaLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
                return;
            }
        }

        /// <summary>
        /// Every exception from Activate is swallowed, so entering the screen never surfaces an
        /// error.
        /// </summary>
        private void P_EntradaMercanciaLinea_Enter(object sender, EventArgs e)
        {
            try
            {
                //// Por si se cierra momentaneamente un formulario que se le cede, hay que forzar el Activate
                this.Activate();
            }
            catch (Exception e1)
            {
            }
        }

        #endregion




        #region MENSAJE POST-IT

        /// <summary>
        /// This method can only hide and disable. Each control is changed only while it is visible
        /// or enabled, so passing true never brings back one that is already off. Example: add mode
        /// calls it with false, which hides the paginator and disables Borrar; a later call with
        /// true leaves both off.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (Selsaro_Paginador_EntradaMercanciaLinea.Visible)
            {
                Selsaro_Paginador_EntradaMercanciaLinea.Visible = _bol_Activar;
            }
            if (ex_btn_P_EntradaMercanciaLinea_Borrar.Enabled)
            {
                ex_btn_P_EntradaMercanciaLinea_Borrar.Enabled = _bol_Activar;
            }
        }

        #endregion

        #region BOTÓN GRABAR

        /// <summary>
        /// All save checks are in Grabar; the click only calls it.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Checks run in order: the date's closing type, then the permission, then the document
        /// state. The controller saves only when all three pass. A failed permission check adds no
        /// message from this method.
        /// </summary>
        private void Grabar()
        {
            // AMBOS is tested first and gets the administrative-closing message, and CONTABLE gets
            // the accounting one. Any other value goes on to the permission check.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AMBOS))
            {//// Tiene cierre administrativo asociado a la fecha
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {//// Tiene cierre contable asociado a la fecha
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // El valor 0 es para apertura pantalla para añadir. Si el valor es 0 comprobar también el idpermiso 1
                // El valor 1 es para apertura pantalla para ver o modificar. Si el valor es 1 comprobar también el idpermiso 2
                if (
                   (P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) ||
                   (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true))
                    )
                {
                    // A document whose state equals G_STR_ESTADO_CONTABILIDAD_CERRADO is refused
                    // even when the permission is granted.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        /// El documento esta cerrado
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Add mode (0) passes true to GrabarDatos and any other opening type
                        // passes false. Example: a screen opened with type 1 saves through
                        // GrabarDatos(false).
                        if (P_Base_TipoAperturaPantalla == 0)
                        {
                            g_obj_Controladora.GrabarDatos(true);
                        }
                        else
                        {
                            g_obj_Controladora.GrabarDatos(false);
                        }
                    }
                }
            }
        }

        #endregion

        #region BOTÓN BORRAR

        /// <summary>
        /// All delete checks are in Borrar; the click only calls it.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Uses the same closing-type and document-state checks as Grabar. The permission is a
        /// single id, 4, whatever the opening mode.
        /// </summary>
        private void Borrar()
        {
            // AMBOS is tested before CONTABLE, with the same two messages as Grabar.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AMBOS))
            {//// Tiene cierre administrativo asociado a la fecha
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {//// Tiene cierre contable asociado a la fecha
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Comprobar el idpermiso 4
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    // A closed document cannot be deleted even with permission 4.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        /// El documento esta cerrado
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Reached only when the date has neither closing type, permission 4 is
                        // granted and the state is not closed.
                        g_obj_Controladora.BorrarDatos();
                    }
                }
            }
        }

        #endregion

    }
}
