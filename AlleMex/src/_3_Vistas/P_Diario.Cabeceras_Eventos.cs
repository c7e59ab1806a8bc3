/*
 * Handles the user actions on the journal form's header grids: the main headers tab and the tab
 * listing the day's headers. Click handlers hand off to small private helpers, which check
 * permissions, closing and lock flags before calling g_obj_Controladora. The controller holds the
 * listing state (columns to show, filter dictionaries) and does the loading, deleting, marking and
 * grid refilling. Selection changes on the main grid load the selected header's lines and data,
 * guarded by two form flags so that clearing the selection from code does not trigger a reload.
 * The day's headers grid is built column by column from the listing's column definitions, merged
 * with the saved screen configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Controles;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region EVENTOS

        #region Eventos de TAB Cabeceras
        //_________________________TAB_Cabeceras_________________________
        private void ex_btn_P_Diario_Cabeceras_Filtros_Click(object sender, EventArgs e)
        {
            this.MostrarOcultar_Columnas_Y_Fitros_Cabeceras(ex_btn_P_Diario_Cabeceras_Filtros.Location.X, 0);
        }
        /// <summary>
        /// Opens the filter and column dialog modally and changes nothing unless the user accepts.
        /// On accept it replaces the controller's visible-column list and filter dictionary, syncs
        /// the grid, updates the button icon and refills the grid.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Cabeceras(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog receives the listing definition, the grid's current columns and the
            // filters now in force, so it opens showing the current state.
            PE_Listados_Filtros _obj_PE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS, ex_dgv_P_Diario_Cabeceras.Columns, g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS);
            _obj_PE_Listados_Filtros.ShowDialog();
            if (_obj_PE_Listados_Filtros.g_bol_BotonAceptar) //En caso de darle a Aceptar:
            {
                // After this assignment each grid column is shown only if its Name is in the
                // returned list. For example, if the list holds two names, every other column is
                // hidden, including ones that were visible before.
                g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS = _obj_PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                foreach (System.Windows.Forms.DataGridViewColumn _obj_Column in ex_dgv_P_Diario_Cabeceras.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS.Contains(_obj_Column.Name))
                    {
                        _obj_Column.Visible = true;
                    }
                    else
                    {
                        _obj_Column.Visible = false;
                    }
                }

                // ToDictionary builds a new dictionary from the dialog's entries, so the stored
                // filters are a separate collection from the dialog's own.
                g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS = _obj_PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The icon switches to the filtered image whenever at least one filter entry is
                // stored, and to the unfiltered image otherwise.
                if (g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS != null && g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS.Count > 0)
                {
                    ex_btn_P_Diario_Cabeceras_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Prismacolor_FiltradoCon;
                }
                else { ex_btn_P_Diario_Cabeceras_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Prismacolor_FiltradoSin; }
                // The enum value is set on the button first and then applied by this call, so the
                // order of these two steps matters.
                Imagenes.Asignar_Imagen(ex_btn_P_Diario_Cabeceras_Filtros);

                // The grid is refilled with the current entry-number search text, so the new
                // columns and filters apply together with that search.
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }



        private void ex_btn_P_Diario_Cabeceras_Add_Click(object sender, EventArgs e)
        {
            this.Add_Cabecera();
        }
        private void Add_Cabecera()
        {
            // The numeric argument differs between adding (1) and deleting (4) against the same
            // option. The controller is only called when this check passes.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                g_obj_Controladora.Cabeceras_Add();
            }
        }

        private void ex_btn_P_Diario_Cabeceras_Delete_Click(object sender, EventArgs e)
        {
            this.Borrar_Cabecera();
        }
        private void Borrar_Cabecera()
        {
            // Deletion passes four gates in order: permission, no accounting close on the entry,
            // the dump entry type not selected, and a row selected. Each failed gate after the
            // permission check shows its own message and deletes nothing.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    }
                    else
                    {
                        if (ex_dgv_P_Diario_Cabeceras.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras.SelectedRows.Count > 0)
                        {
                            // The header id is read from column 0 of the first selected row and
                            // parsed as a long.
                            g_obj_Controladora.BorrarDatos_Cabeceras(long.Parse(ex_dgv_P_Diario_Cabeceras.SelectedRows[0].Cells[0].Value.ToString()));
                        }
                        else { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS()); }
                    }
                }
                else { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE()); }
            }

        }

        private void ex_btn_P_Diario_Cabeceras_Actualizar_Click(object sender, EventArgs e)
        {
            this.Actualizar_Cabecera();
        }
        /// <summary>
        /// Reloads the headers listing from the database through the controller. No permission or
        /// lock check is made.
        /// </summary>
        private void Actualizar_Cabecera()
        {
            this.g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
        }

        private void ex_dgv_P_Diario_Cabeceras_SelectionChanged(object sender, EventArgs e)
        {
            if (!g_bol_Modificando_Seleccion_Cabeceras)
            {
                if (g_obj_Controladora != null)
                {
                    if (TabControl_Cabeceras.SelectedTab != null && TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_Todos.Name))
                    {
                        // Stays -1 when no row is selected, and that value is passed on to the
                        // loaders as it is.
                        long _long_CabeceraASeleccionar = -1;
                        if (ex_dgv_P_Diario_Cabeceras.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras.SelectedRows.Count > 0)
                        {
                            _long_CabeceraASeleccionar = long.Parse(ex_dgv_P_Diario_Cabeceras.SelectedRows[0].Cells[0].Value.ToString());
                        }

                        // While the block flag is set, the lines and header data are not reloaded
                        // for this selection change.
                        if (!g_bol_BloquearSeleccion_Cabeceras_Todas)
                        {
                            g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(_long_CabeceraASeleccionar);
                            g_obj_Controladora.Cargar_Datos_Cabecera_Seleccionada(_long_CabeceraASeleccionar);
                        }
                        // The block is used up once: when a real row was selected it clears the
                        // selection and resets the flag. For example, with the flag set and row id
                        // 57 selected, nothing loads, the selection is cleared and the next
                        // selection loads normally. With no row selected (-1), the flag stays set.
                        if (g_bol_BloquearSeleccion_Cabeceras_Todas && _long_CabeceraASeleccionar > -1)
                        {
                            // Raising this flag before ClearSelection makes the SelectionChanged
                            // event that it fires return at once, and the flag is lowered again
                            // afterwards.
                            g_bol_Modificando_Seleccion_Cabeceras = true;
                            ex_dgv_P_Diario_Cabeceras.ClearSelection();
                            g_bol_BloquearSeleccion_Cabeceras_Todas = false;
                            g_bol_Modificando_Seleccion_Cabeceras = false;
                        }
                    }
                }
            }
        }

        private void ex_dgv_P_Diario_Cabeceras_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks on the Punteado_Texto column do anything. Any exception raised in
                // the handler, for example while parsing the id, is logged and not shown to the
                // user.
                if (ex_dgv_P_Diario_Cabeceras.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                {
                    // When the controller is fully blocked the click is ignored with no message.
                    // When the entry has an accounting close, the user is told instead.
                    if(!g_obj_Controladora.g_bol_Bloqueado_Completo)
                    {
                        if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                        {
                            // Uses the id in column 0 of the clicked row, not the selected row.
                            g_obj_Controladora.Punteo_Cabecera(long.Parse(ex_dgv_P_Diario_Cabeceras[0, e.RowIndex].Value.ToString()));
                        }
                        else { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE()); }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Diario/ex_dgv_P_Diario_Cabeceras_CellClick");
            }
        }
        #endregion

        #region Eventos de TAB CabecerasDelDia
        //_________________________TAB_CabecerasDelDia_________________________
        private void CrearColumnas_Listado_Cabeceras_DelDia()
        {
            // With auto-generation off, the grid shows only the columns added below, and each one
            // is bound to the data through its DataPropertyName.
            this.ex_dgv_P_Diario_Cabeceras_DelDia.AutoGenerateColumns = false;
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> _lst_Columnas = g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in _lst_Columnas)
            {
                dynamic _obj_DataGridViewColumn = null;
                // A button type gets a button column; every other data type gets a text box
                // column.
                if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Boton))
                {
                    _obj_DataGridViewColumn = new System.Windows.Forms.DataGridViewButtonColumn();
                }
                else
                {
                    _obj_DataGridViewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                }

                //Mostramos las columnas por su parámetro enviado HeaderText, parámetro y HeaderText Name.
                _obj_DataGridViewColumn.DataPropertyName = _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                // The internal description is used as both the binding property and the column
                // Name, so later lookups by name in this method use that value.
                _obj_DataGridViewColumn.Name = _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                _obj_DataGridViewColumn.HeaderText = _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;

                //Mostrar las columnas que cogemos del Modelo "INTERNO. SelsaroTablaConfiguraciones" o los que se cogen por defecto desde el Modelo "ABS_Listado".
                bool _bol_VisibilidadColumna = true;
                //Por defecto sera todas mostradas pero se controla posteriormente con los parámetros obtenidos del modelo.
                if (!_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.NoOcultable)
                {
                    if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                    {
                        _bol_VisibilidadColumna = false;
                    }
                    else if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNASAMOSTRAR != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNASAMOSTRAR.Contains(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                        {
                            if (!_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.NoOcultable)
                            {
                                _bol_VisibilidadColumna = false;
                            }
                        }
                    }
                    else if (!_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                    {
                        _bol_VisibilidadColumna = false;
                    }
                }
                _obj_DataGridViewColumn.Visible = _bol_VisibilidadColumna;
                if (_bol_VisibilidadColumna)
                {
                    // The names of visible columns are appended to the controller's list for this
                    // listing.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELDIA.Add(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }

                //Formato de columna
                if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    // "d" is the short date pattern of the current culture.
                    _obj_DataGridViewColumn.DefaultCellStyle.Format = "d";
                }
                //Ancho de columna
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ANCHO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ANCHO.Count > 0 && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ANCHO.ContainsKey(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    // A saved width for this column takes priority. Otherwise the model's Ancho is
                    // used only when it is above zero, and the grid's default width is left in
                    // place otherwise.
                    _obj_DataGridViewColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ANCHO[_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        _obj_DataGridViewColumn.Width = _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }

                //Solo lectura
                _obj_DataGridViewColumn.ReadOnly = true;

                //Alineación
                if (_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal) || _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) || _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Moneda) || _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                {
                    // Decimal, integer, currency and long columns are right-aligned; all other
                    // types are left-aligned.
                    _obj_DataGridViewColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    _obj_DataGridViewColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                }

                //Metemos la columna
                this.ex_dgv_P_Diario_Cabeceras_DelDia.Columns.Add(_obj_DataGridViewColumn);

                //Si no está oculta se añade al combo de orden
                if (!_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    // The sort combo lists every column not marked Oculto, including those hidden
                    // by the saved configuration or by the default setting.
                    ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna, _mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar, null));
                }
            }
            //Mostramos las columnas en el orden deseado, de la configuración de pantalla.
            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ORDEN != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Display indexes are applied only after all columns exist. Saved names that match
                // no column are skipped.
                foreach (KeyValuePair<string, int> _obj_Pair in this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (this.ex_dgv_P_Diario_Cabeceras_DelDia.Columns.Contains(_obj_Pair.Key))
                        this.ex_dgv_P_Diario_Cabeceras_DelDia.Columns[_obj_Pair.Key].DisplayIndex = _obj_Pair.Value;
                }
            }
        }
        private void ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado_Click(object sender, EventArgs e)
        {
            // A Tag of "1" passes 1 to Cambiar_Imagen_Boton_Orden and any other value passes 0,
            // before the day's headers grid is refilled with the search text.
            if (this.ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
            }
            else { Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado); }
            this.g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }
        #endregion
        #endregion
    }
}
