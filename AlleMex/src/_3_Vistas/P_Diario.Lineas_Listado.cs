using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;


namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region "Listado"

        #region "Datagrid Maestro"
        /// <summary>
        /// Visibility is decided in this order: Oculto always hides the column. Otherwise a
        /// non-empty saved list decides. With no saved list, Mostrado_PorDefecto decides.
        /// </summary>
        private void CrearColumnas_Listado_Lineas()
        {
            // Only the columns built below are shown. Each one binds to its data through
            // DataPropertyName.
            ex_dgv_P_Diario_Lineas.AutoGenerateColumns = false;

            var lst_ABS_Listado_ColumnasDatos_Modelo = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList();

            foreach (var m in lst_ABS_Listado_ColumnasDatos_Modelo)
            {
                dynamic ocl_Columna = null;

                // Columns of type Clase, and those flagged with EsBoton = 1, become button
                // columns. All others are text columns.
                if (m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Clase) || m.EsBoton /* a bool (the column model's constructor takes it as one) */)
                {
                    //Creación de la columna
                    ocl_Columna = new DataGridViewButtonColumn();                    
                }
                else
                {
                    //Creación de la columna
                    ocl_Columna = new DataGridViewTextBoxColumn();
                }

                //Se le aplican las propiedades
                ocl_Columna.DataPropertyName = m.Descripcion_Interna;
                ocl_Columna.Name = m.Descripcion_Interna;
                ocl_Columna.HeaderText = m.Descripcion_AMostrar;

                bool bol_Visible = true;

                //Si la columna está indicada que se debe ocultar, se oculta
                if (m.Oculto)
                {
                    bol_Visible = false;
                }

                //Con estos dos ifs se modifica el estado mostrado/oculto de cada columna 
                //segun el parámetro que obtemos con el obj_Formularios
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR != null 
                    && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    // When a saved list exists, it wins over Mostrado_PorDefecto. A column left
                    // out of the list stays hidden even if it is shown by default.
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Contains(m.Descripcion_Interna))
                    {
                        bol_Visible = false;
                    }
                }
                else if (!m.Mostrado_PorDefecto)
                {
                    bol_Visible = false;
                }
                ocl_Columna.Visible = bol_Visible;

                // Visible column names are appended in the order the columns are created.
                if (bol_Visible)
                {
                    //Añade la columna a la lista de columnas a mostrar                        
                    g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Add(m.Descripcion_Interna);
                }

                //Con este if+for se modifica el ancho de cada una de las columnas segun el parámetro que obtemos con el obj_Formularios
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO != null
                    && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.Count > 0
                    && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(m.Descripcion_Interna))
                {
                    // A saved width is used only when the settings hold an entry for this column's
                    // name.
                    ocl_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO[m.Descripcion_Interna];
                }
                else
                {
                    // With no saved width and an Ancho of zero or less, the grid's default width
                    // is kept.
                    if (m.Ancho > 0)
                    {
                        ocl_Columna.Width = m.Ancho;
                    }
                }

                // Every column is read-only, so cells are never edited in the grid.
                ocl_Columna.ReadOnly = true;

                //Si la columna es numérica se alinea a la derecha
                if (m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Cantidad) || m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Importe) || m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Porcentaje))
                {
                    ocl_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    //Si no, se alinea a la izquierda
                    ocl_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_Diario_Lineas.Columns.Add(ocl_Columna);

                //Rellenamos el combobox con las columnas que podremos ordenar por código                 
                if (!m.Oculto)
                {
                    // The sort combo lists every column not marked Oculto, including those hidden
                    // by the saved settings.
                    ex_cbo_P_Diario_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(m.Descripcion_Interna, m.Descripcion_AMostrar));
                }
            }

            //Con este if+for se el orden en el que se muestran las columnas segun el parámetro que obtemos con el obj_Formularios
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN != null
                && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Runs only after all columns are added, so a saved position can refer to any
                // column. A key that is not the Name of a column created above is skipped. Setting
                // one DisplayIndex shifts the others, so entries are applied in dictionary order.
                foreach (var obj_KeyValuePair in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_Diario_Lineas.Columns.Contains(obj_KeyValuePair.Key))
                        ex_dgv_P_Diario_Lineas.Columns[obj_KeyValuePair.Key].DisplayIndex = obj_KeyValuePair.Value;
                }
            }
        }

        /// <summary>
        /// The button's Tag holds the current direction as text. "1" passes 1 and any other value
        /// passes 0, then the grid is refilled.
        /// </summary>
        private void ex_btn_P_Diario_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            //Si btn está en modo ascendente, este lo deja en vertical y ordena de forma creciente
            if (ex_btn_P_Diario_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Lineas_OrdenListado);
            }
            else
            {
                //Si no, lo deja horizontal y ordena de forma decreciente
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Lineas_OrdenListado);
            }
            g_obj_Controladora.Rellenar_DataGrid_Lineas();
        }

        /// <summary>
        /// When the flag is set, a header click changed the selection and that handler does the
        /// refill itself. Otherwise the user picked a column directly.
        /// </summary>
        private void ex_cbo_P_Diario_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Si no estoy modificando el orden actualizar el datagrid
            if (!g_bol_Modificando_Orden_Lineas)
            {
                g_obj_Controladora.Rellenar_DataGrid_Lineas();
            }
        }

        /// <summary>
        /// A header click moves the sort combo to the clicked column. The flag keeps that combo
        /// change from refilling the grid, so the grid is refilled once at the end of this handler.
        /// </summary>
        private void ex_dgv_P_Diario_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                g_bol_Modificando_Orden_Lineas = true;

                //Solo dejaremos ordenar por la columna al pulsar el click izquierdo, sino cualquier otro click lo ignoramos
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    //Asignamos un valor vacío a la variable en caso de que no haya ningún datagridview seleccionado
                    string str_Columna = "";

                    // Stays empty when nothing is selected, so the first click on any header never
                    // counts as a repeat click.
                    if (ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem != null)
                    {
                        str_Columna = ((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador;
                    }

                    //Movemos el combobox en base a la columna seleccionada
                    ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem = ex_cbo_P_Diario_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>()
                        .Where(m => m.Identificador.Equals(ex_dgv_P_Diario_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    //Si el combobox de listados estaba seleccionado y se pincha a la misma columna a la que estaba seleccionada...
                    if (str_Columna.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        //Si la ordenacion de la columna es ascendente...
                        if (ex_dgv_P_Diario_Lineas.SortOrder == SortOrder.Ascending)
                        {
                            //Si btn está en modo ascendente, este lo deja en vertical y ordena de forma creciente
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Lineas_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Lineas_OrdenListado);
                        }
                    }

                    //Refrescamos el datagrid
                    g_obj_Controladora.Rellenar_DataGrid_Lineas();
                }

                g_bol_Modificando_Orden_Lineas = false;
            }
            catch
            {
                // Cleared here as well, so a failure in the handler doesn't leave later combo
                // selections unable to refresh the grid.
                g_bol_Modificando_Orden_Lineas = false;
            }
        }

        #endregion

        #region "Filtros Maestro"

        private void ex_btn_P_Diario_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Lineas(ex_btn_P_Diario_Lineas_Filtros.Location.X, 0);
        }

        /// <summary>
        /// Runs only when the dialog is accepted. It replaces the visible column list, reloads the
        /// search filter combo and stores the chosen filters, then refills the grid.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            //Creamos un formulario de filtrado
            var obj_Formularios = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_LINEAS,
                ex_dgv_P_Diario_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_LINEAS);

            //Lo mostramos en modo dialog
            obj_Formularios.ShowDialog();

            //Si se ha aceptado el formulario...
            if (obj_Formularios.g_bol_BotonAceptar)
            {
                ///Cogemos las columnas a mostrar seleccionadas
                g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS = obj_Formularios.g_lst_ColumnasAMostrar;

                //Guardamos la variable del filtro seleccionado, ya que se modificará al volver a cargar los filtros
                INTERNO_ComboBox_Modelo mdl_INTERNO_ComboBox_Modelo_FILTROSELECCIONADO = null;

                //Si había un filtro seleccionado...
                if (ex_cbo_P_Diario_Filtros.SelectedItem != null)
                {
                    //Lo guardo en una variable
                    mdl_INTERNO_ComboBox_Modelo_FILTROSELECCIONADO = (INTERNO_ComboBox_Modelo)ex_cbo_P_Diario_Filtros.SelectedItem;
                }

                //Cargamos el combo de fitros de busqueda
                Cargar_Combo_Filtros_Busqueda();

                //Cogemos la variable que guardamos anteriormente para modificar el combo de filtros correctamente
                if (mdl_INTERNO_ComboBox_Modelo_FILTROSELECCIONADO != null
                    && g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Where(m => m.Equals(mdl_INTERNO_ComboBox_Modelo_FILTROSELECCIONADO.Identificador)).FirstOrDefault() != null)
                {
                    //Seleccionamos el filtro
                    ex_cbo_P_Diario_Filtros.SelectedItem = ex_cbo_P_Diario_Filtros.Items.Cast<INTERNO_ComboBox_Modelo>()
                            .ToList().Where(m => m.Identificador.Equals(mdl_INTERNO_ComboBox_Modelo_FILTROSELECCIONADO.Identificador)).FirstOrDefault();
                }
                else
                {
                    //Sino recargamos el combo a su estado original
                    ex_cbo_P_Diario_Filtros.SelectedIndex = 0;
                    // The typed search text is cleared along with the filter it belonged to.
                    ex_txt_P_Diario_Busqueda.Text = "";
                }

                // Each column's visibility is reset from the accepted list, overriding what
                // CrearColumnas_Listado_Lineas set.
                foreach (DataGridViewColumn obj_Columna in ex_dgv_P_Diario_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Contains(obj_Columna.Name))
                    {
                        obj_Columna.Visible = true;
                    }
                    else
                    {
                        obj_Columna.Visible = false;
                    }
                }

                //Guardamos la lista a la variable en global para el datagridview
                g_obj_Controladora.g_dct_ListadoFiltros_LINEAS = obj_Formularios.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key,
                                                               entry => entry.Value);

                //Si hay algún filtro...
                if (g_obj_Controladora.g_dct_ListadoFiltros_LINEAS != null && g_obj_Controladora.g_dct_ListadoFiltros_LINEAS.Count > 0)
                {
                    //Mostramos el botón de los filtros en color
                    ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Filtro_Color;
                }
                else
                {
                    //Mostramos el botón de los filtros en blanco y negro
                    ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Filtro;
                }

                //Asignamos la imágen del botón...
                Imagenes.Asignar_Imagen(ex_btn_P_Diario_Lineas_Filtros);

                //Recargamos el datagridview con los filtros
                g_obj_Controladora.Rellenar_DataGrid_Lineas();
            }
        }

        #endregion


        #endregion

        private void ex_btn_P_Diario_Lineas_Add_Click(object sender, EventArgs e)
        {
            Add_Linea();
        }
    }
}
