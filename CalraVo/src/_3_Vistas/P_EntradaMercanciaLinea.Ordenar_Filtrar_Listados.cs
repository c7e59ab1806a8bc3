using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Selsaro_Controles;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Controladoras;
using System.ComponentModel;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
    #region --Controles--
        //////------------------------- Listado - Lineas Trazabilidad Articulos En Promocion --------------------------//

        /// <summary>
        /// Permite ordenar un listado de registros en PANTALLA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            //##############################################################################
            //############ EN CASO DE USAR ListSortDirection PARA UNA BASE DE DATOS
            //##############################################################################
            System.ComponentModel.ListSortDirection SortOrder = System.ComponentModel.ListSortDirection.Ascending;
            if (this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag.ToString().Equals("1"))
            { SortOrder = System.ComponentModel.ListSortDirection.Descending; }

            // The grid is sorted here with the chosen column, and then sorted again by the shared
            // method below.
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Sort(
                this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns[((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador], SortOrder);
            //##############################################################################
            //##############################################################################

            EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
        }
        /// <summary>
        /// Ordena el ListView de las lineas de trazabilidad articulos en promocion
        /// </summary>
        public void EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView()
        {
            // Any failure, such as an identifier that names no grid column, is swallowed, so the
            // list stays in its previous order instead of stopping the screen.
            try
            {
                // With no rows there is nothing to sort, and the grid is left as it is.
                if (this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Rows.Count > 0)
                {
                    ListSortDirection SortOrder = ListSortDirection.Ascending;
                    // Tag "1" means descending and any other value means ascending, the same rule
                    // the combo handler uses.
                    if (this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag.ToString().Equals("1"))
                    { SortOrder = ListSortDirection.Descending; }

                    // If no column is chosen in the combo, or its identifier is blank, the list
                    // falls back to the listing's default sort column, so a sort is always applied
                    // when there are rows.
                    if (this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                        this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Sort(
                            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns[((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador], SortOrder);
                    else
                        this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Sort(
                            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], SortOrder);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Muestra en un OPCIONES de columnas visibles o no y ORDENACIÓN de las columnas
        ///  -> ListView - Lineas Trazabilidad Articulos En Promocion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros_Click(object sender, EventArgs e)
        {
            // Only the button's horizontal position is passed; the vertical position is always 0.
            MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion(this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Filtros.Location.X, 0);
        }
        /// <summary>
        /// Muestra en un OPCIONES de columnas visibles o no y filtros
        ///  -> ListView - Lineas Trazabilidad Articulos En Promocion
        /// </summary>
        /// <param name="_int_PosicionX">Posición donde se quiere mostrar el panel</param>
        /// <param name="_int_PosicionY">Posición donde se quiere mostrar el panel</param>
        private void MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLineaTrazabilidad_ArticuloEnPromocion(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog gets the current filters and columns so it opens showing the present
            // state.
            PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion, this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion);
            frm_Listados_Filtros.ShowDialog();

            if (frm_Listados_Filtros.g_bol_BotonAceptar)
            {
                // The controller's list of shown columns is replaced only when the dialog is
                // accepted; after a cancel, visibility and filters stay as they were.
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = frm_Listados_Filtros.g_lst_ColumnasAMostrar;

                // Every column is checked, so any column missing from the accepted list is hidden,
                // not just left alone.
                foreach (DataGridViewColumn _Columna in this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.Contains(_Columna.Name))
                        _Columna.Visible = true;
                    else _Columna.Visible = false;
                }
                // The filters are copied into a new dictionary, so later edits to the dialog's
                // dictionary do not reach the controller's filters.
                g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion = frm_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // The grid is refilled after the new visibility and filters are stored, so the
                // reload uses them.
                g_obj_Controladora.Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
            }
        }
        //////------------------------- Listado - Lineas Trazabilidad Articulos En Promocion --------------------------//
    ///  //////////////////////////////////////////////////////////////////////
    ///------------------------------------------------------------------------/
    ///  //////////////////////////////////////////////////////////////////////
        //////------------------------- Listado - Lineas --------------------------//

        /// <summary>
        /// Permite ordenar un listado de registros en PANTALLA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is true only while a header click is moving the combo to the clicked
            // column; reloading here as well would fill the grid twice for one click.
            if (!g_bol_Modificando_Orden_Lineas)//Si en el evento del DataGridView que modifica los COMBO no se está EJECUTANDO
            {
                g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }
        /// <summary>
        /// Crea las columnas necesarias para el listado de lineas en el DataGridView
        /// </summary>
        private void CrearColumnas_Listado_Lineas()
        {
            //##############################################################################
            //############ CONFIGURACIÓN DEL DATA GRID VIEW
            //##############################################################################
            this.ex_dgv_P_EntradaMercanciaLinea_Lineas.AutoGenerateColumns = false;
            //##############################################################################
            //##############################################################################

            //##############################################################################
            //############ AÑADIR LAS COLUMNAS AL LISTVIEW
            //##############################################################################
            var _listaColumnas = g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_P_EntradaMercanciaLinea.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _columna in _listaColumnas)
            {
                DataGridViewColumn _Columna = null;
                // A column becomes a button column if either its data type or its EsBoton flag
                // says so.
                if (_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.BOTON) || _columna.EsBoton)
                    _Columna = new DataGridViewButtonColumn();
                else
                    _Columna = new DataGridViewTextBoxColumn();

                // The same internal name is used for the data binding, the column name and the
                // combo identifier, so lookups by name in this class find the matching column.
                _Columna.DataPropertyName = _columna.Descripcion_Interna;
                _Columna.Name = _columna.Descripcion_Interna;
                _Columna.HeaderText = _columna.Descripcion_AMostrar;

                bool _bolEsVisible = true;

                // Visibility rules in priority order: a hidden column is never shown; otherwise a
                // non-empty saved list decides; otherwise the column's default setting decides. An
                // empty saved list counts as no saved layout.
                if (_columna.Oculto)
                    _bolEsVisible = false;
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Contains(_columna.Descripcion_Interna))
                        _bolEsVisible = false;
                }
                else if (!_columna.Mostrado_PorDefecto)
                    _bolEsVisible = false;
                _Columna.Visible = _bolEsVisible;
                // Only visible columns are added, so the controller's list matches what the grid
                // shows at startup.
                if (_bolEsVisible)
                    g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Add(_columna.Descripcion_Interna);////Añadir las que se están mostrando al diccionario

                // A saved width takes priority over the default width. A default width of 0 or
                // less keeps the grid's own width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(_columna.Descripcion_Interna))
                    _Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO[_columna.Descripcion_Interna];
                else
                {
                    if (_columna.Ancho > 0)
                        _Columna.Width = _columna.Ancho;
                }

                // Every column is read-only, including button columns.
                _Columna.ReadOnly = true;

                //###################################################################                
                //Alinear a la derecha si son números
                if (_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.NUMERICO) || _columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || _columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.ENTERO))
                    _Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else
                    _Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                //###################################################################

                this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns.Add(_Columna);

                // Hidden columns are never offered in the sort combo, while columns hidden only by
                // the layout or by default still are.
                if (!_columna.Oculto)
                {
                    //##############################################################################
                    //Añadir columnas VISIBLES al ComboBox
                    //##############################################################################
                    this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_columna.Descripcion_Interna, _columna.Descripcion_AMostrar));
                    //##############################################################################
                    //##############################################################################
                }
            }

            ////////////////////////////////////////////////////////////////////////////////
            //If (Configuración columnas Order)
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Display indexes are applied only after all columns are added, because each key
                // must already name a grid column. A saved key that matches no column is skipped.
                foreach (KeyValuePair<string, int> _kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN)
                    if (this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns.Contains(_kvp.Key))
                        this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns[_kvp.Key].DisplayIndex = _kvp.Value;
            }
            ////////////////////////////////////////////////////////////////////////////////
            //##############################################################################
            //##############################################################################
        }
        /// <summary>
        /// Permite ordenar un listado de registros en PANTALLA
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            if (this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
            else
                Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);

            // The Tag value "1" is read as descending in the sort methods; the image helper is
            // called with 1 or 0 depending on that Tag before the reload reads the direction
            // again.
            g_obj_Controladora.Rellenar_DataGrid_Lineas(false);//Llama al RELLENAR pero sin modificar el INDICE DE COLUMNAS en el DataGrip
        }
        /// <summary>
        /// Muestra en un OPCIONES de columnas visibles o no y ORDENACIÓN de las columnas
        ///  -> ListView - Lineas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Lineas(this.ex_btn_P_EntradaMercanciaLinea_Lineas_Filtros.Location.X, 0);
        }
        /// <summary>
        /// Controla el encabezado de las columnas seleccionado para ordenarse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_EntradaMercanciaLinea_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The flag is raised before the combo's selection is changed in code, so that its
                // SelectedIndexChanged handler skips its own reload and the grid is filled once,
                // at the end of this handler.
                g_bol_Modificando_Orden_Lineas = true;////Bloquear que se pueda relanzar el evento donde se ORDENA

                if (e.Button == MouseButtons.Left)
                {
                    // This starts empty rather than null so the comparison below still works when
                    // nothing was selected before the click.
                    string _strIdentificadorColumna_SeleccionadoPrevio = "";
                    if (this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem != null)
                    {
                        _strIdentificadorColumna_SeleccionadoPrevio = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem).Identificador;
                    }

                    //Ordenar el COMBO selecionando la columna
                    this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem = this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.ex_dgv_P_EntradaMercanciaLinea_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    //Revisar icono del SortOrder del BOTON cuando se pulsa en el MISMO COMBO que ya estaba marcado
                    if (_strIdentificadorColumna_SeleccionadoPrevio.Equals(((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        // The button only changes direction when the clicked column is already the
                        // sort column; a click on a new column keeps the current direction. The
                        // new direction is the opposite of the grid's current SortOrder.
                        if (this.ex_dgv_P_EntradaMercanciaLinea_Lineas.SortOrder == SortOrder.Ascending)
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                        else
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaLinea_Lineas_OrdenListado);
                    }

                    // False keeps the current column display order, so the user's column
                    // arrangement survives the reload.
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(false);////Recargar sin modificar el ORDEN DE LAS COLUMNAS del DataGridView
                }

                // The flag is cleared on both exits, here and in the catch, so one failed click
                // does not leave the combo unable to reload the grid.
                g_bol_Modificando_Orden_Lineas = false;//Desbloquear
            }
            catch { g_bol_Modificando_Orden_Lineas = false; }
        }

        //////------------------------- Listado - Lineas --------------------------//
    ///  //////////////////////////////////////////////////////////////////////
    ///------------------------------------------------------------------------/
    ///  //////////////////////////////////////////////////////////////////////  
        #endregion
    }
}
