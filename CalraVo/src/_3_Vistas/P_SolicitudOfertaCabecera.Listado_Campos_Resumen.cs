/*
 * Drives the header screen of a solicitud de oferta document. It keeps the lines grid sorted and
 * its columns and filters in step with a filter dialog, and it applies add, change and delete
 * notices for lines to that grid. It also opens and closes the document, checks a typed date
 * against the company's fiscal years, and passes tax, supplier, situation, discount and surcharge
 * changes to the controller. Finally it builds the read-only summary grid's columns from a column
 * definition list and saved screen settings. The document model, its state and the grid data all
 * live in g_obj_Controladora, which every handler reads and calls. Text-field handlers use a pair
 * of events: a key event only sets a change flag, and the matching LostFocus event acts only if
 * that flag is set, then clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Selsaro_Aplicacion.General;

using Selsaro_Formularios;


using static CalraVo.General.Variables_Compras;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CalraVo.General;
using BrireRio;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera : P_Base_Mantenimientos
    {

        #region LISTADO DE LINEAS

        /// <summary>
        /// Sorts the lines grid, and only when it has rows. The direction comes from the order
        /// button's Tag: "1" means descending and any other value means ascending. The column is
        /// the one named by the selected combo item's Identificador, or the listing's default
        /// column when nothing is selected or the identifier is blank. Any exception is caught and
        /// discarded, which leaves the grid in its current order. This includes a null Tag, or a
        /// name that matches no column, so that Sort gets a null column.
        /// </summary>
        public void Ordenar_DataGridView_SolicitudOfertaLinea()
        {
            try
            {
                if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.Rows.Count > 0)
                {
                    ListSortDirection rs_ls_ListSortDirection = ListSortDirection.Ascending;
                    if (ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        rs_ls_ListSortDirection = ListSortDirection.Descending;
                    }
                    // A blank or whitespace-only Identificador counts as no choice, so the default
                    // column is used.
                    if ((ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem != null) && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Sort(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador], rs_ls_ListSortDirection);
                    }
                    else
                    {
                        this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Sort(this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], rs_ls_ListSortDirection);
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the button's horizontal position and a vertical position of 0 to the column and
        /// filter routine.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            this.MostrarOcultar_Columnas_Y_Fitros_SolicitudOfertaLinea(this.ex_btn_P_SolicitudOfertaCabecera_Lineas_Filtros.Location.X, 0);
        }

        /// <summary>
        /// Shows PE_Listados_Filtros modally. It gets the lines listing definition, the grid's live
        /// column collection and the filters stored on the controller. Nothing changes unless the
        /// dialog reports that its accept button was used; cancelling leaves the columns and
        /// filters as they were.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_SolicitudOfertaLinea(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros fm_obj_MostrarColumnas = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea, this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas);
            fm_obj_MostrarColumnas.ShowDialog();
            if (fm_obj_MostrarColumnas.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas = fm_obj_MostrarColumnas.g_lst_ColumnasAMostrar;
                // Each column ends up visible exactly when its Name is in the accepted list. Any
                // column left out of the list is hidden, even if it was visible before.
                foreach (DataGridViewColumn rs_dgv_DataGridViewColumn in this.ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas.Contains(rs_dgv_DataGridViewColumn.Name))
                    {
                        rs_dgv_DataGridViewColumn.Visible = true;
                    }
                    else
                    {
                        rs_dgv_DataGridViewColumn.Visible = false;
                    }
                }
                // Stores a new dictionary built from the dialog's entries instead of keeping the
                // dialog's own dictionary object.
                g_obj_Controladora.g_dct_ListadoFiltros_COM_SolicitudesOfertasLineas = fm_obj_MostrarColumnas.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // Refills the grid only after both the column list and the filters are stored, so
                // the reload uses the new filters.
                g_obj_Controladora.Rellenar_DataGrid_SolicitudOfertaLinea();
            }
        }

        #endregion

        #region ACTUALIZAR QUITAR REFRESCAR

        /// <summary>
        /// Takes change notices as a List&lt;object&gt; whose item 0 names the option. Only notices
        /// for solicitud de oferta lines are handled. For REFRESCO, item 1 is a List&lt;object&gt;:
        /// [0] id (long), [1] action, [2] second id, [3] second action, [4] line position (int).
        /// For BAJA, item 1 is a List&lt;long&gt; of ids and item 2 is the line position. A notice
        /// of the wrong shape throws a cast or index exception, which is logged below.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    List<object> rs_lst_ObjetosEspecificos = (List<object>)_obj;
                    if (rs_lst_ObjetosEspecificos[0].Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA))
                    {
                        // -1 stays in place when no id is taken from the notice.
                        long rs_lng_IdSolicitudOfertaLinea = -1;
                        if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.REFRESCO))
                        {
                            List<object> rs_lst_Datos = (List<object>)rs_lst_ObjetosEspecificos[1];
                            // A refresh is processed only when its first action is ALTA or
                            // MODIFICACION; any other first action is ignored, and so is the
                            // second pair.
                            if (rs_lst_Datos[1].Equals(Enumerados.G_ENUM_TIPOACCION.ALTA) || rs_lst_Datos[1].Equals(Enumerados.G_ENUM_TIPOACCION.MODIFICACION))
                            {
                                rs_lng_IdSolicitudOfertaLinea = (long)rs_lst_Datos[0];
                                g_obj_Controladora.Actualizar_Registro_SolicitudOfertaLinea(rs_lng_IdSolicitudOfertaLinea, (Enumerados.G_ENUM_TIPOACCION)rs_lst_Datos[1], true);
                                // The second id/action pair is updated for ALTA or MODIFICACION
                                // and deleted for BAJA. Any other action leaves it untouched.
                                if (rs_lst_Datos[3].Equals(Enumerados.G_ENUM_TIPOACCION.ALTA) || rs_lst_Datos[3].Equals(Enumerados.G_ENUM_TIPOACCION.MODIFICACION))
                                {
                                    g_obj_Controladora.Actualizar_Registro_SolicitudOfertaLinea((long)rs_lst_Datos[2], (Enumerados.G_ENUM_TIPOACCION)rs_lst_Datos[3], true);
                                }
                                else if (rs_lst_Datos[3].Equals(Enumerados.G_ENUM_TIPOACCION.BAJA))
                                {
                                    List<long> rs_lst_Ids = new List<long>();
                                    rs_lst_Ids.Add((long)rs_lst_Datos[2]);
                                    g_obj_Controladora.Borrar_Registro_SolicitudOfertaLinea(rs_lst_Ids);
                                }
                                // A position of -1 means no renumbering. Otherwise line numbers
                                // are recomputed from the first record at that position.
                                if ((int)rs_lst_Datos[4] > -1)
                                {
                                    g_obj_Controladora.Reordenar_NumeroLineas_SolicitudOfertaLinea(rs_lng_IdSolicitudOfertaLinea, (int)rs_lst_Datos[4]);
                                }
                            }
                        }
                        else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.BAJA))
                        {
                            List<long> rs_lst_IdsSolicitudesOfertasLineas = (List<long>)rs_lst_ObjetosEspecificos[1];
                            // The smallest deleted id is the anchor for renumbering: ids {42, 17,
                            // 30} give 17. An empty list gives 0 through FirstOrDefault.
                            rs_lng_IdSolicitudOfertaLinea = rs_lst_IdsSolicitudesOfertasLineas.OrderBy(m => m).FirstOrDefault();
                            g_obj_Controladora.Borrar_Registro_SolicitudOfertaLinea(rs_lst_IdsSolicitudesOfertasLineas);
                            // Renumbering comes after the deletion, so the removed lines are
                            // already gone from the grid.
                            if ((int)rs_lst_ObjetosEspecificos[2] > -1)
                            {
                                g_obj_Controladora.Reordenar_NumeroLineas_SolicitudOfertaLinea(rs_lng_IdSolicitudOfertaLinea, (int)rs_lst_ObjetosEspecificos[2]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs any failure, including a notice of the wrong shape, instead of passing it
                // on to the caller.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        #endregion

        #region GENERAL

        #region GESTION CERRAR ABRIR DOCUMENTO

        private void ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir_Click(object sender, EventArgs e)
        {
            this.CerrarAbrir();
        }

        /// <summary>
        /// Checks run in a fixed order. An administrative close of the fiscal year blocks first,
        /// then an accounting close. After that the header must already be saved, the user needs
        /// MODIFICAR permission, and an accepted document can be neither opened nor closed. Only
        /// then does the button's Tag pick opening or closing.
        /// </summary>
        private void CerrarAbrir()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                {
                    // The permission check gets the button's name; the call decides itself whether
                    // to report a refusal, and the code here does nothing further when permission
                    // is denied.
                    if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOSPERMISOS.MODIFICAR, true, "ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir"))
                    {
                        // The numeric situacion is compared as text with the ACEPTADO code.
                        if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_SOLICITUDOFERTA_MENSAJES_DOCUMENTOCERRADO_Y_ACEPTADO());
                        }
                        else
                        {
                            // Tag "1" means the button currently offers to reopen. Reopening is
                            // allowed only from the closed state, and closing only from the open
                            // state.
                            if (ex_btn_P_SolicitudOfertaCabecera_CerrarAbrir.Tag.ToString().Equals("1"))
                            {
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                                {
                                    g_obj_Controladora.Abrir_Documento();
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                                }
                            }
                            else
                            {
                                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                                {
                                    // Closes only when ComprobarCambios_SinPreguntar returns true.
                                    // On false nothing is closed and no message is shown here.
                                    if (g_obj_Controladora.ComprobarCambios_SinPreguntar())
                                    {
                                        g_obj_Controladora.Cerrar_Documento();
                                    }
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A new, unsaved header cannot be opened or closed; the message uses the
                    // option's singular description.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                }
            }
        }

        #endregion

        #region FECHA

        /// <summary>
        /// Marks the date as edited; the LostFocus handler acts only when this flag is set.
        /// </summary>
        private void ex_usc_P_SolicitudOfertaCabecera_Fecha_Selsaro_FechaSeleccion_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            g_bol_Cambio_Fecha = true;
        }

        /// <summary>
        /// Does nothing while the controller's asynchronous date task flag is set, or while the
        /// date box is read-only. Otherwise it checks the date only when it was edited, then clears
        /// the flag.
        /// </summary>
        private void ex_usc_P_SolicitudOfertaCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            if (!g_obj_Controladora.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco)
            {
                if (!this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly)
                {
                    if (g_bol_Cambio_Fecha)
                    {
                        g_bol_Cambio_Fecha = false;

                        // Trimming spaces and slashes turns a blank masked value such as "  /  /
                        // " into "", which counts as empty and just clears the warning. The date
                        // is parsed only when Fecha_Validacion returns 0, so ParseExact gets text
                        // that has already been checked.
                        if (ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" && Funciones.Fecha_Validacion(ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                        {
                            System.DateTime rs_dtm_Fecha = DateTime.ParseExact(ex_usc_P_SolicitudOfertaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            INTERNO_ValidacionFechas_Modelo rs_int_ValidacionFecha = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(rs_dtm_Fecha, this.P_Base_ValoresGenerales.EjercicioActivo, this.P_Base_ValoresGenerales.Ejercicios_Listado.ToList());
                            // CERRARPROVISIONALEJERCICIOACTIVO is the one result accepted
                            // silently: the warning label is cleared and no message is shown.
                            // Every other result shows its message first.
                            if (!rs_int_ValidacionFecha.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.CERRARPROVISIONALEJERCICIOACTIVO))
                            {
                                Mensajes.MostrarMensaje(rs_int_ValidacionFecha.Mensaje);
                                // BLOQUEARFECHA and CERRARYNOANIADIRNUEVOS clear the label and
                                // send focus back to the date. Any other result shows the
                                // out-of-year warning and moves focus to the tab control.
                                if (rs_int_ValidacionFecha.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.BLOQUEARFECHA) || rs_int_ValidacionFecha.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.CERRARYNOANIADIRNUEVOS))
                                {
                                    this.ex_lbl_Advertencia_Ejercicio.Text = "";
                                    ex_usc_P_SolicitudOfertaCabecera_Fecha.g_bol_Activo = false;
                                    this.ex_usc_P_SolicitudOfertaCabecera_Fecha.Focus();
                                }
                                else
                                {
                                    this.ex_lbl_Advertencia_Ejercicio.Text = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                                    ex_usc_P_SolicitudOfertaCabecera_Fecha.g_bol_Activo = false;
                                    this.ex_tbc_Principal.Focus();
                                }
                            }
                            else
                            {
                                this.ex_lbl_Advertencia_Ejercicio.Text = "";
                            }
                            // The validation result carries the fiscal year that matches the date,
                            // or null when none matches.
                            GEN_EjerciciosActivos_Empresa rs_tbl_GEN_EjerciciosActivos_Empresa = (GEN_EjerciciosActivos_Empresa)rs_int_ValidacionFecha.Objeto;
                            // True only when the matched fiscal year is different from the stored
                            // one. That means both are set with different ids (stored 5, new 6),
                            // or exactly one of them is null. When both are null, or the ids are
                            // equal, the surcharge state is not recomputed.
                            if ((rs_tbl_GEN_EjerciciosActivos_Empresa != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && !rs_tbl_GEN_EjerciciosActivos_Empresa.id.Equals(g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.id)) || ((rs_tbl_GEN_EjerciciosActivos_Empresa != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA == null) || (rs_tbl_GEN_EjerciciosActivos_Empresa == null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null)))
                            {
                                // Either branch copies the new value, null included, into the
                                // stored fiscal year.
                                if (rs_tbl_GEN_EjerciciosActivos_Empresa != null)
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = rs_tbl_GEN_EjerciciosActivos_Empresa;
                                }
                                else
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
                                }
                                // Runs after the stored fiscal year is updated, so surcharges are
                                // enabled or disabled for the new year.
                                g_obj_Controladora.Recargo_ActivarDesactivar();
                            }
                            // Only a saved header whose stored fecha differs from the parsed date
                            // triggers a date change. The user's answer decides whether line
                            // prices are recalculated; a new, unsaved header skips this step.
                            if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.Equals(rs_dtm_Fecha))
                            {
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
                            this.ex_lbl_Advertencia_Ejercicio.Text = "";
                        }
                    }
                    // Clears the flag also when no edit was made.
                    g_bol_Cambio_Fecha = false;
                }
            }
        }
        #endregion

        #region IMPUESTOCABECERA

        /// <summary>
        /// The tax is applied only when an entry was picked; an id of -1 means none.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_SolicitudOfertaCabecera_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                g_obj_Controladora.Cambio_ImpuestoCabecera();
            }
        }

        #endregion

        #region SITUACION

        /// <summary>
        /// Ignored until the controller exists and has finished loading, and ignored for accepted
        /// documents. Clicking a button that is already selected does nothing. Otherwise the other
        /// situation button is deselected so that only one stays selected, and the PENDIENTE code
        /// is parsed as an int and sent to the controller.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    if (!this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado)
                    {
                        this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
                        this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                        g_obj_Controladora.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo));
                    }
                }
            }
        }

        /// <summary>
        /// Same as the Pendiente handler, with the two buttons swapped and the RECHAZADO code sent.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    if (!this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado)
                    {
                        this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        this.ex_btn_P_SolicitudOfertaCabecera_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = true;
                        g_obj_Controladora.Cambiar_Situacion(int.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo));
                    }
                }
            }
        }

        #endregion

        #region FOCOS BUSQUEDAS

        /// <summary>
        /// Runs only when a supplier was picked (id &gt; -1). The default is
        /// NO_ACTUALIZARPROVEEDOR, which stays in place for an unsaved header or when the same
        /// supplier is picked again. The user is asked about recalculating line prices only when a
        /// saved header's supplier changes. Cambio_Proveedor is called in every case with the
        /// picked id.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Id > -1)
            {
                Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR rs_enum_CambioProveedorCliente = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_ACTUALIZARPROVEEDOR;
                if (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor.Equals(ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Id))
                {
                    if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_CAMBIO_RECALCULARTARIFASPROMOCIONES("proveedor")))
                    {
                        rs_enum_CambioProveedorCliente = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.SI_RECALCULARLINEAS;
                    }
                    else
                    {
                        rs_enum_CambioProveedorCliente = Enumerados_Compras.G_ENUM_CAMBIOPROVEEDOR.NO_RECALCULARLINEAS;
                    }
                }
                g_obj_Controladora.Cambio_Proveedor(ex_usc_F3_P_SolicitudOfertaCabecera_Proveedor.Selsaro_F3_Id, rs_enum_CambioProveedorCliente);
            }
        }
        #endregion

        #region  DESCUENTOS - RECARGOS 

        /// <summary>
        /// Marks the early-payment discount as edited, for the LostFocus handler.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_DescuentoProntoPago = true;
        }

        /// <summary>
        /// Acts only after an edit, and clears the flag before any parsing. A read-only field is
        /// skipped. An empty field means null, and other text is parsed with decimal.Parse in the
        /// current culture; text that does not parse throws and is logged. Amounts and taxes are
        /// recomputed when there is no saved header, or when the value differs from the stored
        /// descuentoProntoPago.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_DescuentoProntoPago)
                {
                    g_bol_Cambio_DescuentoProntoPago = false;
                    if (!ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Selsaro_TextBox_ReadOnly)
                    {
                        decimal? rs_dec_Valor = null;
                        if (ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Text.Trim().Length > 0)
                        {
                            rs_dec_Valor = decimal.Parse(ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago.Text.Trim());
                        }
                        if ((g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo == null) || (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago.Equals(rs_dec_Valor)))
                        {
                            g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
                        }
                    }
                }
                g_bol_Cambio_DescuentoProntoPago = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera/ex_txt_P_SolicitudOfertaCabecera_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// Marks the final invoice discount as edited, for the LostFocus handler.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            g_bol_Cambio_DescuentoFinal = true;
        }

        /// <summary>
        /// Works like the early-payment handler, but compares against descuentoFinalFactura and
        /// uses its own change flag.
        /// </summary>
        private void ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_Cambio_DescuentoFinal)
                {
                    g_bol_Cambio_DescuentoFinal = false;
                    if (!ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Selsaro_TextBox_ReadOnly)
                    {
                        decimal? rs_dec_Valor = null;
                        if (ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Text.Trim().Length > 0)
                        {
                            rs_dec_Valor = decimal.Parse(ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura.Text.Trim());
                        }
                        if ((g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo == null) || (g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura.Equals(rs_dec_Valor)))
                        {
                            g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
                        }
                    }
                }
                g_bol_Cambio_DescuentoFinal = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera/ex_txt_P_SolicitudOfertaCabecera_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus");
            }
        }

        /// <summary>
        /// Recomputes amounts only after both the initial load and the data load have finished.
        /// Setting the check box while the screen fills therefore does not start a recalculation.
        /// </summary>
        private void ex_chk_P_SolicitudOfertaCabecera_RecargoEquivalencia_CheckedChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                g_obj_Controladora.Actualizar_ImportesImpuestos(false, false);
            }
        }

        #endregion

        #endregion

        #region INICIO

        #region RESUMEN

        #region COLUMNAS LISTADO

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the columns built here, one
        /// read-only, unsortable text column per definition. Each column is bound to, and named by,
        /// Descripcion_Interna. Visibility follows a fixed order: Oculto always hides. If not
        /// hidden, a saved non-empty column list decides. Without such a list, Mostrado_PorDefecto
        /// decides. For example, with a saved list ["a","b"], column "c" is hidden even when
        /// Mostrado_PorDefecto is true.
        /// </summary>
        private void CrearColumnas_Listado_SolicitudOfertaResumen()
        {
            this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.AutoGenerateColumns = false;
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloSolicitudesOfertasCabeceraResumen_Columnas = g_obj_Controladora.g_obj_ABS_Listado_SolicitudesOfertasCabecera_Resumen.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloSolicitudesOfertasCabeceraResumen_Columnas)
            {
                DataGridViewTextBoxColumn rs_dgv_DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                rs_dgv_DataGridViewTextBoxColumn.DataPropertyName = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.Name = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                rs_dgv_DataGridViewTextBoxColumn.HeaderText = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;
                rs_dgv_DataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                bool rs_bol_VisibleColumna = true;
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    rs_bol_VisibleColumna = false;
                }
                else if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNASAMOSTRAR.Contains(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)))
                    {
                        rs_bol_VisibleColumna = false;
                    }
                }
                else if (!rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                {
                    rs_bol_VisibleColumna = false;
                }
                rs_dgv_DataGridViewTextBoxColumn.Visible = rs_bol_VisibleColumna;
                // Each visible column's name is appended to the controller's list of columns to
                // show; the loop only adds and never clears that list.
                if (rs_bol_VisibleColumna)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_SolicitudesOfertasCabecera_Resumen.Add(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }

                // A saved width for the column wins. Without one, Ancho is used only when it is
                // above 0; otherwise the grid's default width stays.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen != null) && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNAS_ANCHO.ContainsKey(rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    rs_dgv_DataGridViewTextBoxColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_SolicitudOfertaResumen.LISTADO_COLUMNAS_ANCHO[rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        rs_dgv_DataGridViewTextBoxColumn.Width = rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }
                rs_dgv_DataGridViewTextBoxColumn.ReadOnly = true;
                // BYTE, DECIMAL, INT and LONG columns are right-aligned; every other data type is
                // left-aligned.
                if (rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BYTE) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || rs_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    rs_dgv_DataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.ex_dgv_P_SolicitudOfertaCabecera_Resumen.Columns.Add(rs_dgv_DataGridViewTextBoxColumn);
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
