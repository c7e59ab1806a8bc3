/*
 * Loads, lays out and reorders the journal header listing of the P_Diario form. When the form is
 * shown, it asks the controller to load the headers if screen construction succeeded; otherwise it
 * shows an error and closes. The grid columns are built from the controller's column model merged
 * with the saved screen configuration, and the same pass fills the order combo. Tab changes, the
 * order button, the order combo and header clicks all end in a controller
 * Rellenar_DataGrid_Cabeceras* call that receives the entry-number search text. The shared flag
 * g_bol_Modificando_Orden_Cabeceras mutes the combo's own reload while a header click changes its
 * selection, so only one reload runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;

namespace AlleMex._3_Vistas
{
    public partial class P_Diario : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region FORMS

        /// <summary>
        /// The initial database load runs on Shown. Any failure here closes the screen through
        /// Salir_P_Base after the generic load-error message.
        /// </summary>
        private void P_Diario_Shown(object sender, EventArgs e)
        {
            try
            {
                // When the construction flag is false, nothing is loaded and the screen is closed.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    this.g_obj_Controladora.Cargar_Listado_Desde_BD_Cabeceras();
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is only reported and the screen closed; it is not
                // written to the log here.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception e1)
            {
                // Any other exception is logged with the form/method location before the same
                // message and close.
                Control_Errores.Errores_Log("", e1, "P_Diario" + "/" + "P_Diario_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }

        /// <summary>
        /// Refreshes a header's lines after a child record changes. _obj must be a
        /// List&lt;Object&gt; whose element 0 is the option string and element 1 a boxed long id.
        /// Only the journal-line option triggers a refresh, and other action types are ignored. A
        /// wrong shape, such as a short list or a boxed int instead of a long, throws; that error
        /// is shown to the user as a message.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            //Refresca las lineas del registro afectado
            try
            {
                if (_obj != null)
                {
                    // Insert/Update and Delete follow the same refresh path; they are kept as
                    // separate branches, but each calls the controller with the id from element 1.
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Update) || _enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Insert))
                    {
                        List<Object> _lst_Devolvemos = (List<Object>)_obj;
                        String _STR_OpcionRecuperada = (String)_lst_Devolvemos[0];
                        if (_STR_OpcionRecuperada.Equals(Variables.G_STR_OPCION_CTA_DIARIOLINEA))
                        {
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas((long)_lst_Devolvemos[1]);
                        }
                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Delete))
                    {
                        List<Object> _lst_Devolvemos = (List<Object>)_obj;
                        String _STR_OpcionRecuperada = (String)_lst_Devolvemos[0];
                        if (_STR_OpcionRecuperada.Equals(Variables.G_STR_OPCION_CTA_DIARIOLINEA))
                        {
                            g_obj_Controladora.Actualizar_UltimosRegistrosModificados_Listado_CabecerasLineas((long)_lst_Devolvemos[1]);
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                Mensajes.MostrarMensaje(_Ex.Message);
            }
        }

        #endregion

        #region CONTROLES

        private void tbc_P_Diario_Cabeceras_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Recargar_Cabeceras_SegunTab();
        }

        /// <summary>
        /// Picks the controller fill method from the selected tab's Name, so renaming a tab page in
        /// the designer silently stops its reload. An unmatched name, a null controller or no
        /// selected tab does nothing. Errors are only logged.
        /// </summary>
        private void Recargar_Cabeceras_SegunTab()
        {
            try
            {
                if (g_obj_Controladora != null)
                {
                    if (this.tbc_P_Diario_Cabeceras.SelectedTab != null)
                    {
                        if (this.tbc_P_Diario_Cabeceras.SelectedTab.Name.Equals("tbp_Asientos_Todos"))
                        {
                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                        }
                        else if (this.tbc_P_Diario_Cabeceras.SelectedTab.Name.Equals("tbp_Asientos_DelDia"))
                        {
                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                        }
                        else if (this.tbc_P_Diario_Cabeceras.SelectedTab.Name.Equals("tbp_Asientos_DeLaSemana"))
                        {
                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                        }
                        else if (this.tbc_P_Diario_Cabeceras.SelectedTab.Name.Equals("tbp_Asientos_DelMes"))
                        {
                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                        }
                        else if (this.tbc_P_Diario_Cabeceras.SelectedTab.Name.Equals("tbp_Asientos_Descuadre"))
                        {
                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_Diario" + "/" + "Recargar_Cabeceras_SegunTab");
            }
        }

        /// <summary>
        /// Builds every header column from the controller's column dictionary, in its enumeration
        /// order. It also records visible names in the controller's
        /// g_lst_ColumnasAMostrar_CABECERAS and adds non-hidden columns to the order combo.
        /// </summary>
        private void CrearColumnas_Listado_Cabeceras()
        {
            try
            {
                this.ex_dgv_P_Diario_Cabeceras.AutoGenerateColumns = false;
                // The generated columns are off so that only these model-driven columns, bound by
                // DataPropertyName, appear.
                List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> _lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo = g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.LISTADO_COLUMNAS().Values.ToList();
                foreach (var _mdl in _lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo)
                {
                    // Declared dynamic so that button and text columns can share the property
                    // assignments below.
                    var _obj_DataGridViewColumn = (dynamic)null;
                    if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Button))
                    {
                        _obj_DataGridViewColumn = new DataGridViewButtonColumn();
                    }
                    else
                    {
                        _obj_DataGridViewColumn = new DataGridViewTextBoxColumn();
                    }
                    _obj_DataGridViewColumn.DataPropertyName = _mdl.Descripcion_Interna;
                    _obj_DataGridViewColumn.Name = _mdl.Descripcion_Interna;
                    _obj_DataGridViewColumn.HeaderText = _mdl.Descripcion_AMostrar;
                    var _bol_Visible = true;
                    // Visibility precedence: NoOcultable always shows. Otherwise Oculto hides.
                    // Otherwise a non-empty saved column list decides by membership. Otherwise
                    // Mostrado_PorDefecto decides. For example, a column that is not hidden but is
                    // absent from a saved list of three names ends up hidden, even if it is shown
                    // by default.
                    if (!_mdl.NoOcultable)
                    {
                        if (_mdl.Oculto)
                        {
                            _bol_Visible = false;
                        }
                        else
                        {
                            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNASAMOSTRAR != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                            {
                                if (!this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNASAMOSTRAR.Contains(_mdl.Descripcion_Interna))
                                {
                                    if (!_mdl.NoOcultable)
                                    {
                                        _bol_Visible = false;
                                    }
                                }
                            }
                            else
                            {
                                if (!_mdl.Mostrado_PorDefecto)
                                {
                                    _bol_Visible = false;
                                }
                            }
                        }
                    }
                    _obj_DataGridViewColumn.Visible = _bol_Visible;
                    if (_bol_Visible)
                    {
                        // Only visible columns are recorded, so the controller's visible-column
                        // list follows this same precedence.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_CABECERAS.Add(_mdl.Descripcion_Interna);
                    }
                    if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                    {
                        // "d" is the short date pattern of the current culture.
                        _obj_DataGridViewColumn.DefaultCellStyle.Format = "d";
                    }
                    // A saved width for this column wins over the model width; a model Ancho of 0
                    // or less leaves the grid's default width.
                    if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(_mdl.Descripcion_Interna))
                    {
                        _obj_DataGridViewColumn.Width = this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ANCHO[_mdl.Descripcion_Interna];
                    }
                    else
                    {
                        if (_mdl.Ancho > 0)
                        {
                            _obj_DataGridViewColumn.Width = _mdl.Ancho;
                        }
                    }
                    // Every column is read-only. Numeric types are right-aligned; all others,
                    // dates and buttons included, are left-aligned.
                    _obj_DataGridViewColumn.ReadOnly = true;
                    if (_mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int) || _mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Double) || _mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numeric) || _mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                    {
                        _obj_DataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        _obj_DataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    }
                    this.ex_dgv_P_Diario_Cabeceras.Columns.Add(_obj_DataGridViewColumn);
                    // The combo is filtered on the model's Oculto, not on the computed visibility.
                    // A column hidden only by the saved configuration can therefore still be
                    // chosen for ordering.
                    if (!_mdl.Oculto)
                    {
                        this.ex_cbo_P_Diario_Cabeceras_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(_mdl.Descripcion_Interna, _mdl.Descripcion_AMostrar, null));
                    }
                }
                // The saved display order is applied only after every column exists, because the
                // name indexer needs the column to be present. An unknown saved name is skipped.
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
                {
                    foreach (var item in this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_COLUMNAS_ORDEN)
                    {
                        if (this.ex_dgv_P_Diario_Cabeceras.Columns.Contains(item.Key))
                            this.ex_dgv_P_Diario_Cabeceras.Columns[item.Key].DisplayIndex = item.Value;
                    }
                }
            }
            catch (Exception _Ex)
            {
                Control_Errores.Errores_Log("", _Ex, "P_Diario" + "/" + "CrearColumnas_Listado_Cabeceras");
            }
        }

        /// <summary>
        /// The Tag value "1" maps to image state 1 and anything else to 0. The listing is then
        /// refilled, so the new direction takes effect.
        /// </summary>
        private void ex_btn_P_Diario_Cabeceras_OrdenListado_Click(object sender, EventArgs e)
        {
            if (this.ex_btn_P_Diario_Cabeceras_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_Diario_Cabeceras_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_Diario_Cabeceras_OrdenListado);
            }
            this.g_obj_Controladora.Rellenar_DataGrid_Cabeceras(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
        }

        private void ex_cbo_P_Diario_Cabeceras_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while a header click is changing the selection, which prevents a second
            // reload on top of the one the click performs.
            if (!this.g_bol_Modificando_Orden_Cabeceras)
            {
                this.g_obj_Controladora.Rellenar_DataGrid_Cabeceras(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
            }
        }

        /// <summary>
        /// Left-click on a header selects the matching ordering column in the combo and reloads
        /// once. Any other button changes nothing beyond toggling the flag.
        /// </summary>
        private void ex_dgv_P_Diario_Cabeceras_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Set before the combo selection changes, so the combo's SelectedIndexChanged
                // handler does not reload.
                this.g_bol_Modificando_Orden_Cabeceras = true;
                if (e.Button == MouseButtons.Left)
                {
                    // The previous combo identifier is kept to detect a second click on the same
                    // column. It stays empty when nothing was selected.
                    var _STR_Descripcion_Interna = "";
                    if (this.ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem != null)
                    {
                        _STR_Descripcion_Interna = ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem).Identificador;
                    }
                    // Finds the combo item whose Identificador equals the clicked column's Name. A
                    // column absent from the combo, such as one marked Oculto, yields null.
                    this.ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem = this.ex_cbo_P_Diario_Cabeceras_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.ex_dgv_P_Diario_Cabeceras.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    // With a null selection this cast dereference throws, and the catch only
                    // clears the flag, so no reload happens. When the clicked column is the one
                    // already selected, the order image is set from the grid's current SortOrder:
                    // Ascending gives 1, anything else gives 0.
                    if (_STR_Descripcion_Interna.Equals(((INTERNO_ComboBox_Modelo)this.ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem).Identificador))
                    {
                        if (this.ex_dgv_P_Diario_Cabeceras.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_Diario_Cabeceras_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_Diario_Cabeceras_OrdenListado);
                        }
                    }
                    this.g_obj_Controladora.Rellenar_DataGrid_Cabeceras(this.ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                }
                this.g_bol_Modificando_Orden_Cabeceras = false;
            }
            catch
            {
                // Every exception is swallowed, but the flag is cleared so that later combo
                // changes reload normally.
                this.g_bol_Modificando_Orden_Cabeceras = false;
            }
        }

        #endregion
    }
}
