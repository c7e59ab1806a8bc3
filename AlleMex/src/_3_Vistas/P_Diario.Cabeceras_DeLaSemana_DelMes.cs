/*
 * Handles the week and month header grids of the P_Diario journal form. For week headers it covers
 * delete, refresh, selection and marking. For month headers it covers column building and sorting.
 * Week-grid actions read the header key from the row's first cell and pass it to
 * g_obj_Controladora, which does the database loading, deletion and marking after the guards here
 * check permission, accounting-close and lock state. The month grid's columns come from the
 * controller's column list combined with saved screen configuration for visibility, width and
 * order, and the same loop fills the sort combo. Sort changes from the button, combo or column
 * header end in Rellenar_DataGrid_Cabeceras_DelMes with the entry-number search text;
 * g_bol_Modificando_Orden_Cabeceras_DelMes stops the combo handler from refilling while a header
 * click sets the combo.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        /// <summary>
        /// Deletes the selected week header only after four guards pass in order: permission, no
        /// accounting close, the Volcado entry type not chosen, and a selected row.
        /// </summary>
        private void Borrar_Cabecera_DeLaSemana()
        {
            // The option code and the 4 and true arguments are passed through unchanged; this
            // method shows no message of its own when the check fails.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    // Entries shown under the Volcado type cannot be changed, so deletion stops
                    // here with a message.
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    }
                    else
                    {
                        if (ex_dgv_P_Diario_Cabeceras_DeLaSemana.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectedRows.Count > 0)
                        {
                            // The key comes from cell 0 of the first selected row; an empty or
                            // non-numeric value makes long.Parse throw, and nothing here catches
                            // it.
                            long int_Punteo = long.Parse(ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectedRows[0].Cells[0].Value.ToString());
                            g_obj_Controladora.BorrarDatos_Cabeceras(int_Punteo);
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


        private void ex_btn_P_Diario_Cabeceras_DeLaSemana_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Cabecera_DeLaSemana();
        }
        /// <summary>
        /// Reloads the week header list from the database through the controller, which is also
        /// what the refresh button runs.
        /// </summary>
        private void Actualizar_Cabecera_DeLaSemana()
        {
            g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
        }

        /// <summary>
        /// Two flags shape this handler: g_bol_Modificando_Seleccion_Cabeceras_DeLaSemana ignores
        /// the nested SelectionChanged that ClearSelection below raises, and
        /// g_bol_BloquearSeleccion_Cabeceras_DeLaSemana skips loading for one selection and then
        /// undoes it.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_DeLaSemana_SelectionChanged(object sender, EventArgs e)
        {
            if (g_bol_Modificando_Seleccion_Cabeceras_DeLaSemana == false)
            {
                if (g_obj_Controladora != null)
                {
                    // Selection changes while another header tab is active are ignored, so lines
                    // and header data only follow the week grid when it is visible.
                    if (TabControl_Cabeceras.SelectedTab != null && TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DeLaSemana.Name))
                    {
                        // -1 stands for no selected row and is passed as is to both loaders.
                        long int_PK_CTA_DIARIOCABECERA = -1;

                        if (ex_dgv_P_Diario_Cabeceras_DeLaSemana.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectedRows.Count > 0)
                        {
                            int_PK_CTA_DIARIOCABECERA = Int64.Parse(ex_dgv_P_Diario_Cabeceras_DeLaSemana.SelectedRows[0].Cells[0].Value.ToString());
                        }

                        if (g_bol_BloquearSeleccion_Cabeceras_DeLaSemana == false)
                        {
                            g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(int_PK_CTA_DIARIOCABECERA);
                            g_obj_Controladora.Cargar_Datos_Cabecera_Seleccionada(int_PK_CTA_DIARIOCABECERA);
                        }
                        // The earlier branch never changes the block flag, so only one of these
                        // two branches runs. Example: block flag true, user selects key 57, so
                        // nothing loads, the selection is cleared and the flag returns to false.
                        if (g_bol_BloquearSeleccion_Cabeceras_DeLaSemana == true)
                        {
                            if (int_PK_CTA_DIARIOCABECERA > -1)
                            {
                                g_bol_Modificando_Seleccion_Cabeceras_DeLaSemana = true;
                                // ClearSelection raises SelectionChanged again; the reentry flag
                                // set just before makes that nested call return at once.
                                ex_dgv_P_Diario_Cabeceras_DeLaSemana.ClearSelection();
                                g_bol_BloquearSeleccion_Cabeceras_DeLaSemana = false;
                                g_bol_Modificando_Seleccion_Cabeceras_DeLaSemana = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click in the Punteado_Texto column toggles the mark on that header unless the
        /// controller reports a full lock or an accounting close.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_DeLaSemana_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ex_dgv_P_Diario_Cabeceras_DeLaSemana.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                {
                    if (!g_obj_Controladora.g_bol_Bloqueado_Completo)
                    {
                        if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                        {
                            // A click on the column header gives RowIndex -1, so the indexer
                            // throws; the catch below logs it and nothing else happens.
                            long Id = long.Parse(ex_dgv_P_Diario_Cabeceras_DeLaSemana[0, e.RowIndex].Value.ToString());
                            g_obj_Controladora.Punteo_Cabecera(Id);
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
                // Any failure is only logged, with no message shown to the user.
                Control_Errores.Errores_Log("", ex, "P_Diario/ex_dgv_P_Diario_Cabeceras_DeLaSemana_CellClick");
            }
        }



        /// <summary>
        /// Builds the month grid columns manually (AutoGenerateColumns off) from the controller's
        /// field list. A field is hidden when it is Oculto, or when a non-empty saved column list
        /// omits it, or, with no saved list, when it is not Mostrado_PorDefecto; NoOcultable fields
        /// stay visible whatever the other settings.
        /// </summary>
        private void CrearColumnas_Listado_Cabeceras_DelMes()
        {
            ex_dgv_P_Diario_Cabeceras_DelMes.AutoGenerateColumns = false;

            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> camposCabecera = g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo campo in camposCabecera)
            {
                // Declared dynamic so the button and text column types share the property
                // assignments below.
                dynamic Columna = null;
                if (campo.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOTON))
                {
                    Columna = new DataGridViewButtonColumn();
                }
                else
                {
                    Columna = new DataGridViewTextBoxColumn();
                }

                // Name uses the same internal description as the data property; saved width and
                // order keys and the header-click combo lookup all match against it.
                Columna.DataPropertyName = campo.Descripcion_Interna;
                Columna.Name = campo.Descripcion_Interna;
                Columna.HeaderText = campo.Descripcion_AMostrar;

                bool Visible = true;
                if (!campo.NoOcultable)
                {
                    if (campo.Oculto)
                    {
                        Visible = false;
                    }
                    else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNASAMOSTRAR.Contains(campo.Descripcion_Interna))
                        {
                            if (!campo.NoOcultable)
                            {
                                Visible = false;
                            }
                        }
                    }
                    else if (!campo.Mostrado_PorDefecto)
                    {
                        Visible = false;
                    }
                }
                Columna.Visible = Visible;

                if (Visible)
                {
                    // Names of visible columns are collected in the controller list so it knows
                    // which columns are shown.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DELMES.Add(campo.Descripcion_Interna);
                }

                if (campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // "d" is the short date pattern of the current culture, so the time part is
                    // not displayed.
                    Columna.DefaultCellStyle.Format = "d";
                }

                // A saved width for this column wins; otherwise campo.Ancho applies only when
                // above 0, leaving the grid default width for 0 or less.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ANCHO.ContainsKey(campo.Descripcion_Interna))
                {
                    Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ANCHO[campo.Descripcion_Interna];
                }
                else
                {
                    if (campo.Ancho > 0)
                    {
                        Columna.Width = campo.Ancho;
                    }
                }

                Columna.ReadOnly = true;

                // Numeric types are right-aligned so digits line up; every other type is
                // left-aligned.
                if (campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DOUBLE) || campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || campo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO))
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_Diario_Cabeceras_DelMes.Columns.Add(Columna);

                // The sort combo gets every field not marked Oculto, including ones hidden by
                // saved configuration or defaults.
                if (!campo.Oculto)
                {
                    ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(campo.Descripcion_Interna, campo.Descripcion_AMostrar));
                }
            }

            // Saved display order is applied after every column exists. A saved key that no longer
            // matches a column name is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> COLUMNAS_ORDEN in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_Diario_Cabeceras_DelMes.Columns.Contains(COLUMNAS_ORDEN.Key))
                        ex_dgv_P_Diario_Cabeceras_DelMes.Columns[COLUMNAS_ORDEN.Key].DisplayIndex = COLUMNAS_ORDEN.Value;
                }
            }
        }


        /// <summary>
        /// The button's Tag string "1" selects argument 1 for the image change, any other Tag gives
        /// 0; the grid is then refilled using the current search text.
        /// </summary>
        private void ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
            }

            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }
        private void ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the header click sets the combo, so the grid is filled once by that
            // handler instead of twice.
            if (g_bol_Modificando_Orden_Cabeceras_DelMes == false)
            {
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }
        private void ex_dgv_P_Diario_Cabeceras_DelMes_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Set before touching the combo so the SelectedIndexChanged handler does not
                // refill the grid mid-change.
                g_bol_Modificando_Orden_Cabeceras_DelMes = true;
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    string Identificador_Anterior = "";
                    if (ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem != null)
                    {
                        Identificador_Anterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem).Identificador;
                    }
                    // Selects the combo item whose identifier equals the clicked column's name. A
                    // column with no item, such as an Oculto one, gives null, and the cast on the
                    // next line then throws into the catch, so no refill happens.
                    ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_Diario_Cabeceras_DelMes.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    // Clicking the column already used for sorting flips the direction image based
                    // on the grid's current SortOrder; a different column keeps the current
                    // direction.
                    if (Identificador_Anterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_Diario_Cabeceras_DelMes.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                        }
                    }
                    g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }
                // Reset on both the normal and exception paths so later combo changes refill the
                // grid again; a non-left click only sets and resets the flag.
                g_bol_Modificando_Orden_Cabeceras_DelMes = false;
            }
            catch (Exception)
            {
                g_bol_Modificando_Orden_Cabeceras_DelMes = false;
            }
        }
    }
}
