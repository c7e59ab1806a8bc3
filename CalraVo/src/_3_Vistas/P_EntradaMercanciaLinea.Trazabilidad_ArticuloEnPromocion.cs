/*
 * Manages the traceability grid for the promoted article of a goods-entry line, and also the
 * column and filter dialog for the line's main traceability grid. Columns for the promotion grid
 * are built from the listing's column definitions, merged with any saved screen configuration, and
 * recorded in the controller and the sort combo box. Add, view and delete first pass chained
 * gates: closing type, permission, document state, the controller's traceability-change check and
 * the article's traceability type. Only then do they open an embedded traceability screen or hand
 * the selected ids to the controller. Sorting state lives in two places: the order combo's
 * selected item and the order button's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {

        #region "COM_EntradasMercanciasLineas_Trazabilidad"

        /// <summary>
        /// Works on the main traceability grid and its controller lists, not on the promotion grid.
        /// The dialog is modal and receives the listing definition, the grid's current columns and
        /// the stored filters. If the dialog is not accepted, columns, filters and data stay as
        /// they were.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLineaTrazabilidad(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros _frm = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad, this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns, this.g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad);
            _frm.ShowDialog();
            if (_frm.g_bol_BotonAceptar)
            {
                this.g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad = _frm.g_lst_ColumnasAMostrar;
                // Visibility is matched against each column's Name. Any column whose Name is not
                // in the accepted list is hidden, including ones the dialog never showed.
                foreach (DataGridViewColumn _dgv_dgvc in this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns)
                {
                    if (this.g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad.Contains(_dgv_dgvc.Name))
                    {
                        _dgv_dgvc.Visible = true;
                    }
                    else
                    {
                        _dgv_dgvc.Visible = false;
                    }
                }
                // ToDictionary builds a new dictionary from the dialog's entries, so the
                // controller keeps its own copy of the accepted filters.
                this.g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas_Trazabilidad = _frm.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key,
                                                                                                                                               entry => entry.Value);
                // The reload runs last, after the column list and filters are stored, so it uses
                // the newly accepted filters.
                this.g_obj_Controladora.Rellenar_DataGrid_EntradasMercanciasLineas_Trazabilidad();
            }
        }

        /// <summary>
        /// With AutoGenerateColumns off, binding adds no columns of its own; only the defined
        /// columns appear. The definitions are stored in the controller first and then iterated, so
        /// the controller list and the grid share the same order.
        /// </summary>
        private void CrearColumnas_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.AutoGenerateColumns = false;
            this.g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Columnas = ((IEnumerable<INTERNO_ABS_Listado_ColumnasDatos_Modelo>)this.g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.LISTADO_COLUMNAS().Values).ToList();

            // Each column uses its internal description as both DataPropertyName and Name.
            // Binding, the visible-column list, saved widths and orders, sort combo items and the
            // "id" cell lookups all key on that one string.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _ABS_Listado_ColumnasDatos_Modelo in this.g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Columnas)
            {
                DataGridViewTextBoxColumn _dgv_Column = new DataGridViewTextBoxColumn();
                _dgv_Column.DataPropertyName = _ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                _dgv_Column.Name = _ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                _dgv_Column.HeaderText = _ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;
                // Comprobar si la columna esta marcada Oculto
                Boolean _existe = true;
                // The Oculto flag always hides, even if saved configuration lists the column. If
                // it is not set, a non-empty saved list decides alone. Only when there is no saved
                // list does Mostrado_PorDefecto decide. Example: a column with Mostrado_PorDefecto
                // false that appears in the saved list is shown.
                if (_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    _existe = false;
                }
                else if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION != null
                         && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNASAMOSTRAR != null
                         && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNASAMOSTRAR.Contains(_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                    {
                        _existe = true;
                    }
                    else
                    {
                        _existe = false;
                    }
                }
                else if (!_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                {
                    _existe = false;
                }
                _dgv_Column.Visible = _existe;
                // Only the columns shown at build time are appended to the controller's
                // visible-column list for the promotion grid; hidden ones are still added to the
                // grid below.
                if (_existe)
                {
                    this.g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.Add(_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }
                // "d" is the short date pattern of the current culture.
                if (_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    _dgv_Column.DefaultCellStyle.Format = "d";
                }
                // A saved width for this internal name takes precedence. Otherwise the
                // definition's Ancho is used, but only when positive; an Ancho of 0 leaves the
                // grid's default width.
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION != null
                    && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ANCHO != null
                    && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ANCHO.Count > 0
                    && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ANCHO.ContainsKey(_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    _dgv_Column.Width = this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ANCHO[_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        _dgv_Column.Width = _ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }
                // Every column is read-only, so the grid only displays rows; changes go through
                // the opened screen or the delete action.
                _dgv_Column.ReadOnly = true;
                // Decimal, Double, Int and Long are right-aligned. Every other type, dates
                // included, is left-aligned.
                if (_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal)
                    || _ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Double)
                    || _ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int)
                    || _ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                {
                    _dgv_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    _dgv_Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }


                // Hidden columns are still added. This keeps cells such as "id" readable by the
                // view and delete methods even when the column is marked Oculto.
                this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns.Add(_dgv_Column);
                // Only non-Oculto columns become sort choices. Each combo item carries the
                // internal name as identifier and the display text as caption, which lets the
                // header-click handler find an item by column Name.
                if (!_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna, _ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar, null));
                }
            }
            // Establecer orden de las columnas.
            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION != null
                && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ORDEN != null
                && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Setting DisplayIndex on one column shifts the display positions of others, so
                // the final layout follows the order in which the saved entries are applied.
                foreach (KeyValuePair<String, Int32> _almacenar in this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD_ARTICULOENPROMOCION.LISTADO_COLUMNAS_ORDEN)
                {
                    // The saved display order is applied only after all columns exist. A saved key
                    // with no matching column name is skipped.
                    if (this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns.Contains(_almacenar.Key))
                        this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns[_almacenar.Key].DisplayIndex = _almacenar.Value;
                }
            }
        }

        /// <summary>
        /// Delegates to the add routine so its gates apply the same way regardless of entry point.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Add_Click(object sender, EventArgs e)
        {
            this.Add_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
        }

        /// <summary>
        /// Gates run in this order, and the first failing gate ends the call. A monthly
        /// administrative closing or an accounting closing shows its message. The permission check
        /// is made with argument 1. A closed document shows its message. When the controller's
        /// traceability-change check returns false, this method shows nothing.
        /// </summary>
        private void Add_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AdministrativoMensual))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, this.g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        // Documento Cerrado
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // The condition below groups as (promotion per unit exists AND type is
                        // optional) OR type is mandatory. A mandatory article passes even when
                        // PROPIEDAD_PromocionPorUnidad_Existe is false. An optional article passes
                        // only when the promotion exists.
                        if (this.g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                        {
                            // Articulo marcado para Trazabilidad
                            if ((this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe
                                 && this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                                || this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {               
                                // The option details supply both the screen's configuration and
                                // the maintenance title used for the breadcrumb.
                                INTERNO_OpcionesDetalle_Modelo _INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);

                                // The new screen receives the entry header, the line's promotion
                                // data, the controller's current promotion traceability list, the
                                // closing type and the document state, so it works on the same
                                // controller objects as this screen.
                                P_Base _frm = new P_EntradaMercanciaLinea_Trazabilidad(this.P_Base_ValoresGenerales,
                                                                                                          this.P_Base_FechaTrabajo,
                                                                                                          _INTERNO_OpcionesDetalle_Modelo,
                                                                                                          this.g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo,
                                                                                                          this.g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion,
                                                                                                          this.g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo,
                                                                                                          this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                                                                                          this.g_obj_Controladora.g_str_Estado,
                                                                                                          true);
                                // Opening type 0 here, compared with 1 in the view routine.
                                // Tag.ToString requires this form's Tag to be set. The breadcrumb
                                // is the upper-cased maintenance title followed by " -> Alta".
                                _frm.P_Base_TipoAperturaPantalla = 0;
                                _frm.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                                _frm.P_Base_PantallaOrigen = this;
                                _frm.P_Base_TituloPantalla_CaminoHormigas = _INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                                // The screen is embedded in the main panel under the traceability
                                // option identifier rather than opened as a separate window.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                            }
                            else
                            {
                                // Reached when the article's traceability type fails the condition
                                // above, for example an optional type with no per-unit promotion.
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shares the view routine with the grid double-click.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Ver_Click(object sender, EventArgs e)
        {
            this.Ver_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
        }

        /// <summary>
        /// Opens the currently selected row, not necessarily the clicked cell's row. A double-click
        /// on a header cell also fires this event, with a RowIndex of -1.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Ver_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
        }

        /// <summary>
        /// Unlike add and delete, viewing checks neither the closing type nor the closed-document
        /// state, so it remains available on closed documents. Permission is checked with argument
        /// 3. The grid must have rows and a selection.
        /// </summary>
        private void Ver_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            if (Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, this.g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                if (this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Rows.Count > 0
                    && this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SelectedRows.Count > 0)
                {
                    // Same controller check and traceability-type condition as in the add routine.
                    // When the controller check is false, nothing is shown here.
                    if (this.g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                    {
                        // Articulo marcado para Trazabilidad
                        if ((this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe
                             && this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo))
                            || this.g_obj_Controladora.g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                        {
                            INTERNO_OpcionesDetalle_Modelo _INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);

                            //PERMISOS - VOLVER ATRAS REGISTROS - CREACION
                            List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = this.g_obj_Controladora.Filtrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
                            // Rebuilds the controller's filtered promotion list in the grid's
                            // current sort field and direction, then stores only the ids on this
                            // form. A null or empty filter result stores null instead of an empty
                            // list.
                            if (_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null
                                && _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Count > 0)
                            {
                                //Volvemos a ordenar en base a los datos del Filtro
                                String _str_CampoOrdenar = this.g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                // Starts from the listing's default sort column. A combo selection
                                // replaces it only when its identifier is not blank after
                                // trimming.
                                if (this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem != null
                                    && ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                {
                                    _str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador;
                                }
                                // Tag "1" sorts descending and anything else sorts ascending. The
                                // property is read by reflection from the column's internal name,
                                // so each sortable internal name must match a public property of
                                // the listing model. Since OrderBy is stable, ties keep the
                                // filter's order.
                                if (this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag.ToString().Equals("1"))
                                {
                                    _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(_str_CampoOrdenar).GetValue(m, null)).ToList();
                                }
                                else
                                {
                                    _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(_str_CampoOrdenar).GetValue(m, null)).ToList();
                                }
                                // Only the id is kept for each record, in the sorted order.
                                this.P_Base_Objetos_Filtrados_AUX1 = _lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                            }
                            else
                            {
                                this.P_Base_Objetos_Filtrados_AUX1 = null;
                            }
                            //PERMISOS

                            P_Base _frm = new P_EntradaMercanciaLinea_Trazabilidad(this.P_Base_ValoresGenerales,
                                                                                                      this.P_Base_FechaTrabajo,
                                                                                                      _INTERNO_OpcionesDetalle_Modelo,
                                                                                                      this.g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo,
                                                                                                      this.g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion,
                                                                                                      this.g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Listado_Modelo,
                                                                                                      this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                                                                                      this.g_obj_Controladora.g_str_Estado,
                                                                                                      true);
                            // Opening type 1 marks this as opening an existing record. P_Base_id
                            // comes from the "id" cell of the first selected row, whose value must
                            // be non-null text that parses as a long.
                            _frm.P_Base_TipoAperturaPantalla = 1;
                            _frm.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                            _frm.P_Base_PantallaOrigen = this;
                            _frm.P_Base_id = long.Parse(this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SelectedRows[0].Cells["id"].Value.ToString());
                            _frm.P_Base_TituloPantalla_CaminoHormigas = _INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                        }
                    }
                }
                else
                {
                    // Shown when the grid has no rows or no selected row.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_Borrar_Click(object sender, EventArgs e)
        {
            this.Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion();
        }

        /// <summary>
        /// Uses the same closing-type gates as add, with permission argument 4. It also requires a
        /// non-empty selection and checks the closed-document state before asking the controller.
        /// No confirmation is asked in this method.
        /// </summary>
        private void Borrar_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AdministrativoMensual))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, this.g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    if (this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Rows.Count > 0
                    && this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SelectedRows.Count > 0)
                    {
                        if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            // Documento Cerrado
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (this.g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                            {
                                // Collects the id of every selected row, so a multi-row selection
                                // deletes all of those rows in one call.
                                List<Int64> _lst_id = new List<Int64>();
                                foreach (DataGridViewRow _dgv_row in this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SelectedRows)
                                {
                                    // Each "id" cell must hold text that parses as an Int64.
                                    _lst_id.Add(Int64.Parse(_dgv_row.Cells["id"].Value.ToString()));
                                }
                                // The controller receives the whole id list at once; this method
                                // does not refresh the grid itself.
                                this.g_obj_Controladora.BorrarDatos_EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion(_lst_id);
                            }
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }
        
        /// <summary>
        /// The image routine gets 1 when Tag is "1" and 0 otherwise, before the grid is re-sorted,
        /// so the sort uses whatever button state that routine leaves behind.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado_Click(object sender, EventArgs e)
        {
            if (this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
            }
            this.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
        }
        
        /// <summary>
        /// Syncs the sort combo with the clicked header and re-sorts. The empty catch swallows any
        /// exception. For example, if no combo item matches the column Name, the selected item
        /// becomes null, the cast's Identificador access throws, and the re-sort is skipped.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only left clicks change the sort; other buttons do nothing.
                if (e.Button == MouseButtons.Left)
                {
                    //Preguntamos si la columna en la que hacemos click es la misma por la que esta ordenado
                    //y si es así cambiamos de sentido de ordenación
                    String _str_Anterior = "";
                    // Empty string when nothing is selected, so the comparison below then never
                    // matches a real identifier.
                    if (this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem != null)
                    {
                        _str_Anterior = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador;
                    }
                    // Selects the combo item whose identifier equals the clicked column's Name, or
                    // null if none matches.
                    this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem = this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    // Clicking the column already selected updates the button image; clicking a
                    // different one changes only the field. Example: sorted by column A, clicking
                    // A picks the image from the grid's SortOrder, while clicking B just switches
                    // the field to B.
                    if (_str_Anterior.Equals(((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado.SelectedItem).Identificador))
                    {
                        // An ascending SortOrder on the grid passes 1 to the image routine; any
                        // other value, including None, passes 0.
                        if (this.ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_ArticuloEnPromocion_OrdenListado);
                        }
                    }
                    // The re-sort runs for every left click that gets this far, whether the field
                    // changed or only the direction.
                    this.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Ordenar_DataGridView();
                }
            }
            catch
            {
            }
        }

        #endregion

    }
}
