// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using Selsaro_Aplicacion.General;
using AlleMex._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using System.Data.SqlClient;
using Selsaro_Controles;
using static Selsaro_Aplicacion.General.Imagenes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Clase P_Diario.
    /// <para>Estructura de la pagina CTA_DiarioFormulario de forma general.</para>
    /// </summary>
    public partial class P_Diario : P_Base_Mantenimientos
    {
        // METHODS

        #region METODOS LISTADO LP
        #region ----- DGV CABECERAS DESCUADRE -----
        /// <summary>
        /// Direccion: Evento Listado: CLick del boton ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado_Click(object sender, EventArgs e)
        {
            // Cambio el estado del orden en el boton para poder mostrar la flecha ASC o DESC.
            if (ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag.ToString().Equals("1"))
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
            else
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);

            // Rellenar el DataGridView Principal del Listado de Cabeceras Descuadre.
            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }

        /// <summary>
        /// Direccion: Evento Listado: SelectedIndexChanged del combobox ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is skipped while the order flag is set, so that changing the sort combobox from
            // code does not trigger an extra refill.
            if (!g_bol_Modificando_Orden_Cabeceras_Descuadre)
                // Rellenar el DataGridView Principal del Listado de Cabeceras Descuadre.
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }

        /// <summary>
        /// Direccion: Evento Listado: ColumnHeaderMouseClick del ex_dgv_P_Diario_Cabeceras_Descuadre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_Diario_Cabeceras_Descuadre_ColumnHeaderMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The flag stays true for the whole block and is reset on both the normal path and
                // the catch path. A failure here therefore never leaves it stuck at true.
                g_bol_Modificando_Orden_Cabeceras_Descuadre = true;

                // Only a left click changes the sort column. Other buttons just set and clear the
                // flag.
                if (e.Button == MouseButtons.Left)
                {
                    // Obtener el combobox seleccionado.
                    string INTERNO_Combobox_anterior = "";
                    // With nothing selected, the previous id stays as "". The comparison below
                    // then counts as a change of column, and the order image is left alone.
                    if (ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem != null)
                        INTERNO_Combobox_anterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem).Identificador;

                    // Cambiar el item del combobox.
                    ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_Diario_Cabeceras_Descuadre.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    // Comprobar que si el combobox anterior y el nuevo seleccionado son los mismos no cambio el orden del control. Y comprobar el orden de la columna.
                    if (INTERNO_Combobox_anterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem).Identificador))
                    {
                        // Cambiar la Imagen del boton de orden.
                        if (ex_dgv_P_Diario_Cabeceras_Descuadre.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                        else
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                    }

                    // Rellenar el DataGridView Principal del Listado de Cabeceras Descuadre.
                    g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }

                g_bol_Modificando_Orden_Cabeceras_Descuadre = false;
            }
            catch
            {
                // Any error is swallowed without logging. Only the flag is restored, so the next
                // header click still works.
                g_bol_Modificando_Orden_Cabeceras_Descuadre = false;
            }
        }

        /// <summary>
        /// Direccion: Evento Listado: Click del boton ex_btn_P_Diario_Cabeceras_Descuadre_Filtros_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabeceras_Descuadre_Filtros_Click(object sender, EventArgs e)
        {
            // The filter popup is placed at the button's X position with Y fixed at 0.
            MostrarOcultar_Columnas_Y_Fitros_Cabeceras_Descuadre(ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Location.X, 0);
        }

        /// <summary>
        /// Direccion: Evento Listado: Metodo para Mostrar los Filtros para el ListadoPrincipal (Cabeceras).
        /// </summary>
        /// <param name="_int_PosicionX"></param>
        /// <param name="_int_PosicionY"></param>
        private void MostrarOcultar_Columnas_Y_Fitros_Cabeceras_Descuadre(int _int_PosicionX, int _int_PosicionY)
        {
            // Crear el formulario de los Filtros y revisar qure campos contiene para que se in añadiendo al formulario. Como el formulario es PopUp al terminar de ejecutarse comprobar
            // la respuesta del usuario para poder realizar el filtrado de las columnnas del Datagridview.
            PE_Listados_Filtros frm_Listado_FiltroColumnasVisual = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE, this.ex_dgv_P_Diario_Cabeceras_Descuadre.Columns, g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DESCUADRE);
            // The filter form receives the current filters, so it opens already showing what is
            // applied.
            frm_Listado_FiltroColumnasVisual.ShowDialog();
            // The dialog is modal, so nothing is applied until it closes. Cancelling keeps the
            // previous columns and filters and does not refill.
            if (frm_Listado_FiltroColumnasVisual.g_bol_BotonAceptar == true)
            {
                // Pasar a la CTA de los Filtros necesarios para Listados las columnas a mostrar.
                g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DESCUADRE = frm_Listado_FiltroColumnasVisual.g_lst_ColumnasAMostrar;
                // Every column whose name is missing from the chosen list is hidden, including
                // columns the dialog never listed.
                foreach (DataGridViewColumn column_temp in this.ex_dgv_P_Diario_Cabeceras_Descuadre.Columns)
                {
                    // The match is on the column Name, so names in the list must equal the grid
                    // column names exactly.
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS_DESCUADRE.Contains(column_temp.Name))
                        column_temp.Visible = true;
                    else
                        column_temp.Visible = false;
                }

                // Pasar a la CTA de los Filtros necesarios para Listados los filtros aplicados.
                g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DESCUADRE = frm_Listado_FiltroColumnasVisual.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // Si se han aplicado filtros consideramos que esta filtrado el mantenimiento, en caso contrario no.
                if (g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DESCUADRE != null && g_obj_Controladora.g_dct_ListadoFiltros_CABECERAS_DESCUADRE.Count > 0)
                    ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Boton_Filtros_Enable;
                else
                    ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Boton_Filtros_Disable;

                // Asigno la imagen.
                Imagenes.Asignar_Imagen(ex_btn_P_Diario_Cabeceras_Descuadre_Filtros);

                // Rellenar el DataGridView Principal del Listado de Cabeceras Descuadre.
                g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }
        #endregion
        #endregion
        #region METODOS MANTENIMIENTO MP
        #region ----- TAB CONTROLS CABECERAS DESCUADRE -----
        /// <summary>
        /// Direccion: Evento Manteniminto: Clcik del boton ex_btn_P_Diario_Cabeceras_Descuadre_Add_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabeceras_Descuadre_Add_Click(object sender, EventArgs e)
        {
            // The permission check (level 1, the same level used for new entries when saving) is
            // done inside Add_Cabecera_Descuadre.
            Add_Cabecera_Descuadre();
        }
        /// <summary>
        /// Direccion: Metodo para añadir una Cabecera del Descuadre.
        /// </summary>
        private void Add_Cabecera_Descuadre()
        {
            // Comprobar permisos.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 1, true))
                // Crear nueva Cabeces del Diario.
                g_obj_Controladora.Cabeceras_Add();
        }

        /// <summary>
        /// Direccion: Evento Manteniminto: Clcik del boton ex_btn_P_Diario_Cabeceras_Descuadre_Delete_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabeceras_Descuadre_Delete_Click(object sender, EventArgs e)
        {
            // The checks run in this order: permission level 4, then closed fiscal year, then
            // imported entry, then row selected. The first check that fails stops the delete.
            Borrar_Cabecera_Descuadre();
        }
        /// <summary>
        /// Direccion: Metodo para borrar una Cabecera del Descuadre.
        /// </summary>
        private void Borrar_Cabecera_Descuadre()
        {
            // Comprobar permisos.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_DIARIOCABECERA, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                // Comprobar que el Asiento no tiene Cierre Contable.
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    // Si el Tipo de Asiento es Volcado no se puede modificar.
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    else
                    {
                        // Comprobar que existen registros en el DataGridView y que existe una fila seleccionada.
                        if (ex_dgv_P_Diario_Cabeceras_Descuadre.Rows.Count > 0 && ex_dgv_P_Diario_Cabeceras_Descuadre.SelectedRows.Count > 0)
                            // Borrar la cabecera seleccionada.
                            g_obj_Controladora.BorrarDatos_Cabeceras(long.Parse(ex_dgv_P_Diario_Cabeceras_Descuadre.SelectedRows[0].Cells[0].Value.ToString()));
                        else
                            // Mostrar aviso del mensaje.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
                else
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
        }

        /// <summary>
        /// Direccion: Evento Manteniminto: Clcik del boton ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar_Click(object sender, EventArgs e)
        {
            // This reloads from the database without checking permissions or the closed year,
            // because it does not change any data.
            Actualizar_Cabecera_Descuadre();
        }
        /// <summary>
        /// Direccion: Metodo para actualizar una Cabecera del Descuadre.
        /// </summary>
        private void Actualizar_Cabecera_Descuadre()
        {
            // Recargar el Listado de Cabeceras desde la Base de Datos.
            g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
        }

        /// <summary>
        /// Direccion: Evento Mantenimiento: SelectionChanged del ex_dgv_P_Diario_Cabeceras_Descuadre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_Diario_Cabeceras_Descuadre_SelectionChanged(object sender, EventArgs e)
        {
            // This is true only while this handler clears the selection itself. It stops the
            // nested SelectionChanged from loading data or touching the lock flags.
            if (!g_bol_Modificando_Seleccion_Cabeceras_Descuadre)
            {
                // Comprobar que la CTA ya se ha cargado.
                if (g_obj_Controladora != null)
                {
                    // Comprobar que se este visualizando la pagina actual en el caso de que se señe una fila.
                    if (TabControl_Cabeceras.SelectedTab != null && TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_Descuadre.Name))
                    {
                        // -1 means no row is selected. In that case the lines and header are still
                        // loaded with -1, and the lock-release block below is skipped.
                        long in_Cabecera_Id = -1;
                        // Comprobar que existen registros en el DataGridView y que existe una fila seleccionada.
                        if (this.ex_dgv_P_Diario_Cabeceras_Descuadre.Rows.Count > 0 && this.ex_dgv_P_Diario_Cabeceras_Descuadre.SelectedRows.Count > 0)
                            in_Cabecera_Id = long.Parse(this.ex_dgv_P_Diario_Cabeceras_Descuadre.SelectedRows[0].Cells[0].Value.ToString());

                        // Comprobar si el modo de seleccion esta bloqueado el codigo principal y comprobamos que la seleccion se pueda cambiar.
                        if (!g_bol_BloquearSeleccion_Cabeceras_Descuadre)
                        {
                            // Cargar la linea de la cabecera del Listado Principal (Cabeceras).
                            g_obj_Controladora.Cargar_Listado_Desde_BD_Lineas(in_Cabecera_Id);
                            // Cargar la cabecera selecionada de los listados.
                            g_obj_Controladora.Cargar_Datos_Cabecera_Seleccionada(in_Cabecera_Id);
                        }
                        // Si la seleccion esta bloqueada se limpia la seleccion del datagridview y se desbloquea.
                        if (g_bol_BloquearSeleccion_Cabeceras_Descuadre && in_Cabecera_Id > -1)
                        {
                            // The flag is raised before ClearSelection because clearing fires
                            // SelectionChanged again. The check at the top of this handler then
                            // skips that nested call, so it neither reloads the entry nor comes
                            // back into this block.
                            g_bol_Modificando_Seleccion_Cabeceras_Descuadre = true;
                            this.ex_dgv_P_Diario_Cabeceras_Descuadre.ClearSelection();
                            // The lock applies to one selection change only. It is released here
                            // after the grid is cleared, so the next user selection loads
                            // normally. It stays set when no row was selected (id -1).
                            g_bol_BloquearSeleccion_Cabeceras_Descuadre = false;
                            g_bol_Modificando_Seleccion_Cabeceras_Descuadre = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Direccion: Evento Mantenimiento: Click del ex_dgv_P_Diario_Cabeceras_Descuadre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_Diario_Cabeceras_Descuadre_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A failed id parse or a bad column index (for example a header click, where RowIndex
            // is -1) is logged and ignored, so no exception escapes.
            try
            {
                // Comprobar en que columna se ha pulsado.
                if (ex_dgv_P_Diario_Cabeceras_Descuadre.Columns[e.ColumnIndex].Name == "Punteado_Texto")
                {
                    // Si no esta bloqueado el modo de edicion realizar el punteo.
                    if (!g_obj_Controladora.g_bol_Bloqueado_Completo)
                    {
                        // Comprobar que el Asiento no tiene Cierre Contable.
                        if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                            // Punteo de la cabecera.
                            g_obj_Controladora.Punteo_Cabecera(Int64.Parse(ex_dgv_P_Diario_Cabeceras_Descuadre[0, e.RowIndex].Value.ToString()));
                        else
                            // Mostrar aviso del mensaje.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                    }
                }
            }
            catch (Exception Error)
            {
                // ------------------------------------------------------------------------------
                // Codigo para el control de errores manejados.
                Control_Errores.Errores_Log("", Error, "P_Diario/ex_dgv_P_Diario_Cabeceras_Descuadre_CellClick");
                // ------------------------------------------------------------------------------
            }
        }
        #endregion
        #region ----- BOTON GRABAR CABECERAS -----
        /// <summary>
        /// Direccion: Evento Mantenimiento: Click del boton ex_btn_P_Diario_Cabecera_Grabar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabecera_Grabar_Click(object sender, EventArgs e)
        {
            // The permission, closed-year and imported-entry checks all happen inside
            // Grabar_Cabecera, so the button itself checks nothing.
            Grabar_Cabecera();
        }
        /// <summary>
        /// Direccion: Metodo para grabar una Cabecera.
        /// </summary>
        private void Grabar_Cabecera()
        {
            // Comprobar permisos. Si la ventana es Nuevo se comprueba el permiso de nuevo y en caso contrario el permiso de modificar.
            if ((P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true))
                || (P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                // Comprobar que el Asiento no tiene Cierre Contable.
                if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                {
                    // Si el Tipo de Asiento es Volcado no se puede modificar.
                    if (ex_rdb_P_Diario_TiposAsientos_Volcado.Checked)
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOSEPUEDEMODIFICARASIENTOVOLCADO());
                    else
                        g_obj_Controladora.GrabarDatos_Cabeceras();
                }
                else
                    // Mostrar aviso del mensaje.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
        }
        /// <summary>
        /// Direccion: Evento Mantenimiento: Click del boton ex_btn_P_Diario_Cabecera_Puntear_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_Diario_Cabecera_Puntear_Click(object sender, EventArgs e)
        {
            // If no header is loaded, the model is null and nothing happens, with no message.
            try
            {
                // Comprobar que la Cabecera no este en nulo.
                if (g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                {
                    // Comprobar que el Asiento no tiene Cierre Contable.
                    if (!g_obj_Controladora.g_bol_Asiento_ConCierreContable)
                        // Punteo de la cabecera.
                        g_obj_Controladora.Punteo_Cabecera(g_obj_Controladora.g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.id);
                    else
                        // Mostrar aviso del mensaje.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
            }
            catch (Exception Error)
            {
                // ------------------------------------------------------------------------------
                // Codigo para el control de errores manejados.
                Control_Errores.Errores_Log("", Error, "P_Diario/ex_dgv_P_Diario_Cabeceras_Descuadre_CellClick");
                // ------------------------------------------------------------------------------
            }
        }
        #endregion
        #endregion
    }
}
