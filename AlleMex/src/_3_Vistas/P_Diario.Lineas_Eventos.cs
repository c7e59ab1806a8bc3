/*
 * Handles the journal-lines part of the journal-entry screen: adding, viewing, deleting, reloading
 * and ticking lines, opening the ledger from a line, and debouncing the entry-number search box.
 * Add and view both follow the same path. They check permission, filter the lines through the
 * controller, and sort them by the chosen column and direction. Then they store the ordered ids in
 * P_Base_Objetos_Filtrados and load a P_DiarioLinea screen into the main panel. Changes to lines
 * are refused when the entry has an accounting close or when the dumped entry type is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region Eventos CONTROLES LOCALES
        /// <summary>
        /// Opens an empty line-detail screen for the loaded entry. The checks run in order:
        /// permission with code 1, then no accounting close, then the dumped type not selected,
        /// then ComprobarCambios_AfectaLineas, then a header present. The first failing check stops
        /// the method; only the close, dumped and missing-header cases show a message here.
        /// </summary>
        private void Add_Linea()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOLINEA, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    }
                    else
                    {
                        if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                        {
                            if (g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                            {
                                // The filtered lines are re-sorted here so the id list passed on
                                // matches the order the user chose, not the order Filtrar_LINEAS
                                // returns.
                                List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_Aux_Lineas = g_obj_Controladora.Filtrar_LINEAS();
                                if ((lst_Aux_Lineas != null) && (lst_Aux_Lineas.Count > 0))
                                {
                                    // Starts from the listing's default column and is replaced
                                    // only by a selected combo item whose Identificador is not
                                    // blank or whitespace.
                                    string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                    if ((ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0))
                                    {
                                        str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador;
                                    }

                                    // The sort button's Tag carries the direction. For example,
                                    // Tag "1" makes a column with values 3, 1, 2 come out 3, 2, 1,
                                    // and any other Tag gives 1, 2, 3.
                                    if (ex_btn_P_Diario_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                                    {
                                        // The sort key is read by reflection from the property
                                        // whose name equals the column identifier, so that
                                        // identifier must match a property name of the line model
                                        // exactly.
                                        lst_Aux_Lineas = lst_Aux_Lineas.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                                    }
                                    else
                                    {
                                        lst_Aux_Lineas = lst_Aux_Lineas.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                                    }


                                    // Only the ids are kept, in the sorted order, and assigned to
                                    // the inherited P_Base_Objetos_Filtrados before the child
                                    // screen is built.
                                    P_Base_Objetos_Filtrados = lst_Aux_Lineas.Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo
                                    {
                                        ID = m.id
                                    }).ToList();
                                }
                                else
                                {
                                    // With no filtered lines, the previous id list is cleared
                                    // rather than left over from an earlier call.
                                    P_Base_Objetos_Filtrados = null;
                                }

                                INTERNO_OpcionesDetalle_Modelo lng_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOLINEA);
                                P_DiarioLinea obj_Frm_DiarioLinea = new P_DiarioLinea(P_Base_ValoresGenerales
                                                                                    , P_Base_FechaTrabajo
                                                                                    , lng_OpcionDetalle
                                                                                    , g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id
                                                                                    , g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera != null ? g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera.Value : -1
                                                                                    , g_obj_Controladora.g_bol_Asiento_ConCierreContable);
                                // Opening type 0 is used for a new line, while Ver_Linea uses 1
                                // and also supplies P_Base_id.
                                obj_Frm_DiarioLinea.P_Base_TipoAperturaPantalla = 0;
                                // The child receives this screen's Tag as its parent identifier
                                // and a reference to this screen as its origin.
                                obj_Frm_DiarioLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                                obj_Frm_DiarioLinea.P_Base_PantallaOrigen = this;
                                obj_Frm_DiarioLinea.P_Base_TituloPantalla_CaminoHormigas = lng_OpcionDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                                // The detail screen is embedded in the main panel under the
                                // journal-line option code instead of being shown as a separate
                                // dialog.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_Frm_DiarioLinea, Variables.G_STR_OPCION_CTA_DIARIOLINEA);
                            }
                            else
                            {
                                // The message is built from the text currently in the entry-number
                                // search box.
                                Mensajes.MostrarMensaje(Mensajes.G_STR_PDIARIO_ADDLINEA_NOTIENECABECERA(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text));
                            }
                        }
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
            }
        }
        /// <summary>
        /// Button and grid double-click share the same view routine.
        /// </summary>
        private void ex_btn_P_Diario_Lineas_Ver_Click(object sender, EventArgs e)
        {
            Ver_Linea();
        }
        private void ex_dgv_P_Diario_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_Linea();
        }
        /// <summary>
        /// Opens the detail screen for the first selected row. Permission code 3 is checked, and no
        /// close or dumped-type check is done, so viewing stays possible on closed entries.
        /// </summary>
        private void Ver_Linea()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOLINEA, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                // Both a non-empty grid and at least one selected row are required; otherwise the
                // no-selection message is shown.
                if ((ex_dgv_P_Diario_Lineas.Rows.Count > 0) && (ex_dgv_P_Diario_Lineas.SelectedRows.Count > 0))
                {
                    INTERNO_OpcionesDetalle_Modelo lng_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOLINEA);
                    // The ordering steps repeat those in Add_Linea, so the two paths must be
                    // changed together to stay consistent.
                    List<INTERNO_CTA_DiarioLinea_Listado_Modelo> lst_Aux_Lineas = g_obj_Controladora.Filtrar_LINEAS();
                    if ((lst_Aux_Lineas != null) && (lst_Aux_Lineas.Count > 0))
                    {
                        string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                        if ((ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0))
                        {
                            str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador;
                        }

                        if (ex_btn_P_Diario_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            lst_Aux_Lineas = lst_Aux_Lineas.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            lst_Aux_Lineas = lst_Aux_Lineas.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                        }


                        P_Base_Objetos_Filtrados = lst_Aux_Lineas.Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo
                        {
                            ID = m.id
                        }).ToList();
                    }
                    else
                    {
                        P_Base_Objetos_Filtrados = null;
                    }

                    P_DiarioLinea obj_Frm_DiarioLinea = new P_DiarioLinea(P_Base_ValoresGenerales
                                                                        , P_Base_FechaTrabajo
                                                                        , lng_OpcionDetalle
                                                                        , g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id
                                                                        , g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera != null ? g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera.Value : -1
                                                                        , g_obj_Controladora.g_bol_Asiento_ConCierreContable);
                    obj_Frm_DiarioLinea.P_Base_TipoAperturaPantalla = 1;
                    obj_Frm_DiarioLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                    obj_Frm_DiarioLinea.P_Base_PantallaOrigen = this;
                    // The line id is read from the first grid column of the first selected row and
                    // parsed as a long.
                    obj_Frm_DiarioLinea.P_Base_id = long.Parse(ex_dgv_P_Diario_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                    obj_Frm_DiarioLinea.P_Base_TituloPantalla_CaminoHormigas = lng_OpcionDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_Frm_DiarioLinea, Variables.G_STR_OPCION_CTA_DIARIOLINEA);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }
        private void ex_btn_P_Diario_Lineas_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Linea();
        }
        /// <summary>
        /// Deletes every selected line in a single controller call after the permission check with
        /// code 4 and the same close and dumped-type guards used for adding.
        /// </summary>
        private void Borrar_Linea()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOLINEA, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    }
                    else
                    {
                        if ((ex_dgv_P_Diario_Lineas.Rows.Count > 0) && (ex_dgv_P_Diario_Lineas.SelectedRows.Count > 0))
                        {
                            List<long> lng_Aux_Ids = new List<long>();
                            // Ids come from the column named "id". Selecting three rows yields a
                            // list of three ids, in the grid's SelectedRows order.
                            foreach (DataGridViewRow dgvr_Recorrido in ex_dgv_P_Diario_Lineas.SelectedRows)
                            {
                                lng_Aux_Ids.Add(long.Parse(dgvr_Recorrido.Cells["id"].Value.ToString()));
                            }

                            g_obj_Controladora.BorrarDatos_Lineas(lng_Aux_Ids);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                        }
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
            }
        }
        private void ex_btn_P_Diario_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Linea();
        }
        /// <summary>
        /// Reloads the lines from the database for the current header, or for id -1 when no header
        /// is loaded. The whole call is skipped if the controller has not been created yet.
        /// </summary>
        private void Actualizar_Linea()
        {
            if (g_obj_Controladora != null)
            {
                long lng_Aux_id = -1;
                if (g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                {
                    lng_Aux_id = g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id;
                }

                g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(lng_Aux_id);
            }
        }
        /// <summary>
        /// Handles clicks on two special columns. Any exception from parsing cell values, loading
        /// the library or invoking the method is written to the error log and not rethrown.
        /// </summary>
        private void ex_dgv_P_Diario_Lineas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking the tick column toggles that line's tick through the controller, using
                // the id in column 0. A fully locked entry ignores the click with no message,
                // while a closed entry shows the close message.
                if (ex_dgv_P_Diario_Lineas.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                {
                    if (!g_obj_Controladora.g_bol_Bloqueado_Completo)
                    {
                        if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                        {
                            g_obj_Controladora.Punteo_Linea(long.Parse(ex_dgv_P_Diario_Lineas[0, e.RowIndex].Value.ToString()));
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                        }
                    }
                }
                else if (ex_dgv_P_Diario_Lineas.Columns[e.ColumnIndex].Name == "Mayor")
                {
                    // The ledger column takes its id from column 1, not from column 0 as the tick
                    // branch does.
                    long lng_Aux_id = long.Parse(ex_dgv_P_Diario_Lineas[1, e.RowIndex].Value.ToString());

                    // The accounting library is loaded from a file path built from configured
                    // values and the ".dll" extension, and its options type is located by
                    // namespace-qualified name.
                    Assembly obj_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type typeClass = obj_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object obj_Instancia = Activator.CreateInstance(typeClass);
                    // The display method is looked up as a non-public instance method, so a public
                    // method with that name would not be found.
                    MethodInfo methodInf = obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                    // The eleven arguments are matched by position. They are the ledger option
                    // code, this form, null, the general values, the work date, the ledger option
                    // details, the line's id, two empty strings, -1 and null.
                    object[] objs_Parametros = new System.Object[] { Variables.G_STR_OPCION_CTA_MAYOR, (object)this, null, P_Base_ValoresGenerales, P_Base_FechaTrabajo, g_obj_Controladora.g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR, lng_Aux_id, "", "", -1, null };
                    methodInf.Invoke(obj_Instancia, objs_Parametros);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Diario/ex_dgv_P_Diario_Lineas_CellClick");
            }
        }

        /// <summary>
        /// Each text change stops and restarts the timer, so filtering by entry number runs only
        /// after typing pauses. Typing "1", "12", "123" in quick succession triggers one filter,
        /// not three.
        /// </summary>
        private void ex_txt_P_Diario_Busqueda_NumeroAsiento_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            // No restart happens while either modification flag is set or before the controller
            // exists. The tab marking below still runs in those cases.
            if ((g_obj_Controladora != null) && (!g_bol_Modificando_Busqueda_NumeroAsiento) && (!g_bol_VaciarFiltros_Modificando))
            {
                g_timer_Filtrar_NumeroAsiento.Stop();
                g_timer_Filtrar_NumeroAsiento.Start();
            }

            // The tab page's Tag is set to "1" when the box holds non-whitespace text and "0"
            // otherwise. The tab control is then repainted.
            if (ex_txt_P_Diario_Busqueda_NumeroAsiento.Text.Trim().Length > 0)
            {
                ex_tbc_P_Diario_Filtro_NumeroAsiento.TabPages["tbp_Filtro_PorNumeroAsiento"].Tag = "1";
            }
            else
            {
                ex_tbc_P_Diario_Filtro_NumeroAsiento.TabPages["tbp_Filtro_PorNumeroAsiento"].Tag = "0";
            }
            ex_tbc_P_Diario_Filtro_NumeroAsiento.Refresh();
        }
        #endregion
    }
}
