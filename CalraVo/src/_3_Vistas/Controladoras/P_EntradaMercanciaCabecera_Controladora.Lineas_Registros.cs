/*
 * Keeps the form's lines grid, the in-memory list of line models and the counters behind the lines
 * progress bar in step with each other. Grid rows are built from models by reflection, walking an
 * ordered list of column definitions, so that list must match the grid's column order. Updating
 * one line re-reads it from the data layer by id, replaces or appends it in the list, then
 * refreshes or adds its grid row. Removing lines drops them and their direct child lines from both
 * the list and the grid. After either change, amounts are recomputed, the form's key list of
 * top-level lines is rebuilt, and the Delegación field is locked while any line exists; deleting
 * in the database runs on a BackgroundWorker behind a modal waiting dialog once the user confirms.
 */
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        /// <summary>
        /// Transformar el modelo en un DataGridViewRow
        /// </summary>
        /// <param name="_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo">
        /// Clase modelo interno con la información del registro
        /// </param>
        /// <param name="_obj_DataGridViewRow">
        /// Row del DataGridView
        /// </param>
        public DataGridViewRow Transformar_Modelo_A_Row_EntradaMercanciaLinea(INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // When a row is passed in, it is refilled in place and returned; otherwise a fresh row
            // is built from the grid's template.
            DataGridViewRow _obj_RowDataGridView = _obj_DataGridViewRow;
            if (_obj_RowDataGridView == null)
            {
                // Cloning the template copies row-level settings only; CreateCells then adds one
                // cell per grid column, and without it the Cells indexing below would fail.
                _obj_RowDataGridView = (DataGridViewRow)g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.RowTemplate.Clone();
                _obj_RowDataGridView.CreateCells(g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas);
            }

            // Cells are addressed by position, so the n-th column definition fills the n-th grid
            // cell; for example, the third definition writes Cells[2]. A definition list longer
            // than the grid's column count throws.
            int _int_Contador_Columnas = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo item in g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradaMercanciaLineas_Columnas)
            {
                if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DateTime))
                {
                    // Each branch reads the model property named by Descripcion_Interna via
                    // reflection; if no such property exists, GetProperty returns null and the
                    // GetValue call throws. The cast also throws when the property's runtime type
                    // differs from the one TipoDato declares, for example an int property read as
                    // long.
                    DateTime? _dtm_Valor = (DateTime?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);

                    // A null date, decimal, long or int clears the cell, so a refilled existing
                    // row does not keep its old value.
                    if (_dtm_Valor != null)
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _dtm_Valor.Value;
                    else
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = null;
                }
                else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Bool))
                {
                    bool? _boo_Valor = (bool?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);
                    // Booleans are shown as a text mark: true gives "X", while false and null both
                    // give an empty string.
                    _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _boo_Valor != null && _boo_Valor.Value ? "X" : "";
                }
                else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    decimal? _dec_Valor = (decimal?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);

                    if (_dec_Valor != null)
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _dec_Valor;
                    else
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = null;
                }
                else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                {
                    long? _lng_Valor = (long?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);

                    if (_lng_Valor != null)
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _lng_Valor;
                    else
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = null;
                }
                else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int))
                {
                    int? _int_Valor = (int?)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);

                    if (_int_Valor != null)
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _int_Valor;
                    else
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = null;
                }
                else if (item.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.IntFeo))
                {
                    string _str_Valor = (string)_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);

                    // This property holds digits as text; long.Parse turns "0042" into 42 and
                    // throws on null or non-numeric text, which aborts the whole row build.
                    long? _lng_Valor = long.Parse(_str_Valor);

                    if (_lng_Valor != null)
                        _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _lng_Valor;
                }
                else
                {
                    // Any other type is copied as the raw object, so strings and nulls go into the
                    // cell unchanged.
                    _obj_RowDataGridView.Cells[_int_Contador_Columnas].Value = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.GetType().GetProperty(item.Descripcion_Interna).GetValue(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null);
                }

                _int_Contador_Columnas++;
            }

            return _obj_RowDataGridView;
        }

        /// <summary>
        /// Returns the lines list narrowed by the active filters, or null when no list has been
        /// loaded. With filters present, Funciones_Lambda builds a predicate from the filter
        /// dictionary and the column description object; without them the result is an unfiltered
        /// copy. Either way the returned list is new but holds the same model objects, so editing
        /// an item also changes the stored list.
        /// </summary>
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> Filtrar_EntradaMercanciaLinea()
        {
            if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null)
            {
                if (this.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas != null && this.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas.Count > 0)
                    return this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(this.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas, g_obj_ABS_Listado_EntradaMercanciaLinea)).ToList();
                else
                    return this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.AsQueryable().ToList();
            }
            else
                return null;
        }

        /// <summary>
        /// Insertar o Modificar un registro al Datagrid
        /// </summary>
        public void Actualizar_Registro_EntradaMercanciaLinea(long _lng_idEntradaMercanciaLinea, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion, bool _bol_RecargarTrazabilidad, bool _bol_Recargar_ImportesImpuestos)
        {
            try
            {
                // The line is re-read from the data layer instead of being taken from the caller,
                // so the list and grid show what is stored. If nothing comes back, the list and
                // grid are left alone and only the Delegación field state is recomputed below.
                INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_EntradaMercanciaLinea(_lng_idEntradaMercanciaLinea);
                if (_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null)
                {
                    // Actualizar la lista de registros
                    if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    {
                        // Mirar si existe el registro
                        INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_Busqueda = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.id.Equals(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id)).FirstOrDefault();
                        // Matching is by id, so a line already held is replaced at its original
                        // position and the list keeps its order.
                        if (_mdl_INTERNO_COM_Busqueda != null)
                        {
                            // Actualizar el registro de la lista
                            this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo[this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.FindIndex(m => m.id.Equals(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id))] = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo;
                        }
                        else
                        {
                            // Añadir el registro a la lista
                            this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Add(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo);
                        }
                    }
                    else
                    {
                        // Crear la lista
                        if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo == null)
                            this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>();

                        // Añadir el registro a la lista
                        this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Add(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo);
                    }

                    // Actualizar la pantalla Entradas Mercancía Lineas
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Edicion))
                    {
                        // Mirar si existe el registro
                        DataGridViewRow _obj_DataGridViewRow_Busqueda = g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value.Equals(_lng_idEntradaMercanciaLinea)).FirstOrDefault();

                        // The row search compares each id cell with a boxed long through
                        // object.Equals, so it matches only when the cell holds a long, and a row
                        // whose id cell is null makes the search throw. An edited line with no
                        // grid row is not added.
                        if (_obj_DataGridViewRow_Busqueda != null)
                            Transformar_Modelo_A_Row_EntradaMercanciaLinea(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, _obj_DataGridViewRow_Busqueda);
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Insercion))
                    {
                        // Only insertions grow the counters; edits leave the totals untouched.
                        // Both the total and the processed count go up by one, so 5 of 5 on the
                        // progress bar becomes 6 of 6.
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Add(Transformar_Modelo_A_Row_EntradaMercanciaLinea(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo, null));

                        this.g_int_TotalRegistros_EntradaMercanciaLinea += 1;
                        this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea += 1;

                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_EntradaMercanciaLinea;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;
                    }

                    // When the flag is false the amounts and taxes are left as they were until a
                    // later recompute.
                    if (_bol_Recargar_ImportesImpuestos)
                        Actualizar_ImportesImpuestos(false, false);

                    // The form's key list holds only top-level lines (those with no parent id),
                    // each with its id, article id and a label such as "A1 - Bolt" built from the
                    // article code and description. It is set to null when no lines remain.
                    if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_Objetos_Listado = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => !m.idEntradaMercanciaLinea_Padre.HasValue).Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo
                        {
                            ID = m.id,
                            ID_Aux1 = m.idArticulo,
                            Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion
                        }).ToList();
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_Objetos_Listado = null;
                    }

                    // Actualizar datos trazabilidad (la rejilla de trazabilidad es la de la línea seleccionada en la rejilla de líneas)
                    if (_bol_RecargarTrazabilidad && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows.Count > 0 && g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.SelectedRows[0].Cells["id"].Value.ToString().Equals(_lng_idEntradaMercanciaLinea.ToString()))
                        Rellenar_DataGrid_EntradaMercanciaLineaTrazabilidad(_lng_idEntradaMercanciaLinea);
                }

                // Activar o desactivar el campo Delegación
                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    // Delegación is locked while the list holds at least one line and unlocked
                    // once the list is empty or not loaded; this runs even when the line could not
                    // be read.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else
                {
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _ex_Exception)
            {
                // Control_Errores exceptions are caught above and dropped without logging; any
                // other exception is logged with this method's path and not rethrown, so the
                // caller never sees a failure.
                Control_Errores.Errores_Log("", _ex_Exception, "P_EntradaMercanciaCabecera_Controladora/Actualizar_Registro_EntradaMercanciaLinea");
            }
        }

        /// <summary>
        /// Borrar el registro del Datagrid
        /// </summary>
        public void Borrar_Registro_EntradaMercanciaLinea(List<long> _lst_idEntradaMercanciaLinea)
        {
            try
            {
                // Nothing is removed when no list is loaded, but the Delegación state and the
                // unmodified-screen flag below are still set.
                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {

                    // Mirar si existe el registro
                    List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> _lst_Busqueda = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => _lst_idEntradaMercanciaLinea.Contains(m.id)).ToList();
                    if (_lst_Busqueda != null && _lst_Busqueda.Count > 0)
                    {
                        // Eliminar los registros de la lista
                        foreach (var item in _lst_Busqueda)
                        {
                            // The items come from a separate ToList copy, so removing them from
                            // the source list inside this loop is allowed.
                            this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Remove(item);
                        }

                        // Eliminar el registro de la pantalla 
                        List<DataGridViewRow> _lst_DataGridViewRow_Busqueda = g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => _lst_idEntradaMercanciaLinea.Contains(Int64.Parse(r.Cells["id"].Value.ToString()))).ToList();

                        // The grid is searched by parsing each row's id cell text, so a row with a
                        // null id cell throws. Rows are collected first and removed afterwards,
                        // because removing rows while enumerating Rows would change the
                        // collection.
                        if (_lst_DataGridViewRow_Busqueda != null && _lst_DataGridViewRow_Busqueda.Count > 0)
                        {
                            foreach (var item in _lst_DataGridViewRow_Busqueda)
                            {
                                g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(item);
                            }
                        }

                        // Decrementar los registros del dataGrid
                        this.g_int_TotalRegistros_EntradaMercanciaLinea -= _lst_Busqueda.Count();
                        // Both counters drop by the number of models removed from the list, not by
                        // the number of grid rows removed.
                        this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea -= _lst_Busqueda.Count();

                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_EntradaMercanciaLinea;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea;

                    }

                    // Direct children of the deleted lines are removed next, matched by parent id;
                    // this block runs only if lines remain after the first pass. A line whose
                    // parent is itself a child is not matched here.
                    if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    {
                        // Mirar si existe el registro
                        List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> _lst_Busqueda_Padre = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre.HasValue && _lst_idEntradaMercanciaLinea.Contains(m.idEntradaMercanciaLinea_Padre.Value)).ToList();

                        if (_lst_Busqueda_Padre != null && _lst_Busqueda_Padre.Count > 0)
                        {
                            // Eliminar los registros de la lista
                            foreach (var item in _lst_Busqueda_Padre)
                            {
                                this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Remove(item);
                            }
                        }

                        // Eliminar el registro de la pantalla 
                        List<DataGridViewRow> _lst_DataGridViewRow_Busqueda_Pandre = g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["idEntradaMercanciaLinea_Padre"].Value != null && _lst_idEntradaMercanciaLinea.Contains(Int64.Parse(r.Cells["idEntradaMercanciaLinea_Padre"].Value.ToString()))).ToList();

                        // The grid child search runs even when no child models were found, and it
                        // skips rows whose parent cell is null before parsing that cell.
                        if (_lst_DataGridViewRow_Busqueda_Pandre != null && _lst_DataGridViewRow_Busqueda_Pandre.Count > 0)
                        {
                            foreach (var item in _lst_DataGridViewRow_Busqueda_Pandre)
                            {
                                g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(item);
                            }
                        }

                        // Decrementar los registros del dataGrid
                        this.g_int_TotalRegistros_EntradaMercanciaLinea -= _lst_Busqueda_Padre.Count();
                        this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea -= _lst_Busqueda_Padre.Count();

                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_EntradaMercanciaLinea;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_EntradaMercanciaLinea - _lst_Busqueda_Padre.Count();

                    }

                    // Amounts and taxes are always recomputed after a removal, unlike the update
                    // path, where the recompute is optional.
                    Actualizar_ImportesImpuestos(false, false);

                    if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                    {
                        // The key list is rebuilt the same way as after an update, so removed
                        // top-level lines drop out of it.
                        g_frm_P_EntradaMercanciaCabecera.P_Base_Objetos_Listado = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => !m.idEntradaMercanciaLinea_Padre.HasValue).Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo
                        {
                            ID = m.id,
                            ID_Aux1 = m.idArticulo,
                            Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion
                        }).ToList();
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.P_Base_Objetos_Listado = null;
                    }
                }

                // Activar o desactivar el campo Delegación
                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null && this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Count > 0)
                {
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else
                {
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }


                // Marcar la pantalla como sin cambios pendientes
                g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;

            }
            catch (Control_Errores)
            {
            }
            catch (Exception _ex_Exception)
            {
                // As in the update path, Control_Errores is swallowed silently and any other
                // failure is only logged; in both cases the unmodified-screen flag is not reset.
                Control_Errores.Errores_Log("", _ex_Exception, "P_EntradaMercanciaCabecera_Controladora/Borrar_Registro_EntradaMercanciaLinea");
            }
        }

        /// <summary>
        /// Deletes lines in the database in the background after the user confirms; declining the
        /// question does nothing.
        /// </summary>
        public void Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos(List<long> _lst_idEntradaMercanciaLinea_ABorrar, List<long> _lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The main form is disabled for the whole operation, and within this method
                    // only the catch below re-enables it.
                    g_frm_P_EntradaMercanciaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> _lstModelo = new List<object>();
                    // The worker receives both id lists in one object list: index 0 holds the
                    // lines to delete and index 1 the related ones, so the DoWork handler must
                    // unpack them in that order.
                    _lstModelo.Add(_lst_idEntradaMercanciaLinea_ABorrar);
                    _lstModelo.Add(_lst_idEntradaMercanciaLinea_ABorrar_RELACIONADOS);

                    // A new worker is created on each call and stored in the field, replacing any
                    // earlier one.
                    this.g_TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos = new BackgroundWorker();
                    this.g_TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_DoWork);
                    this.g_TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos_Completed);
                    // The work is started before the dialog is shown because ShowDialog blocks
                    // here until the dialog closes; the dialog's modal loop keeps processing
                    // messages, so the worker's Completed event can run on the UI thread
                    // meanwhile.
                    this.g_TareaAsincrona_Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos.RunWorkerAsync(_lstModelo);
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _ex_Exception)
            {
                // On any failure the waiting dialog is closed if it was created, the form is
                // re-enabled, the error is logged and a generic message is shown.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_EntradaMercanciaCabecera.Enabled = true;
                Control_Errores.Errores_Log("", _ex_Exception, "P_EntradaMercanciaCabecera_Controladora/Borrar_Registro_EntradaMercanciaLinea_EnBaseDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

    }
}
