/*
 * Manages the "acumulado" entries that belong to the report line selected in the lines grid:
 * opening the child screen to add or view one, deleting the selected ones and reloading them from
 * the database. Each action first calls Datos_Generales.Permisos_Comprobar with the acumulado
 * option and a numeric level: 1 for add, 3 for view, 4 for delete. Add and view both rebuild
 * P_Base_Objetos_Filtrados from the controller's filtered acumulado list and then embed a
 * P_InformeContableAcumulado in the main panel, with this form as its origin. The paginator
 * handlers move through the header records and set P_Base_id, then either restart g_timer_Paginar
 * or reload at once. The rest maps F10, F2 and F5 to exit, save and delete, raises the
 * modified-data flag once the initial load is done, and stores the column layout of the three
 * grids in a global dictionary when the form closes.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;


using BrireRio;

using AlleMex._3_Vistas.Controladoras;

using Selsaro_General;


#endregion

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region ACUMULADO

        #region NEW
        /// <summary>
        /// Opens the acumulado screen in new mode for the selected report line. It does nothing
        /// when there is no permission, no selected line row, or no line in the controller list
        /// with the parsed id. Only lines whose special code is title or line break may get
        /// acumulados. Any other line shows the validation message for "Acumulado".
        /// </summary>
        private void Add_Acumulado()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 &&
                    ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    // The first cell of the selected line row must hold the line id as text that
                    // parses to a long. Int64.Parse throws on anything else.
                    long lng_idInformeContableLinea = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());

                    // The grid id is looked up in the controller's list to get the full line model
                    // (id, linea, descripcion). When the grid and the list are out of step,
                    // FirstOrDefault yields null and the method ends silently.
                    AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo
                        mdl_InformeContableLinea_Listado =
                            g_obj_Controladora.g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo
                                .Where(m => m.id.Equals(lng_idInformeContableLinea)).FirstOrDefault();
                    if (mdl_InformeContableLinea_Listado != null)
                    {
                        // Both comparisons are against the Codigo of the two special-field models
                        // in Variables_Contabilidad. A plain line, or any other special code,
                        // falls to the else branch.
                        if (mdl_InformeContableLinea_Listado.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo)
                            || mdl_InformeContableLinea_Listado.lineaEspecial.Equals(AlleMex.General.Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo))
                        {
                            // The screen opens only when ComprobarCambios_AfectaLineas returns
                            // true. On false, nothing further happens here.
                            if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                            {
                                #region PAGINADOR

                                // The acumulados are sorted by linea and reduced to ID-only
                                // records for the base class. For example, rows with linea 3, 1, 2
                                // and ids 30, 10, 20 give P_Base_Objetos_Filtrados IDs 10, 20, 30
                                // in that order.
                                List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>
                                    lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = g_obj_Controladora.Filtrar_ACUMULADO();

                                if (lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null &&
                                    lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                                {
                                    lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo =
                                        lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.OrderBy(m => m.linea).ToList();

                                    P_Base_Objetos_Filtrados =
                                        lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo
                                            .Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                            {
                                                ID = m.id
                                            }).ToList();
                                }
                                else
                                {
                                    // An empty or null result sets P_Base_Objetos_Filtrados to
                                    // null rather than to an empty list.
                                    P_Base_Objetos_Filtrados = null;
                                }
                                #endregion

                                // The option details supply the maintenance title used for the
                                // breadcrumb below. They are passed to the child screen's
                                // constructor as well.
                                INTERNO_OpcionesDetalle_Modelo
                                    mdl_OpcionesDetalle =
                                        Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                                
                                // The child gets the header model plus the selected line's id,
                                // linea and descripcion, so it works within that line. The last
                                // constructor argument is null.
                                P_InformeContableAcumulado
                                    el_P_InformeContableAcumulado = new P_InformeContableAcumulado(P_Base_ValoresGenerales, P_Base_FechaTrabajo,
                                                                                                    mdl_OpcionesDetalle, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera,
                                                                                                    mdl_InformeContableLinea_Listado.id, mdl_InformeContableLinea_Listado.linea, mdl_InformeContableLinea_Listado.descripcion, 
                                                                                                    null);
                                // Opening type 0 is used for a new entry here. Ver_Acumulado
                                // passes 1 and also sets P_Base_id.
                                el_P_InformeContableAcumulado.P_Base_TipoAperturaPantalla = 0;
                                // Tag.ToString() needs the form's Tag to be set; a null Tag throws
                                // here.
                                el_P_InformeContableAcumulado.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                                el_P_InformeContableAcumulado.P_Base_PantallaOrigen = this;
                                // The breadcrumb is the maintenance description in upper case
                                // followed by " -> Alta". For example, a description of
                                // "Acumulados" gives "ACUMULADOS -> Alta".
                                el_P_InformeContableAcumulado.P_Base_TituloPantalla_CaminoHormigas = mdl_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                                // The child screen is embedded in the main panel under the
                                // acumulado option key instead of being shown as a separate
                                // window.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(el_P_InformeContableAcumulado, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_INFORMESCONTABLES_VALIDACION_DEBESELECCIONAR_TIPOCAMBOPESPECIAL_CORRECTO("Acumulado"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The view button and a double click on the acumulado grid both lead to Ver_Acumulado, so
        /// the two behave the same.
        /// </summary>
        private void ex_btn_P_InformeContableCabecera_Acumulado_Ver_Click(object sender, EventArgs e)
        {
            Ver_Acumulado();
        }

        private void ex_dgv_P_InformeContableCabecera_Acumulado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_Acumulado();
        }

        /// <summary>
        /// Opens an existing acumulado in mode 1. It needs a selected line and a selected acumulado
        /// row. Unlike Add_Acumulado, it checks neither the line's special code nor
        /// ComprobarCambios_AfectaLineas. With no acumulado selected it shows the no-selection
        /// message. With no line selected it does nothing and shows no message.
        /// </summary>
        private void Ver_Acumulado()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 &&
                    ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    if (ex_dgv_P_InformeContableCabecera_Acumulado.Rows.Count > 0 &&
                        ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows.Count > 0)
                    {

                        // Same rule as in Add_Acumulado: the first cell of the selected line row
                        // must parse to a long.
                        long lng_idInformeContableLinea = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());

                        AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLinea_Listado_Modelo
                            mdl_InformeContableLinea_Listado =
                                g_obj_Controladora.g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo
                                    .Where(m => m.id.Equals(lng_idInformeContableLinea)).FirstOrDefault();
                        if (mdl_InformeContableLinea_Listado != null)
                        {
                            INTERNO_OpcionesDetalle_Modelo
                                mdl_OpcionesDetalle =
                                    Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);

                            #region PAGINADOR

                            // Rebuilds P_Base_Objetos_Filtrados exactly as Add_Acumulado does:
                            // ordered by linea, holding ids only, and set to null when the list is
                            // empty.
                            List<AlleMex._0_Modelos.INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo>
                                lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo = g_obj_Controladora.Filtrar_ACUMULADO();

                            if (lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo != null &&
                                lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.Count > 0)
                            {
                                lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo =
                                    lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo.OrderBy(m => m.linea).ToList();

                                P_Base_Objetos_Filtrados =
                                    lst_INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo
                                        .Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                        {
                                            ID = m.id
                                        }).ToList();
                            }
                            else
                            {
                                P_Base_Objetos_Filtrados = null;
                            }
                            #endregion

                            P_InformeContableAcumulado
                                el_P_InformeContableAcumulado = new P_InformeContableAcumulado(P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdl_OpcionesDetalle,
                                                                                                g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera,
                                                                                                mdl_InformeContableLinea_Listado.id, mdl_InformeContableLinea_Listado.linea, mdl_InformeContableLinea_Listado.descripcion,
                                                                                                null);
                            // Mode 1 together with P_Base_id tells the child screen which existing
                            // record to open. Mode 0, used in Add_Acumulado, has no id.
                            el_P_InformeContableAcumulado.P_Base_TipoAperturaPantalla = 1;
                            el_P_InformeContableAcumulado.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                            el_P_InformeContableAcumulado.P_Base_PantallaOrigen = this;
                            // Only the first selected acumulado row is used, even when several
                            // rows are selected. Its first cell must parse to a long.
                            el_P_InformeContableAcumulado.P_Base_id = Int64.Parse(ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows[0].Cells[0].Value.ToString());
                            // The breadcrumb ends in " -> Alta" here as well, the same suffix
                            // Add_Acumulado uses.
                            el_P_InformeContableAcumulado.P_Base_TituloPantalla_CaminoHormigas = mdl_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(el_P_InformeContableAcumulado, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }
        #endregion

        #region Borrar
        private void ex_btn_P_InformeContableCabecera_Acumulado_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Acumulado();
        }

        /// <summary>
        /// Collects the id of every selected acumulado row and hands the whole list to the
        /// controller in one BorrarDatos_Acumulado call. Without permission level 4 nothing
        /// happens. With no selection it shows the no-selection message.
        /// </summary>
        private void Borrar_Acumulado()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (ex_dgv_P_InformeContableCabecera_Acumulado.Rows.Count > 0 &&
                        ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows.Count > 0)
                {
                    List<long> lst_long_IDs = new List<long>();

                    foreach (DataGridViewRow dgv in ex_dgv_P_InformeContableCabecera_Acumulado.SelectedRows)
                    {
                        // This reads the cell by the column name "id", while the other methods
                        // read cell index 0. Renaming that column breaks this line.
                        lst_long_IDs.Add(Int64.Parse(dgv.Cells["id"].Value.ToString()));
                    }
                    g_obj_Controladora.BorrarDatos_Acumulado(lst_long_IDs);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }
        #endregion


        private void ex_btn_P_InformeContableCabecera_Acumulado_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Acumulado();
        }
        /// <summary>
        /// Reloads the acumulado list for the selected report line. When no line is selected, -1 is
        /// passed to Cargar_Listado_Desde_BD_Acumulado. Nothing happens if the controller has not
        /// been created yet.
        /// </summary>
        private void Actualizar_Acumulado()
        {
            if (g_obj_Controladora != null)
            {
                long lng_id = -1;
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 &&
                    ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    lng_id = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                }

                g_obj_Controladora.Cargar_Listado_Desde_BD_Acumulado(lng_id);
            }
        }
        #endregion


        #region PAGINADOR

        #region EVENTOS

        #region EVENTO EXPLORADOR

        /// <summary>
        /// Each navigation handler asks ComprobarCambios first and moves only when it returns true.
        /// A move that the paginator reports as done updates the page shown, makes the first
        /// returned ID the current P_Base_id, and restarts the timer. The record itself is not
        /// loaded in these handlers.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // FirstOrDefault().ID throws if the paginator returns an empty
                    // Objeto_Devuelto. So a successful move must always leave at least one object
                    // there.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Stopping before starting resets the timer's countdown. Several quick clicks
                    // therefore leave a single pending tick, counted from the last click.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same sequence as the first-page handler, stepping back one page through Anterior.
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same sequence as the first-page handler, stepping forward one page through Siguiente.
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Same sequence as the first-page handler, jumping to the end through Ultima.
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Reacts only to Enter ('\r'); other keys pass through untouched. The typed page is
        /// 1-based, while SetPaginaActual takes a 0-based index. For example, typing 3 sets index
        /// 2, and the box then shows the paginator's own GetPaginaActual value.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    int int_pagina = Selsaro_Paginador_InformeContableCabecera.txt_ValorPaginaActual;

                    g_obj_Funciones_Paginador.SetPaginaActual(int_pagina - 1);
                    Selsaro_Paginador_InformeContableCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // The timer is stopped, so no navigation tick is left pending, and the data is
                    // reloaded at once through RecargarDatos instead of waiting for the timer.
                    // Unlike the buttons, the result of SetPaginaActual is not checked.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #region MENÚ

        /// <summary>
        /// F10 exits, F2 saves and F5 calls Borrar, which is the general delete and not
        /// Borrar_Acumulado. Returning true marks the key as handled, so the focused control does
        /// not receive it. Any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            else
            {
                if (keyData == Keys.F2)
                {
                    Grabar();

                    return true;
                }
                else
                {
                    if (keyData == Keys.F5)
                    {
                        Borrar();

                        return true;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region CONTROL MODIFICACIONES DATOS PANTALLA

        /// <summary>
        /// Text changes in bound text boxes funnel into Controlar_Modificaciones.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Sets P_Base_SeModificoDatosPantalla only when the form is enabled, the controller exists
        /// and g_bol_Termino_CargaDatos_Inicial is true. Text filled in while the initial load is
        /// still running is therefore not counted as a user change. The flag is only ever set here,
        /// never cleared.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (Enabled == true)
            {
                if (g_obj_Controladora != null)
                {
                    if (g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
                    {
                        P_Base_SeModificoDatosPantalla = true;
                    }
                }
            }
        }

        #endregion



        /// <summary>
        /// On close, the layout of the lines, breakdown and acumulado grids is stored in the global
        /// Variables.G_DCT_CONFIGURACIONPANTALLA. Each grid is stored under its listing's
        /// configuration name, and an existing entry with that name is replaced. All three grids
        /// share one try block, so an exception in an earlier grid skips the later ones. A
        /// Control_Errores exception is swallowed; any other exception is logged with this form's
        /// name and method.
        /// </summary>
        private void P_InformeContableCabecera_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region Guardar datos GRID ventana en Diccionario de configuración
            try
            {
                #region Parametrizar datos pantalla

                #region LÍNEAS
                // Despite the lst_ prefix, this is a single configuration model for one grid.
                INTERNO_ConfiguracionPantalla_Modelo
                   lst_INTERNOConfiguracionPantallaModelo = new INTERNO_ConfiguracionPantalla_Modelo();

                Dictionary<string, int> // Ordenación columnas, por display index, para guardar en variable global
                    lst_Ordenacion = new Dictionary<string, int>();

                Dictionary<string, int> // Almacenar ancho
                    lst_Anchos = new Dictionary<string, int>();

                // RECORRER COLUMNAS DATAGRIDVIEW
                foreach (DataGridViewColumn dgv in ex_dgv_P_InformeContableCabecera_Lineas.Columns)
                {
                    // Hidden columns are left out. Only visible columns get their DisplayIndex and
                    // Width recorded, keyed by column name.
                    if (dgv.Visible == true)
                    {
                        lst_Ordenacion.Add(dgv.Name, dgv.DisplayIndex);

                        lst_Anchos.Add(dgv.Name, dgv.Width);
                    }
                }

                // ASIGNAR COLUMNAS MOSTRAR LISTADO
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ORDEN = lst_Ordenacion;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ANCHO = lst_Anchos;

                // GUARDAR CONFIGURACIÓN
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()] = lst_INTERNOConfiguracionPantallaModelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                }
                #endregion

                #region DESGLOSE

                // A new model and new dictionaries are required because the previous ones are now
                // held by reference in the global dictionary. Refilling them would overwrite the
                // lines grid's saved layout.
                lst_INTERNOConfiguracionPantallaModelo = new INTERNO_ConfiguracionPantalla_Modelo();

                lst_Ordenacion = new Dictionary<string, int>();
                lst_Anchos = new Dictionary<string, int>();

                // RECORRER COLUMNAS DATAGRIDVIEW
                foreach (DataGridViewColumn dgv in ex_dgv_P_InformeContableCabecera_Desglose.Columns)
                {
                    if (dgv.Visible == true)
                    {
                        lst_Ordenacion.Add(dgv.Name, dgv.DisplayIndex);

                        lst_Anchos.Add(dgv.Name, dgv.Width);
                    }
                }

                // ASIGNAR COLUMNAS MOSTRAR LISTADO
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ORDEN = lst_Ordenacion;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ANCHO = lst_Anchos;

                // GUARDAR CONFIGURACIÓN
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()] = lst_INTERNOConfiguracionPantallaModelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                }

                #endregion

                #region ACUMULADO

                // The acumulado grid again needs fresh instances, for the same reason as the
                // breakdown block.
                lst_INTERNOConfiguracionPantallaModelo = new INTERNO_ConfiguracionPantalla_Modelo();

                lst_Ordenacion = new Dictionary<string, int>();
                lst_Anchos = new Dictionary<string, int>();

                // RECORRER COLUMNAS DATAGRIDVIEW
                foreach (DataGridViewColumn dgv in ex_dgv_P_InformeContableCabecera_Acumulado.Columns)
                {
                    if (dgv.Visible == true)
                    {
                        lst_Ordenacion.Add(dgv.Name, dgv.DisplayIndex);

                        lst_Anchos.Add(dgv.Name, dgv.Width);
                    }
                }

                // ASIGNAR COLUMNAS MOSTRAR LISTADO
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ORDEN = lst_Ordenacion;
                lst_INTERNOConfiguracionPantallaModelo.LISTADO_COLUMNAS_ANCHO = lst_Anchos;

                // GUARDAR CONFIGURACIÓN
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()] = lst_INTERNOConfiguracionPantallaModelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION(), lst_INTERNOConfiguracionPantallaModelo);
                }

                #endregion



                #endregion
            }
            catch (Control_Errores)
            {

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformeContableCabecera/P_InformeContableCabecera_FormClosed");
            }
            #endregion
        }

        /// <summary>
        /// When called with disposing true, the designer's components container is disposed first
        /// if it exists, and then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
