/*
 * Manages the remittance-line detail tab of the remittance header maintenance screen.
 * CrearColumnas_Listado_RemesaLinea builds the grid columns and the sort combo from the listing
 * definition and the saved screen settings, so it has to run before any sorting, which looks
 * columns up by name. Sorting is driven by the combo and a direction button whose Tag "1" means
 * descending, and the filter popup changes column visibility and filters before asking the
 * controller to reload the grid. The add, view and delete actions check the closing state,
 * permissions, document state and accumulated entries before opening an embedded P_RemesaLinea
 * form or handing the selected ids to the controller. State shared across these methods lives in
 * g_obj_Controladora.
 */
#region [ USING ]
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Selsaro_General;
using Selsaro_Formularios;
using BrireRio;
#endregion

#region [ DOCUMENTATION ]
/// <summary>
/// <list type="table">
/// <listheader>
///  <term>Title</term>
///  <description>Description</description>
/// </listheader>
/// <item>
///  <term>Título</term>
///  <description>REMESALINEA MANEJO EN EL MANTENIMIENTO DE REMESACABECERA.</description>
/// </item>
/// <item>
///  <term>Descripción</term>
///  <description>Contiene los métodos para manejar en el Listado de remesalinea</description>
/// </item>
/// </list>
/// </summary>    
#endregion

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {

        #region [TABS DE DETALLE]
        #region [Pestanya de DETALLE REMESALINEA]
        /// <summary>
        /// Función que crea las columnas mostradas en el DataGridViewRemesaLinea a partir de datos devueltos de la función LISTADO_COLUMNAS()
        /// </summary>
        private void CrearColumnas_Listado_RemesaLinea()
        {
            // With auto-generation off, a bound data source shows only the columns created below,
            // not one column per property.
            this.ex_dgv_P_RemesaCabecera_Lineas.AutoGenerateColumns = false;

            // The column definitions are kept on the controller so other code can reach the same
            // list that built the grid.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaLineas_Columnas = g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaLineas_Columnas)
            {
                //Crear la columna
                DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn();
                txtColumn.DataPropertyName = mdl_Columna.Descripcion_Interna;
                txtColumn.Name = mdl_Columna.Descripcion_Interna;
                txtColumn.HeaderText = mdl_Columna.Descripcion_AMostrar;

                //Comprobar configuraciones previas
                bool blReturn = true;

                // Visibility rule: a hidden definition is never visible. Otherwise a non-empty
                // saved column list decides alone, and without one Mostrado_PorDefecto decides.
                // For example, if the saved list holds only "importe", a default-shown "fecha"
                // column stays invisible.
                if (mdl_Columna.Oculto)
                {
                    blReturn = false;
                }
                else
                {
                    // A saved list that is null or empty counts as "no saved settings", so the
                    // defaults apply.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea != null &&
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNASAMOSTRAR != null &&
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_Columna.Descripcion_Interna))
                        {
                            blReturn = false;
                        }
                    }
                    else
                    {
                        if (!mdl_Columna.Mostrado_PorDefecto)
                        {
                            blReturn = false;
                        }
                    }
                }

                txtColumn.Visible = blReturn;
                // Only visible column names go into the controller's visible-column list, which
                // the filter popup later replaces as a whole.
                if (blReturn)
                {
                    //LISTADO
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_RemesaLinea.Add(mdl_Columna.Descripcion_Interna);
                }


                if (mdl_Columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DateTime))
                {
                    // "d" is the short date pattern of the current culture, so the time part of
                    // date cells is not shown.
                    txtColumn.DefaultCellStyle.Format = "d";
                }
                //Ancho
                ////Comprobar configuraciones previas
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ANCHO != null &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                   g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_Columna.Descripcion_Interna)
                   )
                {
                    // A saved width keyed by the column's internal name takes precedence over the
                    // definition's width.
                    txtColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ANCHO[mdl_Columna.Descripcion_Interna];
                }
                else
                {
                    // An Ancho of zero or less leaves the grid's default column width.
                    if (mdl_Columna.Ancho > 0)
                    {
                        txtColumn.Width = mdl_Columna.Ancho;
                    }
                }

                //Permitir Editar Celdas
                txtColumn.ReadOnly = true;

                #region "Alineación del campo"
                // Integer, Long and Double columns are right-aligned. Every other type, dates
                // included, is left-aligned.
                if (mdl_Columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Integer) ||
                    mdl_Columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long) ||
                    mdl_Columna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Double)
                )
                {
                    txtColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    txtColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                #endregion

                //Añadir la columna al listado
                this.ex_dgv_P_RemesaCabecera_Lineas.Columns.Add(txtColumn);

                //Añadir al Combobox de ordenacion si no está oculto...
                if (!mdl_Columna.Oculto)
                {
                    // Every column not marked hidden gets a sort option, including one that saved
                    // settings made invisible. The option's identifier is the column Name that the
                    // sort code looks up.
                    ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_Columna.Descripcion_Interna, mdl_Columna.Descripcion_AMostrar));
                }
            }

            //Comprobar configuraciones previas
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ORDEN != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> orden in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_COLUMNAS_ORDEN)
                {
                    // Saved display indices are applied after all columns exist, because
                    // DisplayIndex can only point at a position within the column collection; a
                    // saved key with no matching column is skipped.
                    if (this.ex_dgv_P_RemesaCabecera_Lineas.Columns.Contains(orden.Key))
                        this.ex_dgv_P_RemesaCabecera_Lineas.Columns[orden.Key].DisplayIndex = orden.Value;
                }
            }
        }

        /// <summary>
        /// Botón que cambia la imagen de orden ascendente descendente
        /// </summary>
        private void ex_btn_P_RemesaCabecera_Linea_OrdenListado_Click(object sender, EventArgs e)
        {
            // Tag "1" is read as descending everywhere in this file. The value passed depends on
            // the current Tag, and the sort that follows reads whatever Tag the image helper
            // leaves.
            if (ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag.ToString().Equals("1"))
            {
                // es descendente, poner img ascendente
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_RemesaCabecera_Linea_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_RemesaCabecera_Linea_OrdenListado);
            }

            // Re-sorts the grid at once with the direction now stored in the button's Tag.
            RemesaLinea_Ordenar_DataGridView();
        }

        /// <summary>
        /// Evento que controla el click en una cabecera de la columna del datagridview para ponerla en el combobox
        /// </summary>
        private void ex_dgv_P_RemesaCabecera_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only left clicks on a header change the sort. Other buttons are ignored.
                if (e.Button == MouseButtons.Left)
                {
                    /* 
                     * 1º comprobamos si click en una columna nueva o en la misma
                     * 2º si el click es en la misma comprobamos el tag, si el tag es ascendente true pintamos ascendente
                     * 3º ordenamos por el click
                     * */
                    string str_Orden = "";
                    if (ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem != null)
                    {
                        str_Orden = ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador;
                    }



                    // Selects the combo option whose identifier equals the clicked column's Name.
                    // Picking a different option raises SelectedIndexChanged, which sorts as well.
                    this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Items
                        .Cast<INTERNO_ComboBox_Modelo>()
                        .Where(m => m.Identificador.Equals(this.ex_dgv_P_RemesaCabecera_Lineas.Columns[e.ColumnIndex].Name))
                        .FirstOrDefault();

                    // A second click on the column that was already selected sets the direction
                    // from the grid's current SortOrder, so ascending passes 1 and anything else
                    // passes 0. When nothing was selected before, str_Orden is "" and the
                    // direction is left alone.
                    if (str_Orden.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador))
                    {
                        //Es la misma columna (ya estaba pintada), comprobamos el orden ascendente o descendente
                        if (this.ex_dgv_P_RemesaCabecera_Lineas.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                        }
                    }

                    // Applies the final sort with the column and direction chosen above. Any
                    // exception in this handler is swallowed and the grid keeps its previous
                    // order.
                    RemesaLinea_Ordenar_DataGridView();
                }
            }
            catch
            {; }
        }

        /// <summary>
        /// Evento que ordena a partir del combobox
        /// </summary>
        private void ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ascending unless the direction button's Tag is "1".
            ListSortDirection direction = ListSortDirection.Ascending;

            if (ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag.ToString().Equals("1"))
            {
                direction = ListSortDirection.Descending;
            }

            // Sorts directly by the newly selected column, then RemesaLinea_Ordenar_DataGridView
            // sorts again from the same combo selection and Tag.
            ex_dgv_P_RemesaCabecera_Lineas.Sort(ex_dgv_P_RemesaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador], direction);

            RemesaLinea_Ordenar_DataGridView();
        }


        /// <summary>
        /// Función que ordena el datagridview de acuerdo con el combobox de ordenación
        /// </summary>
        public void RemesaLinea_Ordenar_DataGridView()
        {
            try
            {
                // An empty grid is not sorted at all. Its order is applied on the next call after
                // rows arrive.
                if (ex_dgv_P_RemesaCabecera_Lineas.Rows.Count > 0)
                {
                    ListSortDirection direction = ListSortDirection.Ascending;

                    if (ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        direction = ListSortDirection.Descending;
                    }

                    // A null selection or a blank identifier falls back to the default sort column
                    // named by the listing definition. Any exception from Sort, such as a name
                    // matching no column, is caught below and the grid order stays as it was.
                    if (ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_RemesaCabecera_Lineas.Sort(ex_dgv_P_RemesaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador], direction);
                    }
                    else
                    {
                        ex_dgv_P_RemesaCabecera_Lineas.Sort(ex_dgv_P_RemesaCabecera_Lineas.Columns[g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], direction);
                    }

                    //Cambiar el campo clave si han ordenado
                    string field_key = "id";
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna_Clave = g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.LISTADO_COLUMNAS().Values
                                                                 .Where(m => m.ColumnaClave == true)
                                                                 .FirstOrDefault();

                    if (mdl_Columna_Clave != null)
                    {
                        field_key = mdl_Columna_Clave.Descripcion_Interna;
                    }

                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Botón Filtros del Datagridview
        /// </summary>
        private void ex_btn_P_RemesaCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            // Only the button's X position and a Y of 0 are passed along.
            MostrarOcultar_Columnas_Y_Fitros_RemesaLinea(ex_btn_P_RemesaCabecera_Lineas_Filtros.Location.X, 0);
        }


        /// <summary>
        /// Mostrar el formulario de Filtros y Columnas
        /// </summary>
        /// <param name="_int_PosicionX">Posición X del botón filtros datagridview</param>
        private void MostrarOcultar_Columnas_Y_Fitros_RemesaLinea(int _int_PosicionX, int _int_PosicionY)
        {
            // The popup gets the listing definition, the live grid columns and the current filter
            // dictionary, and ShowDialog blocks until it closes.
            PE_Listados_Filtros pop = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea, ex_dgv_P_RemesaCabecera_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_RemesaLinea);
            pop.ShowDialog();

            // Only accepting changes anything: the visible-column list is taken from the popup,
            // and the filters are copied into a new dictionary via ToDictionary so the
            // controller's filters do not share the popup's instance. The controller then refills
            // the grid. Cancelling leaves columns, filters and rows untouched.
            if (pop.g_bol_BotonAceptar)
            {
                //COLUMNAS
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_RemesaLinea = pop.g_lst_ColumnasAMostrar;

                foreach (DataGridViewColumn column in ex_dgv_P_RemesaCabecera_Lineas.Columns)
                {
                    // Each grid column is shown exactly when its Name is in the accepted list, so
                    // a column left out of the list is hidden even if it was visible before.
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_RemesaLinea.Contains(column.Name))
                    {
                        column.Visible = true;
                    }
                    else
                    {
                        column.Visible = false;
                    }
                }




                //FILTROS
                g_obj_Controladora.g_dct_ListadoFiltros_COM_RemesaLinea = pop.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                //Rellenar el listado filtrado
                g_obj_Controladora.Rellenar_DataGrid_RemesaLinea();
            }
        }
        #endregion
        #endregion

        #region [Funciones Mantenimiento RemesaLinea]

        /// <summary>
        /// Boton Añadir en la pestanya de remesaLinea - LLAMA A LA FUNCIÓN ADD_REMESALINEA();
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_RemesaCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            // All checks for adding a line are done in Add_RemesaLinea.
            Add_RemesaLinea();
        }

        /// <summary>
        /// Función previa a la apertura del formulario de alta de remesalinea
        /// </summary>
        private void Add_RemesaLinea()
        {
            // Checks run in a fixed order, and only the first failing one shows its message. The
            // order is administrative close, accounting close, saved header, permission, open
            // document state, then no accumulated entries.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    // A line needs a header to belong to. A header not yet saved has no model, so
                    // the user is asked to save first.
                    if (g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                    {
                        //Comprobar permisos--------
                        if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_REMESASLINEA, g_lst_INTERNO_Permisos_Modelo, 1, true))
                        //------------------------------------
                        {
                            //comprobar condiciones de carga del formulario---
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                            {
                                // Lines can be added only while the header has no accumulated
                                // entries, whether the list is null or empty.
                                if (g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null ||
                                g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0
                                )
                                {
                                    // The detail option for remittance lines provides the title
                                    // used in the embedded form's breadcrumb.
                                    INTERNO_OpcionesDetalle_Modelo mdl_Interno_OpcionDetallePadre = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASLINEA);

                                    //Abrimos el formulario de detalle
                                    P_RemesaLinea mantenimientoForm = new P_RemesaLinea(
                                                P_Base_ValoresGenerales,
                                                P_Base_FechaTrabajo,
                                                mdl_Interno_OpcionDetallePadre,
                                                g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo,
                                                g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo,
                                                g_obj_Controladora.g_str_Estado,
                                                g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE
                                                );


                                    // Opens the detail form in Alta mode, records this screen's
                                    // Tag and instance as its parent, and embeds it in the main
                                    // panel instead of showing it as a separate window.
                                    mantenimientoForm.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_OPCIONESDETALLE_TIPOAPERTURAPANTALLA.Alta;
                                    mantenimientoForm.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();

                                    mantenimientoForm.P_Base_PantallaOrigen = this;

                                    mantenimientoForm.P_Base_TituloPantalla_CaminoHormigas = mdl_Interno_OpcionDetallePadre.descripcion_TituloMantenimiento.ToUpper()+ " -> Alta";

                                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(mantenimientoForm, Variables.G_STR_OPCION_COM_REMESASLINEA);
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERA_VALIDACION_ACUMULADOS_HAYLINEAS());
                                }
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }

                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    }
                }
            }
        }


        /// <summary>
        /// Botón Ver de la pestaña detalle RemesaLinea
        /// </summary>
        private void ex_btn_P_RemesaCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            Ver_RemesaLinea();
        }

        /// <summary>
        /// Doble click en datagridview para pasar a ver los detalles de la remesaLinea
        /// </summary>
        private void ex_dgv_P_RemesaCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_RemesaLinea();
        }

        /// <summary>
        /// Función para mostrar el formulario de detalle para la RemesaLinea
        /// </summary>
        private void Ver_RemesaLinea()
        {
            //Comprobar permisos--------
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_REMESASLINEA, g_lst_INTERNO_Permisos_Modelo, 3, true))
            //------------------------------------
            {
                // Needs at least one row and one selected row. Otherwise a "no records selected"
                // message is shown.
                if (this.ex_dgv_P_RemesaCabecera_Lineas.Rows.Count > 0 && this.ex_dgv_P_RemesaCabecera_Lineas.SelectedRows.Count > 0)
                {
                    INTERNO_OpcionesDetalle_Modelo mdl_Interno_OpcionDetallePadre = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASLINEA);

                    //Preparar la lista de Ids
                    List<INTERNO_COM_RemesasLinea_Listado_Modelo> lst_Id = g_obj_Controladora.Filtrar_RemesaLinea();

                    // The controller's filtered lines are reordered below to match the grid, so
                    // the ids handed to the detail form follow the order the user sees.
                    if (lst_Id != null && lst_Id.Count > 0)
                    {
                        string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();

                        // Uses the same sort field rule as the grid: the combo identifier if it is
                        // set and not blank, otherwise the default sort column.
                        if (ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                        {
                            str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Identificador;
                        }

                        if (ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // The sort field is read by reflection, so the identifier must match a
                            // public property name of INTERNO_COM_RemesasLinea_Listado_Modelo.
                            // Otherwise GetProperty returns null and the call throws, with no
                            // catch in this method.
                            lst_Id = lst_Id.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            lst_Id = lst_Id.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                        }

                        // Only the ids are kept, in sorted order, in the base form's
                        // P_Base_Objetos_Filtrados.
                        base.P_Base_Objetos_Filtrados = lst_Id.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                    }
                    else
                    {
                        // With no filtered lines, the base form's filtered list is cleared rather
                        // than left with a previous set.
                        base.P_Base_Objetos_Filtrados = null;
                    }




                    P_RemesaLinea mantenimientoForm = new P_RemesaLinea(
                                            P_Base_ValoresGenerales,
                                            P_Base_FechaTrabajo,
                                            mdl_Interno_OpcionDetallePadre,
                                            g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo,
                                            g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo,
                                            g_obj_Controladora.g_str_Estado,
                                            g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE
                                            );

                    mantenimientoForm.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_OPCIONESDETALLE_TIPOAPERTURAPANTALLA.Ver;
                    mantenimientoForm.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();

                    mantenimientoForm.P_Base_PantallaOrigen = this;
                    // The id cell is parsed as a double in the current culture and then truncated
                    // to long. For example, "15" becomes 15.0 and then 15. Only the first selected
                    // row is opened.
                    mantenimientoForm.P_Base_id = (long)Convert.ToDouble(this.ex_dgv_P_RemesaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());

                    mantenimientoForm.P_Base_TituloPantalla_CaminoHormigas = mdl_Interno_OpcionDetallePadre.descripcion_TituloMantenimiento.ToUpper()+ " -> Alta";

                    // The detail form opens in Ver mode with the same constructor arguments as the
                    // add path.
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(mantenimientoForm, Variables.G_STR_OPCION_COM_REMESASLINEA);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        /// <summary>
        /// Boton Borrar - LLAMA A LA FUNCIÓN DELETE_REMESALINEA
        /// </summary>
        private void ex_btn_P_RemesaCabecera_Lineas_Delete_Click(object sender, EventArgs e)
        {
            Delete_RemesaLinea();
        }

        /// <summary>
        /// Funcion para borrar las líneas seleccionadas de un datagridview
        /// </summary>
        private void Delete_RemesaLinea()
        {
            // The administrative and accounting close checks come first, then permission level 4,
            // then the document state.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    //Comprobar permisos--------
                    if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_REMESASLINEA, g_lst_INTERNO_Permisos_Modelo, 4, true))
                    //------------------------------------
                    {
                        // A dumped or closed document refuses deletion with its own message. Any
                        // other state continues, unlike adding, which needs the open state.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                        }
                        else
                        {
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                            else
                            {
                                // At least one selected row is required, and every selected row is
                                // deleted in one call.
                                if (this.ex_dgv_P_RemesaCabecera_Lineas.Rows.Count > 0 && this.ex_dgv_P_RemesaCabecera_Lineas.SelectedRows.Count > 0)
                                {
                                    // Deletion is blocked while the header has accumulated
                                    // entries, the same rule as adding.
                                    if (g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null ||
                                    g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0
                                    )
                                    {
                                        //Recorrer filas seleccionadas
                                        Dictionary<long, decimal> dict_RemesaLineas_Seleccionados = new Dictionary<long, decimal>();
                                        // Each selected row adds its id and amount, parsed from
                                        // the "id" and "importe" cells in the current culture. A
                                        // cell that cannot be parsed throws, with no catch here.
                                        foreach (DataGridViewRow rows in this.ex_dgv_P_RemesaCabecera_Lineas.SelectedRows)
                                        {
                                            //Siempre es integer porque es la columna autonumerica (ID)
                                            dict_RemesaLineas_Seleccionados.Add(long.Parse(rows.Cells["id"].Value.ToString()), decimal.Parse(rows.Cells["importe"].Value.ToString()));
                                        }

                                        // The controller receives the id-to-amount map and carries
                                        // out the deletion.
                                        g_obj_Controladora.BorrarDatos_RemesaLinea(dict_RemesaLineas_Seleccionados);
                                    }
                                    else
                                    {
                                        Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERA_VALIDACION_ACUMULADOS_HAYLINEAS());
                                    }
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
