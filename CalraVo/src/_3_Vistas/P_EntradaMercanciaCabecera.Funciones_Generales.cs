/*
 * Handles the goods-receipt header screen's line grids: sorting and column or filter choices for
 * the lines list, applying results sent back by child line forms, closing and reopening the
 * document, checking the warehouse date when it loses focus, and building the traceability grid's
 * columns. Almost every step hands its data to g_obj_Controladora, which holds the shared state
 * (visible column lists, filter dictionaries, document status, fiscal year for the date) and
 * refills the grids. Some steps depend on call order: closing saves first and waits for the save
 * task before reading its result, and the date check runs only after a keypress has set
 * g_bol_Cambio_Fecha.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using BrireRio;
using CalraVo.General;
using Selsaro_Formularios;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaCabecera : P_Base_Mantenimientos
    {
        #region FUNCIONES Y PROCEDIMIENTOS GENERALES
        
        /// <summary>
        /// Sorts the lines grid by the column picked in the sort combo, or by the controller's
        /// default column when nothing usable is picked. The direction comes from the order
        /// button's Tag. Any exception is swallowed, so a missing column (Columns[name] gives null
        /// and Sort throws) or a null Tag just leaves the current order.
        /// </summary>
        public void Ordenar_DataGridView_EntradaMercanciaLinea()
        {
            try
            {
                // An empty grid is left alone, and no sort column is looked up.
                if (ex_dgv_P_EntradaMercanciaCabecera_Lineas.Rows.Count > 0)
                {
                    ListSortDirection intOrden = System.ComponentModel.ListSortDirection.Ascending;
                    // Only a Tag of exactly "1" sorts descending; any other text sorts ascending.
                    if (ex_btn_P_EntradaMercanciaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        intOrden = System.ComponentModel.ListSortDirection.Descending;
                    }

                    // A selected item whose Identificador is blank or only spaces counts as no
                    // choice and falls through to the default column.
                    if (ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_EntradaMercanciaCabecera_Lineas.Sort(ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaCabecera_Lineas_OrdenListado.SelectedItem).Identificador], intOrden);
                    }
                    else
                    {
                        ex_dgv_P_EntradaMercanciaCabecera_Lineas.Sort(ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns[g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], intOrden);
                    }
                }
            }
            catch (Exception) { }
        }

        private void ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            // Passes the button's horizontal position and a vertical position of 0.
            MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLinea(ex_btn_P_EntradaMercanciaCabecera_Lineas_Filtros.Location.X, 0);
        }

        /// <summary>
        /// Opens the filter dialog modally with the listing definition, the grid's current columns
        /// and the stored filter dictionary. Stored state changes only when the dialog ends with
        /// its accept flag set; a cancel leaves the columns, the filters and the grid data as they
        /// were.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLinea(int _int_PosicionX, int _int_PosicionY)
        {

            PE_Listados_Filtros obj_FormEspecial = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_EntradaMercanciaLinea, ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas);
            obj_FormEspecial.ShowDialog();

            if (obj_FormEspecial.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas = obj_FormEspecial.g_lst_ColumnasAMostrar;
                // A column is shown if and only if its Name is in the accepted list. Names in the
                // list with no matching column have no effect.
                foreach (DataGridViewColumn obj_Column in this.ex_dgv_P_EntradaMercanciaCabecera_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas.Contains(obj_Column.Name))
                    {
                        obj_Column.Visible = true;
                    }
                    else
                    {
                        obj_Column.Visible = false;
                    }
                }
                // ToDictionary builds a new dictionary, so later changes to the dialog's
                // dictionary do not reach the stored filters. The values themselves are shared.
                g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciasLineas = obj_FormEspecial.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                // Runs after the column list and the filters are stored, so the refill sees the
                // accepted choices.
                g_obj_Controladora.Rellenar_DataGrid_EntradaMercanciaLinea();
            }
        }

        /// <summary>
        /// Callback from child forms. _obj must be a List&lt;object&gt; whose first item names the
        /// option. For lines with CONTINUAR, item 1 is a nested list [id, action, secondId,
        /// secondAction, position]. For BORRAR, item 1 is a List&lt;long&gt; of ids and item 2 an
        /// int position. For traceability, item 1 is the parent line id.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    List<object> lst_Objetivo = (List<object>)_obj;
                    if (lst_Objetivo[0].Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                    {
                        long lng_Pedido = -1;
                        if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.CONTINUAR))
                        {
                            List<object> lst_Continuado = (List<object>)lst_Objetivo[1];
                            // The continued pair is applied only when the first action is create
                            // or modify; any other first action does nothing at all, not even
                            // renumbering.
                            if (lst_Continuado[1].Equals(G_ENUM_TIPOACCION.CREAR) || lst_Continuado[1].Equals(G_ENUM_TIPOACCION.MODIFICAR))
                            {
                                // Unboxing needs a boxed long. A boxed int here throws
                                // InvalidCastException, which is caught and logged below.
                                lng_Pedido = (long)lst_Continuado[0];
                                g_obj_Controladora.Actualizar_Registro_EntradaMercanciaLinea((long)lst_Continuado[0], (G_ENUM_TIPOACCION)lst_Continuado[1], false, true);
                                if (lst_Continuado[3].Equals(G_ENUM_TIPOACCION.CREAR) || lst_Continuado[3].Equals(G_ENUM_TIPOACCION.MODIFICAR))
                                {
                                    g_obj_Controladora.Actualizar_Registro_EntradaMercanciaLinea((long)lst_Continuado[2], (G_ENUM_TIPOACCION)lst_Continuado[3], false, true);
                                }
                                else if (lst_Continuado[3].Equals(G_ENUM_TIPOACCION.BORRAR))
                                {
                                    List<long> lst_Borrar = new List<long>();
                                    lst_Borrar.Add((long)lst_Continuado[2]);
                                    g_obj_Controladora.Borrar_Registro_EntradaMercanciaLinea(lst_Borrar);
                                }
                                // A position of -1 or lower skips renumbering.
                                if ((int)lst_Continuado[4] > -1)
                                {
                                    g_obj_Controladora.Reordenar_NumeroLineas_EntradaMercanciaLinea(lng_Pedido, (int)lst_Continuado[4]);
                                }
                            }
                        }
                        else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.BORRAR))
                        {
                            // The list is deleted as one call. Renumbering uses the smallest id
                            // and item 2 as the position.
                            List<long> lst_Borrar = (List<long>)lst_Objetivo[1];

                            // Taken before the delete. For ids [7, 3, 9] it gives 3; an empty list
                            // gives 0.
                            lng_Pedido = lst_Borrar.OrderBy(m => m).FirstOrDefault();
                            g_obj_Controladora.Borrar_Registro_EntradaMercanciaLinea(lst_Borrar);
                            if ((int)lst_Objetivo[2] > -1)
                            {
                                g_obj_Controladora.Reordenar_NumeroLineas_EntradaMercanciaLinea(lng_Pedido, (int)lst_Objetivo[2]);
                            }
                        }
                    }
                    else if (lst_Objetivo[0].Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
                    {
                        // Both branches refresh the parent line the same way, as a modification
                        // with the third argument true. Any other action is ignored.
                        if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.CREAR) || _enum_TipoAccion.Equals(G_ENUM_TIPOACCION.MODIFICAR))
                        {
                            g_obj_Controladora.Actualizar_Registro_EntradaMercanciaLinea((long)lst_Objetivo[1], G_ENUM_TIPOACCION.MODIFICAR, true, true);
                        }
                        else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.BORRAR))
                        {
                            g_obj_Controladora.Actualizar_Registro_EntradaMercanciaLinea((long)lst_Objetivo[1], G_ENUM_TIPOACCION.MODIFICAR, true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the branches above is logged with this location, and no more of
                // the update runs.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        private void ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir_Click(object sender, EventArgs e)
        {
            // The same routine handles both closing and reopening; the button's Tag picks which.
            CerrarAbrir();
        }

        /// <summary>
        /// Checks run in order. A period with an administrative close or an accounting close blocks
        /// the action with a message. Next comes permission 8 for this button. Then a Tag of "1"
        /// takes the reopen path and any other Tag takes the close path, each allowed only from the
        /// matching document status.
        /// </summary>
        private void CerrarAbrir()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONCERRADMIN))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONCERRACONT))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // If this check returns false, nothing further happens here.
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir"))
                {
                    if (ex_btn_P_EntradaMercanciaCabecera_CerrarAbrir.Tag.ToString().Equals("1"))
                    {
                        // Reopening is allowed only from the closed status. Any other status shows
                        // the "not closed" message.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            string str_FacturaAsociada = g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.FacturaCompra_Asociada;
                            // A null, empty or whitespace-only invoice reference allows reopening.
                            // Any other value blocks it and shows the invoice in the message.
                            if (str_FacturaAsociada != null && str_FacturaAsociada.Trim().Length > 0)
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_ENTRADASMERCANCIA_FACTURAASOCIADA(str_FacturaAsociada));
                            }
                            else
                            {
                                g_obj_Controladora.Abrir_Documento();
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                        }
                    }
                    else
                    {
                        // Closing is allowed only from the open status. The header is saved first,
                        // so the close applies to the stored data.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                        {
                            g_obj_Controladora.GrabarDatos();
                            while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                            if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                            {
                                // A failed save leaves the document open and shows no message
                                // here.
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

        #endregion

        private void ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen_Selsaro_FechaSeleccion_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any keypress in the date box marks the date as edited. The LostFocus handler
            // validates only when this flag is set.
            g_bol_Cambio_Fecha = true;
        }

        /// <summary>
        /// Validates the warehouse date when focus leaves it. Nothing happens when the controller's
        /// lost-focus flag is set, the field is read-only, or no key was pressed since the last
        /// check. A valid date is checked against the company's fiscal years, may change the fiscal
        /// year held for the date, and on a change of date asks whether to recalculate the lines.
        /// </summary>
        private void ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            if (!g_obj_Controladora.g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco)
            {
                if (ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_ReadOnly == false)
                {
                    if (g_bol_Cambio_Fecha)
                    {
                        // Cleared before any message box appears, so focus changes caused by the
                        // messages do not validate again.
                        g_bol_Cambio_Fecha = false;
                        // Trimming spaces and slashes turns an unfilled entry such as "  /  /    "
                        // into "". Only a Fecha_Validacion result of 0 goes on to parsing.
                        if (ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" && Funciones.Fecha_Validacion(ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Fecha) == 0)
                        {
                            // ParseExact needs exactly dd/MM/yyyy, for example "05/03/2024"; the
                            // check above runs first so this parse should not throw.
                            DateTime dat_Fecha = DateTime.ParseExact(ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                            INTERNO_ValidacionFechas_Modelo obj_ValidarFechaEjercicio = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(dat_Fecha, P_Base_ValoresGenerales.EjercicioActivo, P_Base_ValoresGenerales.Ejercicios_Listado.ToList());
                            // CONTINUAR clears the warning. CORREGIR or ATRAS send focus back to
                            // the date field. Any other result shows the out-of-year warning and
                            // moves focus to the tab control.
                            if (!obj_ValidarFechaEjercicio.Accion.Equals(G_ENUM_VALIDACIONFECHAS.CONTINUAR))
                            {
                                Mensajes.MostrarMensaje(obj_ValidarFechaEjercicio.Mensaje);
                                if (obj_ValidarFechaEjercicio.Accion.Equals(G_ENUM_VALIDACIONFECHAS.CORREGIR) || obj_ValidarFechaEjercicio.Accion.Equals(G_ENUM_VALIDACIONFECHAS.ATRAS))
                                {
                                    ex_lbl_Advertencia_Ejercicio.Text = "";
                                    ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.g_bol_Activo = false;
                                    ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.Focus();
                                }
                                else
                                {
                                    ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                                    ex_usc_P_EntradaMercanciaCabecera_FechaAlmacen.g_bol_Activo = false;
                                    ex_tbc_Principal.Focus();
                                }
                            }
                            else
                            {
                                ex_lbl_Advertencia_Ejercicio.Text = "";
                            }

                            // The validation's Objeto may be null when no fiscal year matches the
                            // date.
                            GEN_EjerciciosActivos_Empresa obj_EjercicioFecha = (GEN_EjerciciosActivos_Empresa)obj_ValidarFechaEjercicio.Objeto;
                            // True when exactly one side is null or both exist with different ids.
                            // When both are null or the ids match, the stored year stays and
                            // Recargo_ActivarDesactivar is not called.
                            if ((obj_EjercicioFecha != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && !obj_EjercicioFecha.id.Equals(g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.id)) ||
                              (obj_EjercicioFecha == null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null) ||
                              (obj_EjercicioFecha != null && g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA == null))
                            {
                                if (obj_EjercicioFecha != null)
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = obj_EjercicioFecha;
                                }
                                else
                                {
                                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
                                }

                                g_obj_Controladora.Recargo_ActivarDesactivar();
                            }

                            // Runs even after an out-of-year warning. It asks only when the typed
                            // date differs from the header date; the answer picks whether
                            // Cambio_Fecha recalculates the lines.
                            if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.Equals(dat_Fecha))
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
                            // An empty or invalid date only clears the warning. The header date
                            // and the fiscal year stay unchanged.
                            ex_lbl_Advertencia_Ejercicio.Text = "";
                        }
                    }
                    // Also reached when no key was pressed, so the flag is always false after an
                    // editable check.
                    g_bol_Cambio_Fecha = false;
                }
            }
        }

        /// <summary>
        /// Builds the traceability grid's columns from the listing definition. Visibility follows
        /// this precedence: a column hidden in the definition, then the saved screen list when it
        /// is non-empty, then the definition's default. Width: a saved width wins, else a positive
        /// definition width, else the grid default. The names of visible columns are added to the
        /// controller's list, which is not cleared here.
        /// </summary>
        private void CrearColumnas_Listado_EntradaMercanciaLineaTrazabilidad()
        {
            // Turned off so data binding creates no extra columns; only the columns built below
            // appear.
            ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.AutoGenerateColumns = false;
            // Columns are created in the order the dictionary's Values enumerate.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_Columna in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas)
            {
                DataGridViewTextBoxColumn obj_ColumnaNueva = new DataGridViewTextBoxColumn();
                // DataPropertyName and Name share the internal description, so binding, saved
                // settings, sorting and DisplayIndex all address the column by one key.
                obj_ColumnaNueva.DataPropertyName = obj_Columna.Descripcion_Interna;
                obj_ColumnaNueva.Name = obj_Columna.Descripcion_Interna;
                obj_ColumnaNueva.HeaderText = obj_Columna.Descripcion_AMostrar;

                bool bol_Activo = true;
                if (obj_Columna.Oculto)
                {
                    bol_Activo = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    // With a non-empty saved list, a column missing from it is hidden even if the
                    // definition shows it by default.
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR.Contains(obj_Columna.Descripcion_Interna))
                    {
                        bol_Activo = false;
                    }
                }
                else if (!obj_Columna.Mostrado_PorDefecto)
                {
                    bol_Activo = false;
                }
                obj_ColumnaNueva.Visible = bol_Activo;
                if (bol_Activo)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad.Add(obj_Columna.Descripcion_Interna);
                }

                if (obj_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.FECHA))
                {
                    // "d" is the short date pattern of the current culture.
                    obj_ColumnaNueva.DefaultCellStyle.Format = "d";
                }
                // Example: a saved width of 120 wins over a definition width of 80. With no saved
                // entry and Ancho 0 or less, the grid's default width stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ANCHO.ContainsKey(obj_Columna.Descripcion_Interna))
                {
                    obj_ColumnaNueva.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ANCHO[obj_Columna.Descripcion_Interna];
                }
                else
                {
                    if (obj_Columna.Ancho > 0)
                    {
                        obj_ColumnaNueva.Width = obj_Columna.Ancho;
                    }
                }
                // Every traceability column is read-only, whatever its type.
                obj_ColumnaNueva.ReadOnly = true;
                // The four numeric types align right and every other type aligns left.
                if (obj_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMALSEP) || obj_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.ENTERO) || obj_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.IMPORTESEP) || obj_Columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.NUMERICO))
                {
                    obj_ColumnaNueva.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    obj_ColumnaNueva.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns.Add(obj_ColumnaNueva);

                // Only columns hidden by the definition are left out of the sort combo. A column
                // hidden by the saved list can still be chosen for sorting.
                if (!obj_Columna.Oculto)
                {
                    ex_cbo_P_EntradaMercanciaCabecera_LineasTrazabilidad_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(obj_Columna.Descripcion_Interna, obj_Columna.Descripcion_AMostrar));
                }
            }

            // Display order is applied only after every column has been added; a saved key whose
            // column is missing is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Setting DisplayIndex moves the other columns along, so the final order depends
                // on the order the saved pairs are applied.
                foreach (KeyValuePair<string, int> obj_Orden in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_ENTRADAMERCANCIALINEATRAZABILIDAD.LISTADO_COLUMNAS_ORDEN)
                {
                    if (this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns.Contains(obj_Orden.Key))
                        this.ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Columns[obj_Orden.Key].DisplayIndex = obj_Orden.Value;
                }
            }
        }

        /// <summary>
        /// Runs only when the grid has rows and at least one is selected. It passes the supplier id
        /// from the header's supplier field, not a value from the selected row.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad_SelectionChanged(object sender, EventArgs e)
        {
            if (ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaCabecera_LineasTrazabilidad.SelectedRows.Count > 0)
            {
                g_obj_Controladora.ArbolSecundario_Cambiar_ProveedorArticulo(Selsaro_F3_Proveedor.Selsaro_F3_Id);
            }
        }

        private void ex_btn_P_EntradaMercanciaCabecera_Trazabilidad_Add_Click(object sender, EventArgs e)
        {
            // The button only calls the routine that adds a traceability line.
            Add_EntradaMercanciaLinea_Trazabilidad();
        }

    }
}
