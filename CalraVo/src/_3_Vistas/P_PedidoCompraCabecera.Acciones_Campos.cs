/*
 * Event handlers and helpers for the P_PedidoCompraCabecera form: sorting and filtering its lines
 * grid, applying line changes sent back from another form, opening, closing and authorising the
 * document, and reacting to edits of situation, date, supplier, header tax and discounts. Most
 * handlers only check form state and then hand the work to g_obj_Controladora, which holds the
 * shared state: the saved header model, the status string g_str_Estado, the closing type, and the
 * column and filter settings of the lines grid. Editable fields use a pair of events: a key event
 * sets a flag (g_bol_Cambio_Fecha, g_bol_Cambio_DescuentoProntoPago, g_bol_Cambio_DescuentoFinal),
 * and the LostFocus handler acts only while that flag is set and clears it. The closing type, the
 * saved header model and a permission check gate the open/close and authorise actions, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using Selsaro_Formularios;
using CalraVo.General;
using System.Linq;
using Selsaro_Controles;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// P_PedidoCompraCabecera
    /// </summary>
    public partial class P_PedidoCompraCabecera : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region Métodos compartidos columnas filtros

        /// <summary>
        /// Ordenar DataGridView PedidoCompraLinea
        /// </summary>
        public void Ordenar_DataGridView_PedidoCompraLinea()
        {
            // The catch is empty, so any exception raised while sorting is dropped without a
            // message or log, and the grid keeps whatever order it had.
            try
            {
                // An empty grid is left alone; sorting only runs when at least one row exists.
                if (ex_dgv_P_PedidoCompraCabecera_Lineas.Rows.Count > 0)
                {
                    ListSortDirection _ListSortDirection = new ListSortDirection();
                    // Ascending is the default; only the order button's Tag can switch it.
                    _ListSortDirection = ListSortDirection.Ascending;

                    // The order button stores the direction in its Tag as text: "1" means
                    // descending, and any other value keeps ascending.
                    if (ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        _ListSortDirection = ListSortDirection.Descending;
                    }

                    // The selected combo item's Identificador is used as a grid column name. With
                    // no selection, or an Identificador that is blank after trimming, the else
                    // branch sorts by the listing's default column.
                    if (ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_PedidoCompraCabecera_Lineas.Sort(ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador], _ListSortDirection);
                    }
                    else
                    {

                        // The default column name comes from the lines listing object held by the
                        // controller. Both branches use the same direction worked out above.
                        ex_dgv_P_PedidoCompraCabecera_Lineas.Sort(ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], _ListSortDirection);
                    }
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Ex_btn_P_PedidoCompraCabecera_Lineas_Filtros_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Lineas_Filtros_Click(object sender, System.EventArgs e)
        {
            // Passes the button's horizontal position and 0 as the position arguments.
            this.MostrarOcultar_Columnas_Y_Fitros_PedidoCompraLinea(ex_btn_P_PedidoCompraCabecera_Lineas_Filtros.Location.X, 0);
        }

        /// <summary>
        /// MostrarOcultar_Columnas_Y_Fitros_PedidoCompraLinea
        /// </summary>
        /// <param name="_int_PosicionX"></param>
        /// <param name="_int_PosicionY"></param>
        private void MostrarOcultar_Columnas_Y_Fitros_PedidoCompraLinea(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros _FormularioFiltroPedidoCompraLinea;
            // The dialog receives the lines listing definition, the grid's current columns and the
            // filter dictionary the controller currently holds, so it opens with the last accepted
            // settings.
            _FormularioFiltroPedidoCompraLinea = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea, ex_dgv_P_PedidoCompraCabecera_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_PedidosCompraLineas);

            // Modal: the code below runs only after the dialog closes.
            _FormularioFiltroPedidoCompraLinea.ShowDialog();
            // Nothing changes unless the dialog was closed with its accept button; a cancel keeps
            // the previous columns and filters.
            if (_FormularioFiltroPedidoCompraLinea.g_bol_BotonAceptar)
            {
                // The dialog's list of column names becomes the stored list, and the loop below
                // applies it to the grid.
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_PedidosCompraLineas = _FormularioFiltroPedidoCompraLinea.g_lst_ColumnasAMostrar;

                // Every column is visited, so the stored list decides visibility for all of them:
                // a name in the list shows the column and any other column is hidden.
                foreach (DataGridViewColumn _Columna in ex_dgv_P_PedidoCompraCabecera_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_PedidosCompraLineas.Contains(_Columna.Name))
                    {
                        _Columna.Visible = true;
                    }
                    else
                    {
                        _Columna.Visible = false;
                    }
                }

                // ToDictionary builds a new dictionary from the dialog's entries, so the
                // controller does not keep the dialog's own dictionary instance.
                g_obj_Controladora.g_dct_ListadoFiltros_COM_PedidosCompraLineas = _FormularioFiltroPedidoCompraLinea.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // The grid is refilled after the new filters are stored, so the refill can use
                // them.
                g_obj_Controladora.Rellenar_DataGrid_PedidoCompraLinea();
            }
        }

        #endregion

        /// <summary>
        /// Actualizar
        /// </summary>
        /// <param name="_obj"></param>
        /// <param name="_enum_TipoAccion"></param>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // Any exception in here, such as a failed cast of the payload, is written to the error
            // log and the rest of the update is skipped.
            try
            {
                // A null payload does nothing.
                if (_obj != null)
                {
                    // The payload must be a List<object>. Element 0 names the option it belongs
                    // to, and the rest of the layout depends on the action type.
                    List<object> lstObjetos_Retorno = (List<object>)_obj;
                    // Only payloads tagged with the PedidoCompraLinea option are handled; any
                    // other option is ignored.
                    if (lstObjetos_Retorno[0].Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA))
                    {
                        // Stays -1 unless a branch below sets it from the payload.
                        long lng_Id = -1;
                        // For TipoAccion4, element 1 is itself a List<object>: [0] long id, [1]
                        // action for it, [2] long id of a second line, [3] action for the second
                        // line, [4] int line number.
                        if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion4))
                        {
                            List<object> lstOperacion = (List<object>)lstObjetos_Retorno[1];
                            // The whole TipoAccion4 block runs only when the first line's action
                            // is TipoAccion1 or TipoAccion2; otherwise the second line and the
                            // renumbering are skipped too.
                            if (lstOperacion[1].Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion1) || lstOperacion[1].Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion2))
                            {
                                lng_Id = (long)lstOperacion[0];
                                // Refreshes the first line with the action it was given.
                                g_obj_Controladora.Actualizar_Registro_PedidoCompraLinea(lng_Id, (Enumerados.G_ENUM_TIPOACCION)lstOperacion[1], true);

                                // The second line is refreshed for TipoAccion1 or TipoAccion2 and
                                // deleted for TipoAccion3; any other action leaves it untouched.
                                if (lstOperacion[3].Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion1) || lstOperacion[3].Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion2))
                                {
                                    g_obj_Controladora.Actualizar_Registro_PedidoCompraLinea((long)lstOperacion[2], (Enumerados.G_ENUM_TIPOACCION)lstOperacion[3], true);
                                }
                                else if (lstOperacion[3].Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion3))
                                {
                                    // The delete method takes a list of ids, so the single id is
                                    // wrapped in a one-element list.
                                    List<long> lstIds = new List<long>();
                                    lstIds.Add((long)lstOperacion[2]);
                                    g_obj_Controladora.Borrar_Registro_PedidoCompraLinea(lstIds);
                                }

                                // A value above -1 triggers renumbering from the first line's id;
                                // for example, [4] = 3 calls
                                // Reordenar_NumeroLineas_PedidoCompraLinea(lng_Id, 3), while -1
                                // skips it.
                                if ((int)lstOperacion[4] > -1)
                                {
                                    g_obj_Controladora.Reordenar_NumeroLineas_PedidoCompraLinea(lng_Id, (int)lstOperacion[4]);
                                }
                            }
                        }
                        else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.TipoAccion3))
                        {
                            // For TipoAccion3 the payload layout is [1] a List<long> of ids to
                            // delete and [2] an int line number.
                            List<long> lstIds = (List<long>)lstObjetos_Retorno[1];

                            // The smallest id becomes the anchor for renumbering; ids {42, 17, 30}
                            // give 17. An empty list gives 0 through FirstOrDefault.
                            lng_Id = lstIds.OrderBy(m => m).FirstOrDefault();

                            // The lines are deleted before any renumbering.
                            g_obj_Controladora.Borrar_Registro_PedidoCompraLinea(lstIds);

                            // Same rule as above: renumbering runs only when the int in element 2
                            // is above -1.
                            if ((int)lstObjetos_Retorno[2] > -1)
                            {
                                g_obj_Controladora.Reordenar_NumeroLineas_PedidoCompraLinea(lng_Id, (int)lstObjetos_Retorno[2]);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The first argument is an empty string; the last one names the form and method
                // where the error happened.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera/P_Base_ActualizarRegistro_ConObjeto");
            }
        }


        /// <summary>
        /// Ex_btn_P_PedidoCompraCabecera_CerrarAbrir_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_CerrarAbrir_Click(object sender, EventArgs e)
        {
            // All checks and messages live in CerrarAbrir.
            this.CerrarAbrir();
        }

        /// <summary>
        /// CerrarAbrir
        /// </summary>
        private void CerrarAbrir()
        {
            // TipoCierre0 and TipoCierre1 each block the action with their own message; the
            // document can only be opened or closed under any other closing type.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre0))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre1))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // A document with no saved header model cannot be opened or closed; the else
                // branch asks the user to save it first.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                {
                    // Permission code 8 is checked against the form's permission list, with the
                    // button's name passed along. When it fails, this method does nothing more.
                    if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_PedidoCompraCabecera_CerrarAbrir"))
                    {
                        // The button's Tag "1" selects the open branch; any other Tag value
                        // selects the close branch.
                        if (ex_btn_P_PedidoCompraCabecera_CerrarAbrir.Tag.ToString().Equals("1"))
                        {
                            // Opening requires the status to be the closed value; otherwise the
                            // user is told the document is not closed.
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                // The situation is compared as text with the Codigo strings, and
                                // only the PENDIENTE and ANULADO situations allow reopening.
                                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo) || g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                                {
                                    g_obj_Controladora.Abrir_Documento();
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_ABRIR_SITUACIONNOAUTORIZABLE());
                                }
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                            }
                        }
                        else
                        {
                            // Closing requires the status to be the open value; otherwise the user
                            // is told it is already closed.
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                            {
                                g_obj_Controladora.Cerrar_Documento();
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                        }
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                }
            }
        }

        /// <summary>
        /// Cambio fecha
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_P_PedidoCompraCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key typed in the date box marks the date as edited; the LostFocus handler
            // validates only when this flag is set.
            g_bol_Cambio_Fecha = true;
        }

        /// <summary>
        /// Cambio fecha
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_P_PedidoCompraCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            // The whole handler is skipped while the controller's
            // g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco flag is set.
            if (!g_obj_Controladora.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco)
            {
                // A read-only date control is never validated, and the flag is not reset on that
                // path.
                if (!ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly)
                {
                    if (g_bol_Cambio_Fecha)
                    {
                        // Cleared before any message or focus change, so a later LostFocus with no
                        // new typing does nothing.
                        g_bol_Cambio_Fecha = false;
                        // A date is processed only when the text is still non-empty after trimming
                        // spaces and slashes, and Funciones.Fecha_Validacion returns 0; an empty
                        // mask such as "  /  /    " trims to empty and goes to the else branch.
                        if (!ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/').Equals(string.Empty) && Funciones.Fecha_Validacion(ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                        {
                            // The text is parsed with the exact two-digit day, two-digit month and
                            // four-digit year pattern, using the invariant culture so the user's
                            // locale does not matter.
                            DateTime _FechaSeleccionada = DateTime.ParseExact(ex_usc_P_PedidoCompraCabecera_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            // The result carries an Accion code, a message for the user and, in
                            // Objeto, the exercise found for the date, which may be null.
                            INTERNO_ValidacionFechas_Modelo _INTERNO_ValidacionFechas_Modelo = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(_FechaSeleccionada, P_Base_ValoresGenerales.EjercicioActivo, P_Base_ValoresGenerales.Ejercicios_Listado.ToList());



                            // Retorno0 means no warning. Any other code shows its message first
                            // and then picks where focus goes.
                            if (!_INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.Retorno0))
                            {
                                Mensajes.MostrarMensaje(_INTERNO_ValidacionFechas_Modelo.Mensaje);
                                // For Retorno2 or Retorno3 the label is cleared and focus goes
                                // back to the date control. Any other non-zero code shows the
                                // out-of-exercise label and moves focus to the tab control. Both
                                // paths set g_bol_Activo to false.
                                if (_INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.Retorno3) || _INTERNO_ValidacionFechas_Modelo.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.Retorno2))
                                {
                                    ex_lbl_Advertencia_Ejercicio.Text = string.Empty;
                                    ex_usc_P_PedidoCompraCabecera_Fecha.g_bol_Activo = false;
                                    ex_usc_P_PedidoCompraCabecera_Fecha.Focus();
                                }
                                else
                                {
                                    ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                                    ex_usc_P_PedidoCompraCabecera_Fecha.g_bol_Activo = false;
                                    ex_tbc_Principal.Focus();
                                }
                            }
                            else
                            {
                                // A date that passes validation clears any earlier warning.
                                ex_lbl_Advertencia_Ejercicio.Text = string.Empty;
                            }


                            // The Objeto of the result is cast to an exercise model; a null here
                            // means no exercise was found for the date.
                            GEN_EjerciciosActivos_Empresa _GEN_EjerciciosActivos_Empresa = (GEN_EjerciciosActivos_Empresa)_INTERNO_ValidacionFechas_Modelo.Objeto;
                            // True when the exercise changed: both are set with different ids, or
                            // exactly one of them is null. Both null, or the same id, leave
                            // everything as is.
                            if ((_GEN_EjerciciosActivos_Empresa != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA !=null && !_GEN_EjerciciosActivos_Empresa.id.Equals(g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.id)) || (_GEN_EjerciciosActivos_Empresa == null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null) || (_GEN_EjerciciosActivos_Empresa != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA == null))
                            {
                                if (_GEN_EjerciciosActivos_Empresa != null)
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = _GEN_EjerciciosActivos_Empresa;
                                }
                                else
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
                                }
                                // The recargo setting is recalculated only when the exercise for
                                // the date changed.
                                g_obj_Controladora.Recargo_ActivarDesactivar();
                            }

                            // Only a saved header whose stored date differs from the new one
                            // triggers the question; new documents and unchanged dates skip it.
                            if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha.Equals(_FechaSeleccionada))
                            {
                                // Yes recalculates the lines with the new date; No changes the
                                // date without recalculating them.
                                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_CAMBIO_RECALCULARTARIFASPROMOCIONES("fecha")))
                                {
                                    g_obj_Controladora.Cambio_Fecha(Enumerados_Compras.G_ENUM_CAMBIOFECHA.SI_RECALCULARLINEAS);
                                }
                                else
                                {
                                    g_obj_Controladora.Cambio_Fecha(Enumerados_Compras.G_ENUM_CAMBIOFECHA.NO_RECALCULARLINEAS);
                                }
                            }
                        }
                        else
                        {
                            // An empty or invalid date clears the warning label and changes
                            // nothing else.
                            ex_lbl_Advertencia_Ejercicio.Text = string.Empty;
                        }
                    }

                    // Cleared again for every path that gets past the read-only check.
                    g_bol_Cambio_Fecha = false;
                }
            }
        }

        /// <summary>
        /// Ex_btn_P_PedidoCompraCabecera_Autorizar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Autorizar_Click(object sender, EventArgs e)
        {
            // All checks and messages live in AutorizarNoautorizar.
            this.AutorizarNoautorizar();
        }

        /// <summary>
        /// AutorizarNoautorizar
        /// </summary>
        private void AutorizarNoautorizar()
        {
            // The same two closing types as in CerrarAbrir block authorising.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre0))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre1))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The header must be saved first; otherwise the user is asked to save it.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                {
                    // Unlike closing, authorising requires the document to already be closed.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        // Only the PENDIENTE and ANULADO situations, compared as text with their
                        // Codigo strings, allow authorising or removing authorisation.
                        if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo) || g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                        {
                            // Uses the same permission code, 8, as the open/close button, with
                            // this button's name.
                            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_PedidoCompraCabecera_Autorizar"))
                            {
                                // Tag "1" on the button means the document is authorised, so the
                                // click removes authorisation; any other Tag value authorises.
                                if (ex_btn_P_PedidoCompraCabecera_Autorizar.Tag.ToString().Equals("1"))
                                {
                                    g_obj_Controladora.Desautorizar();
                                }
                                else
                                {
                                    g_obj_Controladora.Autorizar();
                                }
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_AUTORIZARDESAUTORIZAR_SITUACIONINCORRECTA());
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                }
            }
        }

        /// <summary>
        /// Impuesto cabecera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An Id of -1 means nothing was chosen, so the header tax only changes for a real
            // selection.
            if (ex_usc_F3_P_PedidoCompraCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                g_obj_Controladora.Cambio_ImpuestoCabecera();
            }
        }

        /// <summary>
        /// Situacion Pendiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until the controller exists and has finished loading the data, so
            // setting the buttons during loading does not change the situation.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Requires a saved header whose current situation is not already PENDIENTE.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo))
                {
                    // Clicking a button that is already selected does nothing.
                    if (!ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado)
                    {
                        // Exactly one of the four situation buttons ends up selected.
                        ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;

                        // Codigo is stored as text and parsed to int; a non-numeric code would
                        // throw here, and this handler has no catch.
                        g_obj_Controladora.Cambiar_Situacion(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                    }
                }
            }
        }

        /// <summary>
        /// Situacion Anulado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Situacion_Anulado_Click(object sender, EventArgs e)
        {
            // Same guards as the PENDIENTE handler, with ANULADO as the target.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Requires a saved header whose situation is not already ANULADO.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo))
                {
                    if (!ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado)
                    {
                        ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        // Only the ANULADO button stays selected.
                        ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = true;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;

                        // The controller receives the ANULADO code as an int.
                        g_obj_Controladora.Cambiar_Situacion(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Codigo));
                    }
                }
            }
        }

        /// <summary>
        /// Situacion Parte pendiente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente_Click(object sender, EventArgs e)
        {
            // Same guards as the other situation buttons, with PARTEPENDIENTE as the target.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Requires a saved header whose situation is not already PARTEPENDIENTE.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo))
                {
                    if (!ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado)
                    {
                        ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
                        // Only the PARTEPENDIENTE button stays selected.
                        ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = true;

                        // The controller receives the PARTEPENDIENTE code as an int.
                        g_obj_Controladora.Cambiar_Situacion(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo));
                    }
                }
            }
        }

        /// <summary>
        /// Situacion Cancelado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado_Click(object sender, EventArgs e)
        {
            // Same guards as the other situation buttons, with CANCELADO as the target.
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Requires a saved header whose situation is not already CANCELADO.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo))
                {
                    if (!ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado)
                    {
                        ex_btn_P_PedidoCompraCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        ex_btn_P_PedidoCompraCabecera_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
                        // Only the CANCELADO button stays selected.
                        ex_btn_P_PedidoCompraCabecera_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = true;
                        ex_btn_P_PedidoCompraCabecera_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;

                        // The controller receives the CANCELADO code as an int.
                        g_obj_Controladora.Cambiar_Situacion(Int32.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Codigo));
                    }
                }
            }
        }

        /// <summary>
        /// Proveedor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_PedidoCompraCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An Id of -1 means no supplier was chosen, and nothing happens.
            if (ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Id > -1)
            {
                // NO_ACTUALIZARPROVEEDOR is kept when there is no saved header or the chosen
                // supplier is the stored one.
                Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR _G_ENUM_CAMBIOPROVEEDOR = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_ACTUALIZARPROVEEDOR;
                // The recalculation question is asked only for a saved header whose stored
                // supplier differs from the chosen one.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor.Equals(ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Id))
                {
                    if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_CAMBIO_RECALCULARTARIFASPROMOCIONES("proveedor")))
                    {
                        _G_ENUM_CAMBIOPROVEEDOR = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS;
                    }
                    else
                    {
                        _G_ENUM_CAMBIOPROVEEDOR = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_RECALCULARLINEAS;
                    }
                }
                
                // Called for every valid selection, including a new document or the same supplier;
                // the enum value tells the controller which case it is.
                g_obj_Controladora.Cambio_Proveedor(ex_usc_F3_P_PedidoCompraCabecera_Proveedor.Selsaro_F3_Id, _G_ENUM_CAMBIOPROVEEDOR);
            }
        }

        /// <summary>
        /// ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press marks the prompt-payment discount as edited, so LostFocus knows to
            // check it.
            g_bol_Cambio_DescuentoProntoPago = true;
        }

        /// <summary>
        /// ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            // A text that decimal.Parse cannot read, such as "abc", throws and is only logged; the
            // amounts are not recalculated.
            try
            {
                if (g_bol_Cambio_DescuentoProntoPago)
                {
                    // Cleared at once, so the check runs a single time per edit.
                    g_bol_Cambio_DescuentoProntoPago = false;
                    // A read-only field is never recalculated.
                    if (!ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly)
                    {
                        decimal? dcmDescuentoProntoPago;
                        // An empty field stands for no discount and compares as null.
                        dcmDescuentoProntoPago = null;

                        if (ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Text.Trim().Length > 0)
                        {
                            // decimal.Parse uses the current culture's number format.
                            dcmDescuentoProntoPago = decimal.Parse(ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago.Text.Trim());
                        }

                        // Recalculates when there is no saved header, or when the stored discount
                        // differs from the parsed value. Decimal equality ignores trailing zeros,
                        // so a stored 2.5 and a typed "2.50" count as unchanged.
                        if (g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo == null || !g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.descuentoProntoPago.Equals(dcmDescuentoProntoPago))
                        {
                            g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
                        }
                    }
                }
                // Reset on every path that does not throw, including when no key was pressed.
                g_bol_Cambio_DescuentoProntoPago = false;
            }
            catch (Exception ex)
            {
                // Names the form and handler in the log entry, with an empty first argument as in
                // the other handlers.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera/ex_txt_P_PedidoCompraCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_txt_P_PedidoCompraCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks the final discount as edited, in the same way as the prompt-payment discount
            // flag above.
            g_bol_Cambio_DescuentoFinal = true;
        }
    }
}
