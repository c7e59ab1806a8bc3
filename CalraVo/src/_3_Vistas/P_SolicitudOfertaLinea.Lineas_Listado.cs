/*
 * Builds and drives the lines grid of this screen: it creates the grid columns from the
 * controller's column catalogue, applies any saved screen configuration for visibility, width and
 * display order, and reacts to the sort button, sort combo, header clicks, filter dialog and
 * refresh button. Every interaction ends by asking the controller to refill the grid through
 * Rellenar_DataGrid_Lineas. The field g_bol_Modificando_Orden_Lineas is shared by the header-click
 * handler and the combo handler so that a header click refills the grid once. The controller's
 * g_lst_ColumnasAMostrar_Lineas and g_dct_ListadoFiltros_Lineas hold the visible column names and
 * active filters between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using CalraVo._3_Vistas.Controladoras;
using System.Data.SqlClient;
using System.Data.Entity;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea: P_Base_Mantenimientos
    {
        /// <summary>
        /// Columns are created in catalogue order and then reordered by display index. The sort
        /// combo is filled here too, so header clicks can only match columns added to it.
        /// </summary>
        private void CrearColumnas_Listado_Lineas()
        {
            // With auto-generation off, binding adds no columns for data properties outside the
            // catalogue, so only the columns created below appear.
            ex_dgv_P_SolicitudOfertaLinea_Lineas.AutoGenerateColumns = false;
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> ls_Colum = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo Col in ls_Colum)
            {
                // Typed as dynamic so the same property assignments below work for either a button
                // or a text column.
                dynamic obj_TipoColumna = null;
                if (Col.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TD_BOTON) || Col.EsBoton)
                {
                    obj_TipoColumna = new DataGridViewButtonColumn();
                }
                else
                {
                    obj_TipoColumna = new DataGridViewTextBoxColumn();
                }
                // Name equals DataPropertyName, so the bound data fills the column and later
                // lookups by name (display order, header clicks, visibility sync) find it.
                obj_TipoColumna.DataPropertyName = Col.Descripcion_Interna;
                obj_TipoColumna.Name = Col.Descripcion_Interna;
                obj_TipoColumna.HeaderText = Col.Descripcion_AMostrar;
                // Visibility precedence: a column forced hidden stays hidden; otherwise a
                // non-empty saved list decides; otherwise the catalogue default decides. Example:
                // a column with Mostrado_PorDefecto true but absent from a saved list of two names
                // ends up hidden.
                Boolean bol_Mostrar = true;
                //se comprueba que este en la lista de mostrados
                if (Col.Oculto == true){
                    //si ya esta forzada ocultada se oculta
                    bol_Mostrar = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    //si existe en la lista de mostrados
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Contains(Col.Descripcion_Interna))
                    {
                        bol_Mostrar = false;
                    }
                }
                else if (!Col.Mostrado_PorDefecto)
                {
                    //si no existe configurado y por defecto no se muestra.
                    bol_Mostrar = false;
                }

                obj_TipoColumna.Visible = bol_Mostrar;

                if (bol_Mostrar)
                {
                    // Collects the names of visible columns on the controller; the filter dialog
                    // later replaces this list as a whole.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Add(Col.Descripcion_Interna);
                }

                // A saved width for this column overrides the catalogue width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(Col.Descripcion_Interna))
                {
                    obj_TipoColumna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO[Col.Descripcion_Interna];
                }
                else
                {
                    // A catalogue width of zero or less leaves the grid's default width.
                    if (Col.Ancho > 0)
                    {
                        obj_TipoColumna.Width = Col.Ancho;
                    }
                }

                // Every column is read-only, button columns included.
                obj_TipoColumna.ReadOnly = true;
                // Integer, decimal and currency columns are right-aligned; every other type is
                // left-aligned.
                if (Col.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TD_INT) ||
                    Col.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TD_DECIMAL) ||
                    Col.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENUM_TD_MONEDA))
                {
                    obj_TipoColumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    obj_TipoColumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns.Add(obj_TipoColumna);
                // Only columns not forced hidden are offered for ordering; columns hidden by
                // configuration still appear in the combo.
                if (!Col.Oculto)
                {
                    ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(Col.Descripcion_Interna, Col.Descripcion_AMostrar));
                }
            }

            //Se recoge el orden de columnas
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, Int32> item in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN)
                {
                    // Runs only after every column has been added, because DisplayIndex is set by
                    // name. A saved key that matches no column Name (Descripcion_Interna) created
                    // above, or a position outside the grid, is skipped.
                    if (ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns.Contains(item.Key) && item.Value >= 0 && item.Value < ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns.Count)
                    {
                        ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns[item.Key].DisplayIndex = item.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The button's Tag holds the current direction: "1" passes 1 to
        /// Cambiar_Imagen_Boton_Orden, any other value passes 0. The grid is then refilled.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
            }
            g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
        }

        /// <summary>
        /// Skipped while a header click is setting the combo's selection itself, so that click
        /// causes one refill instead of two.
        /// </summary>
        private void ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!g_bol_Modificando_Orden_Lineas)
            {
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }

        /// <summary>
        /// A left click selects the combo item whose identifier matches the clicked column's Name.
        /// If that column was already the selected one, the direction image is set from the grid's
        /// SortOrder: 1 when Ascending, 0 otherwise. Clicking a different column keeps the current
        /// direction. Either way the grid is refilled once.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaLinea_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Raised before SelectedItem is changed so the combo's SelectedIndexChanged
                // handler does not refill the grid.
                g_bol_Modificando_Orden_Lineas = true;
                if (e.Button == MouseButtons.Left)
                {
                    string str_Identificador = "";
                    if (ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem != null)
                    {
                        str_Identificador = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem).Identificador;
                    }
                    ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    // When no combo item matches, SelectedItem is null and this access throws,
                    // which lands in the catch without a refill.
                    if (str_Identificador.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_SolicitudOfertaLinea_Lineas.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                        }
                    }
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
                }
                // The flag is cleared on both the normal and the exception path, so later combo
                // changes refill again.
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch
            {
                g_bol_Modificando_Orden_Lineas = false;
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Lineas(ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Location.X, 0);
        }

        /// <summary>
        /// The dialog receives the catalogue, the grid columns and the current filters. Nothing
        /// changes unless it is closed with accept.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros PE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea, ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_Lineas);
            PE_Listados_Filtros.ShowDialog();
            if (PE_Listados_Filtros.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas = PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                // Every column's visibility is set from the accepted list, so columns omitted from
                // it are hidden.
                foreach (DataGridViewColumn item in ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Contains(item.Name))
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
                // The filters are copied into a new dictionary, so the controller does not share
                // the dialog's instance.
                g_obj_Controladora.g_dct_ListadoFiltros_Lineas = PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // With at least one filter the button shows the filtered image, and with none the
                // plain image. Asignar_Imagen then applies the chosen enum value to the button.
                if (g_obj_Controladora.g_dct_ListadoFiltros_Lineas != null && g_obj_Controladora.g_dct_ListadoFiltros_Lineas.Count > 0)
                {
                    ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ENUM_IMG_BOTON_FILTROS_FILTRADO;
                }
                else
                {
                    ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ENUM_IMG_BOTON_FILTROS;
                }
                Imagenes.Asignar_Imagen(ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros);
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Lineas();
        }

        /// <summary>
        /// Guarded against a null controller. This is the only refill that passes true; every other
        /// handler here passes false.
        /// </summary>
        private void Actualizar_Lineas()
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Rellenar_DataGrid_Lineas(true);
            }
        }
    }
}
