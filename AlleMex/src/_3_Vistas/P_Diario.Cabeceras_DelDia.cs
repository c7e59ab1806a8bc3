// Funciones.Cambiar_Imagen_Boton_Orden takes the image as an int (1 descending, 0 ascending, as in CalraVo): G_ENUM_POSICIONIMG_ORDEN exists nowhere.
using Selsaro_Aplicacion.General;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Imagenes;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region PESTAÑA REGISTROS CONTABILIZADOS EN EL DIA

            #region ORDENACIÓN, FILTROS Y SELECCIÓN DEL CONTROLGRID

            /// <summary>
            /// Refills the day's headers grid with the entry-number search text whenever the sort
            /// combo changes, unless the change comes from a column header click. The header click
            /// sets the combo's SelectedItem in code, which also raises this event, so the flag
            /// stops that pass from refilling the grid a second time.
            /// </summary>
            private void ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (!g_bol_Modificando_Orden_Cabeceras_DelDia)
                {
                    g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }
            }

            private void ex_dgv_P_Diario_Cabeceras_DelDia_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                try
                {
                    // Raised before the combo is touched, so the SelectedIndexChanged handler
                    // skips its refill; the grid is then refilled once, further down.
                    g_bol_Modificando_Orden_Cabeceras_DelDia = true;

                    // Only left clicks change the order; any other button just clears the flag
                    // again.
                    if (e.Button == MouseButtons.Left)
                    {
                        // Remembers the current sort column's identifier, or an empty string when
                        // the combo has nothing selected, so a repeat click on the same column can
                        // be detected.
                        String _str_NomColumnaOrden = "";

                        if (ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem != null)
                        {
                            _str_NomColumnaOrden = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem).Identificador;
                        }

                        // Selects the combo item whose Identificador equals the clicked column's
                        // Name. If no item matches, FirstOrDefault yields null, the cast and
                        // Identificador read in the next comparison throw, and the catch only
                        // resets the flag, so the grid is not refilled.
                        ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_Diario_Cabeceras_DelDia.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                        // Same column clicked twice flips the order button's image. A click on a
                        // different column keeps the image as it is. Example: previous "A",
                        // clicked "A", grid sorted ascending, so image 1 is set.
                        if (_str_NomColumnaOrden.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem).Identificador))
                        {
                            if (ex_dgv_P_Diario_Cabeceras_DelDia.SortOrder == SortOrder.Ascending)
                            {
                                Funciones.Cambiar_Imagen_Boton_Orden(1 /* descending image */, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                            }
                            else
                            {
                                Funciones.Cambiar_Imagen_Boton_Orden(0 /* ascending image */, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                            }
                        }

                        // Refilled once here, with the combo already pointing at the clicked
                        // column.
                        g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                    }

                    // Reset on both the normal and the exception path, so later combo changes
                    // refill the grid again.
                    g_bol_Modificando_Orden_Cabeceras_DelDia = false;
                }
                catch
                {
                    // Exceptions are swallowed here without being logged, unlike in the cell click
                    // handler.
                    g_bol_Modificando_Orden_Cabeceras_DelDia = false;
                }
            }

            private void ex_btn_P_Diario_Cabeceras_DelDia_Filtros_Click(object sender, EventArgs e)
            {
                MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DelDia(ex_btn_P_Diario_Cabeceras_DelDia_Filtros.Location.X, 0);
            }

            private void MostrarOcultar_Columnas_Y_Fitros_Cabeceras_DelDia(int _int_PosicionX, int _int_PosicionY)
            {
                // The dialog receives the controller's listing object, the grid's columns and the
                // current filter dictionary.
                PE_Listados_Filtros PE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA, ex_dgv_P_Diario_Cabeceras_DelDia.Columns, g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELDIA);
                // Modal, so the code below runs only after the dialog is closed.
                PE_Listados_Filtros.ShowDialog();

                // On cancel, columns, filters, button image and grid rows stay as they were.
                if (PE_Listados_Filtros.g_bol_BotonAceptar)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELDIA = PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                    //Columnas
                    //Mostramos solo las columnas a mostrar
                    foreach (DataGridViewColumn _obj_Columna in ex_dgv_P_Diario_Cabeceras_DelDia.Columns)
                    {
                        // Visibility follows membership of the column Name in the chosen list; a
                        // name that is not in the list is hidden, so an empty list hides every
                        // column.
                        if (g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELDIA.Contains(_obj_Columna.Name))
                        {
                            _obj_Columna.Visible = true;
                        }
                        else
                        {
                            _obj_Columna.Visible = false;
                        }
                    }

                    // ToDictionary stores a new dictionary holding the dialog's entries, not the
                    // dialog's own dictionary object.
                    g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELDIA = PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                    // The button image shows whether any filter remains; the chosen image takes
                    // effect only when Asignar_Imagen runs.
                    if (g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELDIA != null && g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DELDIA.Count > 0)
                    {
                        ex_btn_P_Diario_Cabeceras_DelDia_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.SELSARO_BUTTON_FILTROS_CON_DATOS;
                    }
                    else
                    {
                        ex_btn_P_Diario_Cabeceras_DelDia_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.SELSARO_BUTTON_FILTROS_SIN_DATOS;
                    }

                    Imagenes.Asignar_Imagen(ex_btn_P_Diario_Cabeceras_DelDia_Filtros);

                    // Refilled last, so the new columns and filters are already stored in the
                    // controller.
                    g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }
            }

            #endregion ORDENACIÓN, FILTROS Y SELECCIÓN DEL CONTROLGRID

            #region BOTÓN ADD PARA CÓDIGOS

            private void ex_btn_P_Diario_Cabeceras_DelDia_Add_Click(object sender, EventArgs e)
            {
                Add_Cabecera_DelDia();
            }

            /// <summary>
            /// The controller's add runs only if the ADD permission check for the diary header
            /// option passes.
            /// </summary>
            private void Add_Cabecera_DelDia()
            {
                //Comprobación de Permisos
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, (Int32)PERMISOS.ADD, true))
                {
                    g_obj_Controladora.Cabeceras_Add();
                }
            }

            #endregion BOTÓN ADD PARA CÓDIGOS

            #region BOTÓN BORRAR PARA CÓDIGOS

            private void ex_btn_P_Diario_Cabeceras_DelDia_Delete_Click(object sender, EventArgs e)
            {
                Borrar_Cabecera_DelDia();
            }

            /// <summary>
            /// Checks run in this order: DELETE permission, then closing of the fiscal year, then
            /// the Volcado entry type, then the grid selection. Each failing check after the
            /// permission shows its own message.
            /// </summary>
            private void Borrar_Cabecera_DelDia()
            {
                //Comprobación de Permisos
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, (Int32)PERMISOS.DELETE, true))
                {
                    //Comprobamos si el asiento pertenece al Cierre Contable de algún Ejercicio
                    if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                    {
                        // When the Volcado type is checked, a message is shown and nothing is
                        // deleted.
                        if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                        }
                        else
                        {
                            //Comprobamos si se ha seleccionado algún registro
                            if (ex_dgv_P_Diario_Cabeceras_DelDia.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DelDia.SelectedRows.Count > 0)
                            {
                                // Only the first selected row is deleted, keyed by its first cell
                                // parsed as long. This method has no catch, so a value that does
                                // not parse will throw.
                                g_obj_Controladora.BorrarDatos_Cabeceras(long.Parse(ex_dgv_P_Diario_Cabeceras_DelDia.SelectedRows[0].Cells[0].Value.ToString()));
                            }
                            else
                            {
                                //Mostramos el mensaje que no hay registros seleccionados
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                            }
                        }
                    }
                    else
                    {
                        //Mostramos el mensaje indicando que el Asiento no se puede editar porque ya tiene cierre conatble
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                    }
                }
            }

            #endregion BOTÓN BORRAR PARA CÓDIGOS

            #region BOTÓN Actualizar

            private void ex_btn_P_Diario_Cabeceras_DelDia_Actualizar_Click(object sender, EventArgs e)
            {
                Actualizar_Cabecera_DelDia();
            }

            /// <summary>
            /// Reloads the headers from the database through the controller; nothing else in the
            /// form is reset here.
            /// </summary>
            private void Actualizar_Cabecera_DelDia()
            {
                //Cargamos las Control Cabecera_DelDias
                g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
            }

            #endregion BOTÓN Actualizar

            #region SELECCIÓN DEL DATAGRID

            private void ex_dgv_P_Diario_Cabeceras_DelDia_SelectionChanged(object sender, EventArgs e)
            {
                // Set while this handler clears the selection itself, so the SelectionChanged
                // raised by ClearSelection returns at once.
                if (!g_bol_Modificando_Seleccion_Cabeceras_DelDia)
                {
                    if (g_obj_Controladora != null)
                    {
                        // Runs only while the day tab is shown.
                        if (TabControl_Cabeceras.SelectedTab != null && TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DelDia.Name))
                        {
                            // -1 stands for no selection and is passed as is to both load calls.
                            long _lon_IdSeleccion_DG_Anterior = -1;

                            if (ex_dgv_P_Diario_Cabeceras_DelDia.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DelDia.SelectedRows.Count > 0)
                            {
                                _lon_IdSeleccion_DG_Anterior = long.Parse(ex_dgv_P_Diario_Cabeceras_DelDia.SelectedRows[0].Cells[0].Value.ToString());
                            }

                            // Lines are loaded before the header data, for the same id.
                            if (!g_bol_BloquearSeleccion_Cabeceras_DelDia)
                            {
                                g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(_lon_IdSeleccion_DG_Anterior);

                                //Cargamos los datos de la Cabecera
                                g_obj_Controladora.Cargar_Datos_Cabecera_Seleccionada(_lon_IdSeleccion_DG_Anterior);
                            }

                            // A set block flag lets one selection through without loading.
                            // Example: flag set, user picks id 15: both loads are skipped, the
                            // selection is cleared and the flag is reset, so the next pick loads
                            // normally. With no row selected (-1), the flag stays set.
                            if (g_bol_BloquearSeleccion_Cabeceras_DelDia && _lon_IdSeleccion_DG_Anterior > -1)
                            {
                                g_bol_Modificando_Seleccion_Cabeceras_DelDia = true;
                                ex_dgv_P_Diario_Cabeceras_DelDia.ClearSelection();
                                g_bol_BloquearSeleccion_Cabeceras_DelDia = false;
                                g_bol_Modificando_Seleccion_Cabeceras_DelDia = false;
                            }
                        }
                    }
                }
            }

            #endregion SELECCIÓN DEL DATAGRID
        #endregion PESTAÑA REGISTROS CONTABILIZADOS EN EL DIA

        #region METODOS DE PUNTEO DE CABECERAS Y LINEAS

            private void ex_dgv_P_Diario_Cabeceras_DelDia_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    // Only cells in the column named "Punteado_Texto" toggle the check mark;
                    // clicks in other columns do nothing.
                    if (ex_dgv_P_Diario_Cabeceras_DelDia.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                    {
                        // When the controller is fully locked, the click is ignored without any
                        // message.
                        if (!g_obj_Controladora.g_bol_Bloqueado_Completo)
                        {
                            //Comprobamos si el asiento pertenece al Cierre Contable de algún Ejercicio
                            if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                            {
                                // The id comes from column 0 of the clicked row, not from the
                                // selected row. A header click has RowIndex -1, so the indexer
                                // throws and the catch logs it.
                                g_obj_Controladora.Punteo_Cabecera(long.Parse(ex_dgv_P_Diario_Cabeceras_DelDia[0, e.RowIndex].Value.ToString()));
                            }
                            else
                            {
                                //Mostramos el mensaje indicando que el Asiento no se puede editar porque ya tiene cierre conatble
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                            }
                        }
                    }
                }
                catch (Exception _excepcion)
                {
                    // Logged under this handler's location text; the user sees no message.
                    Control_Errores.Errores_Log("", _excepcion, "P_Diario/ex_dgv_P_Diario_Cabeceras_DelDia_CellClick");
                }
            }

        #endregion METODOS DE PUNTEO DE CABECERAS Y LINEAS
    }
}
