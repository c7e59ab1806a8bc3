/*
 * Drives the two journal-header grids of this screen: the month grid and the imbalance grid.
 * Month-grid handlers run permission and closing checks first. They take the selected row's id
 * from its first cell, parsed as a number, and pass it to the controller, which does the loading,
 * deleting and marking. The filter dialog writes the visible columns and filters back into the
 * controller, which is then asked to refill the grid. Two form flags,
 * g_bol_BloquearSeleccion_Cabeceras_DelMes and g_bol_Modificando_Seleccion_Cabeceras_DelMes,
 * coordinate selection changes. The imbalance grid's columns are built from the controller's
 * column definitions merged with the saved screen configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Formularios;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region ************************ CABECERAS **************************

        #region ****************** DELMES *********************

        private void ex_btn_P_Diario_Cabeceras_DelMes_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DelMes(ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Location.X, 0);
        }

        /// <summary>
        /// Opens the column and filter dialog for the month grid with the controller's listing
        /// definition, the grid's current columns and the current filters. Nothing is changed
        /// unless the dialog closes with its accept flag set.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DelMes(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros obj_PE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES,
                ex_dgv_P_Diario_Cabeceras_DelMes.Columns,
                g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELMES);

            // ShowDialog blocks until the dialog closes, so the accept flag and the dialog's lists
            // read below already hold the user's final choice.
            obj_PE_Listados_Filtros.ShowDialog();

            if (obj_PE_Listados_Filtros.g_bol_BotonAceptar == true)
            {
                // The controller's list becomes the record of visible columns. Each grid column is
                // shown only if its Name is in the list, so any column missing from it is hidden.
                g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELMES = obj_PE_Listados_Filtros.g_lst_ColumnasAMostrar;

                foreach (DataGridViewColumn item in ex_dgv_P_Diario_Cabeceras_DelMes.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELMES.Contains(item.Name) == true)
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }

                // ToDictionary builds a new dictionary, so the controller keeps its own collection
                // of the accepted filter entries rather than the dialog's instance.
                g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELMES = obj_PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The button icon shows whether any filter is active. One or more entries give the
                // configured-filter icon; an empty dictionary gives the plain filter icon.
                if (g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELMES != null && g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELMES.Count > 0)
                {
                    ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FiltroConfigurado;
                }
                else
                {
                    ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Filtro;
                }

                // Applies the icon chosen just above to the button.
                Imagenes.Asignar_Imagen(ex_btn_P_Diario_Cabeceras_DelMes_Filtros);

                // Reloads the grid so the new filters take effect, keeping the current seat-number
                // search text.
                this.g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }

        private void ex_btn_P_Diario_Cabeceras_DelMes_Add_Click(object sender, EventArgs e)
        {
            Add_Cabecera_DelMes();
        }

        private void Add_Cabecera_DelMes()
        {
            // Adding a header requires the header permission checked with code 1. If the check
            // fails, nothing is added here.
            if (Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 1, true) == true)
            {
                this.g_obj_Controladora.Cabeceras_Add();
            }
        }

        private void ex_btn_P_Diario_Cabeceras_DelMes_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Cabecera_DelMes();
        }

        private void Borrar_Cabecera_DelMes()
        {
            // Deleting passes four gates in order: permission code 4, no accounting close on the
            // seat, seat type not Volcado, and a selected row. Each failed gate after the
            // permission check shows its own message.
            if (Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 4, true) == true)
            {
                if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
                {
                    if (this.ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    }
                    else
                    {
                        if (ex_dgv_P_Diario_Cabeceras_DelMes.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DelMes.SelectedRows.Count > 0)
                        {
                            // The id sent to the controller is the first cell of the first
                            // selected row.
                            g_obj_Controladora.BorrarDatos_Cabeceras(Int64.Parse(ex_dgv_P_Diario_Cabeceras_DelMes.SelectedRows[0].Cells[0].Value.ToString()));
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

        private void ex_btn_P_Diario_Cabeceras_DelMes_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Cabecera_DelMes();
        }

        private void Actualizar_Cabecera_DelMes()
        {
            // Refresh asks the controller to reload the header listing from the database.
            g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
        }

        /// <summary>
        /// Returns at once while g_bol_Modificando_Seleccion_Cabeceras_DelMes is set. This stops
        /// the ClearSelection call below from re-running this handler through the event it raises.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_DelMes_SelectionChanged(object sender, EventArgs e)
        {
            if (!g_bol_Modificando_Seleccion_Cabeceras_DelMes)
            {
                if (g_obj_Controladora != null)
                {
                    // Acts only while the month tab is showing, so selection events from the grid
                    // while another tab is active are ignored.
                    if (TabControl_Cabeceras.SelectedTab != null && TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DelMes.Name))
                    {
                        // Stays at -1 when the grid is empty or nothing is selected, and -1 is
                        // then passed to the controller's load calls.
                        long lng_Cabecera_Asnt_id = -1;

                        if (ex_dgv_P_Diario_Cabeceras_DelMes.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DelMes.SelectedRows.Count > 0)
                        {
                            lng_Cabecera_Asnt_id = Int64.Parse(ex_dgv_P_Diario_Cabeceras_DelMes.SelectedRows[0].Cells[0].Value.ToString());
                        }

                        // While the block flag is set, the lines and header data are not reloaded
                        // for this selection.
                        if (!g_bol_BloquearSeleccion_Cabeceras_DelMes)
                        {
                            g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(lng_Cabecera_Asnt_id);
                            g_obj_Controladora.Cargar_Datos_Cabecera_Seleccionada(lng_Cabecera_Asnt_id);
                        }

                        // Example: the block flag is set and the row with id 42 becomes selected.
                        // Nothing is loaded, the selection is cleared, and the flag is reset, so
                        // the next selection loads normally. With id -1 the flag stays set until a
                        // real row is selected.
                        if (g_bol_BloquearSeleccion_Cabeceras_DelMes && lng_Cabecera_Asnt_id > -1)
                        {
                            // Set before ClearSelection because clearing raises SelectionChanged
                            // synchronously. The guard at the top makes that nested call return
                            // without loading.
                            g_bol_Modificando_Seleccion_Cabeceras_DelMes = true;
                            ex_dgv_P_Diario_Cabeceras_DelMes.ClearSelection();
                            g_bol_BloquearSeleccion_Cabeceras_DelMes = false;
                            g_bol_Modificando_Seleccion_Cabeceras_DelMes = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a click in the Punteado_Texto column marks a header, using the id in column 0 of
        /// the clicked row. A fully blocked state ignores the click silently, and a closed seat
        /// shows a message.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_DelMes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ex_dgv_P_Diario_Cabeceras_DelMes.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                {
                    if (g_obj_Controladora.g_bol_Bloqueado_Completo == false)
                    {
                        if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
                        {
                            g_obj_Controladora.Punteo_Cabecera(long.Parse(ex_dgv_P_Diario_Cabeceras_DelMes[0, e.RowIndex].Value.ToString()));
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in this handler is written to the error log with the handler's
                // location and is not rethrown, so the form keeps running.
                Control_Errores.Errores_Log("", ex, "P_Diario/ex_dgv_P_Diario_Cabeceras_DelMes_CellClick");
            }
        }

        #endregion

        #region ****************** DESCUADRE *********************

        private void CrearColumnas_Listado_Cabeceras_Descuadre()
        {
            // Columns are created by hand from the listing definition, so the grid must not add
            // its own columns from the data source.
            ex_dgv_P_Diario_Cabeceras_Descuadre.AutoGenerateColumns = false;

            var lst_ListadoColumnasDatos = g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo item in lst_ListadoColumnasDatos)
            {
                // Declared dynamic so the same property assignments below work on either a button
                // column or a text column.
                dynamic ctr_Columna = null;

                if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Imagen))
                {
                    ctr_Columna = new DataGridViewButtonColumn();
                }
                else
                {
                    ctr_Columna = new DataGridViewTextBoxColumn();
                }

                ctr_Columna.DataPropertyName = item.Descripcion_Interna;
                ctr_Columna.Name = item.Descripcion_Interna;
                ctr_Columna.HeaderText = item.Descripcion_AMostrar;

                // Visibility rule: a non-hideable column is always shown, and a column marked
                // Oculto is hidden. Otherwise a non-empty saved list decides by membership, or
                // Mostrado_PorDefecto decides when no list is saved. Example: a column not Oculto
                // and absent from a saved list of three names is hidden.
                bool bol_Mostrado = true;
                if (item.NoOcultable == false)
                {
                    if (item.Oculto)
                    {
                        bol_Mostrado = false;
                    }
                    else
                    {
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                        {
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNASAMOSTRAR.Contains(item.Descripcion_Interna) == false)
                            {
                                if (item.NoOcultable == false)
                                {
                                    bol_Mostrado = false;
                                }
                            }
                        }
                        else
                        {
                            if (item.Mostrado_PorDefecto == false)
                            {
                                bol_Mostrado = false;
                            }
                        }
                    }
                }

                ctr_Columna.Visible = bol_Mostrado;

                if (bol_Mostrado == true)
                {
                    // Keeps the controller's list of shown columns in step with the grid, in
                    // column-definition order.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DESCUADRE.Add(item.Descripcion_Interna);
                }

                if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DateTime))
                {
                    // "d" is the standard short-date format, so dates show without a time, in the
                    // current culture.
                    ctr_Columna.DefaultCellStyle.Format = "d";
                }

                // The saved width for this column wins. Otherwise a positive width from the
                // definition is used. With neither, the grid's default width stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ANCHO.ContainsKey(item.Descripcion_Interna))
                {
                    ctr_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ANCHO[item.Descripcion_Interna];

                }
                else
                {
                    if (item.Ancho > 0)
                    {
                        ctr_Columna.Width = item.Ancho;
                    }
                }

                ctr_Columna.ReadOnly = true;

                // The four numeric types are right-aligned and every other type is left-aligned.
                if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal) || item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long) || item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Double) || item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int))
                {
                    ctr_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    ctr_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                this.ex_dgv_P_Diario_Cabeceras_Descuadre.Columns.Add(ctr_Columna);

                // The sort combo lists every column not marked Oculto, including columns hidden by
                // the saved list or by default.
                if (item.Oculto == false)
                {
                    this.ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(item.Descripcion_Interna, item.Descripcion_AMostrar, null));
                }
            }

            // Saved display order is applied after all columns exist; a saved key with no matching
            // column is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> item in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_COLUMNAS_ORDEN)
                {
                    // Setting DisplayIndex on one column shifts the others, so the final order
                    // depends on the order in which the saved entries are applied.
                    if (this.ex_dgv_P_Diario_Cabeceras_Descuadre.Columns.Contains(item.Key))
                        this.ex_dgv_P_Diario_Cabeceras_Descuadre.Columns[item.Key].DisplayIndex = item.Value;
                }
            }
        }

        #endregion

        #endregion
    }
}
