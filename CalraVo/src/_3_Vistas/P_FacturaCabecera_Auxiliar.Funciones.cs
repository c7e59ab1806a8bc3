/*
 * Manages the goods-entry list attached to an invoice header, plus the action that closes or
 * reopens the document. A listing selection adds an entry through the controller. The view and
 * delete actions read the "id" cell of the selected grid rows: viewing loads a purchases library
 * at run time and calls a non-public method by reflection, while deleting sends every selected id
 * to the controller. Sorting can start from a column combo, a direction button whose Tag "1" means
 * descending, or a header click, and every path ends in Ordenar_DataGridView_EntradasMercancias.
 * The flag g_bol_BloquearPorCargaInicial_EntradasMercancias stops the combo from sorting while the
 * filter dialog rebuilds it, and closing saves the document first, waiting for the background
 * save.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar : P_Base_Mantenimientos
    {
        #region "Métodos Públicos"
        /// <summary>
        /// Handles a record chosen in a listing by reading its "id" property through reflection, so
        /// the record type must expose a property with that exact name. Every exception is logged
        /// under this method's path instead of reaching the caller, so a missing or mistyped id
        /// leaves the entry list unchanged.
        /// </summary>
        private void EntradasMercancias_Evento_RegistroSeleccionado(object sender, INTERNO_EventArgs_Listado e)
        {
            try
            {
                if (e.REGISTRO_SELECCIONADO != null)
                {
                    // When the property is absent, GetProperty returns null and the call throws,
                    // which the catch logs. The cast to long? works for a boxed long or null, but
                    // a boxed int would throw InvalidCastException.
                    long? l_lng_CodigoRegistroSeleccionado = (long?)e.REGISTRO_SELECCIONADO.GetType().GetProperty("id").GetValue(e.REGISTRO_SELECCIONADO, null);
                    if (l_lng_CodigoRegistroSeleccionado != null)
                    {
                        g_obj_Controladora.EntradasMercancias_Add((long)l_lng_CodigoRegistroSeleccionado);
                    }
                }
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_FacturaCabecera_Auxiliar/EntradasMercancias_Evento_RegistroSeleccionado");
            }
        }
        private void ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Ver_Click(object sender, EventArgs e)
        {
            Ver_EntradaMercancia();
        }
        /// <summary>
        /// A double-click anywhere in the grid opens the first selected row, which may not be the
        /// row of the clicked cell.
        /// </summary>
        private void ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_EntradaMercancia();
        }
        /// <summary>
        /// Opens only the first selected entry, even when several rows are selected. Nothing here
        /// catches errors, so a failed load, lookup or invocation goes back to the button or grid
        /// handler that called it.
        /// </summary>
        private void Ver_EntradaMercancia()
        {
            if (ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows.Count > 0 && ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.SelectedRows.Count > 0)
            {
                // The cell value goes through ToString before parsing, so a null or non-numeric
                // "id" cell throws here.
                long l_lng_CodigoEntradaMercancia = long.Parse(ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.SelectedRows[0].Cells["id"].Value.ToString());

                INTERNO_OpcionesDetalle_Modelo l_mdl_PRV_OpcionesDetalle = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA);
                // The path is built as root folder, backslash, library name and ".dll". The type
                // name is then that library name, a dot and the options class name.
                Assembly l_obj_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                Type l_obj_Type_Opciones = l_obj_Assembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                object l_obj_Instance_Opciones = Activator.CreateInstance(l_obj_Type_Opciones);
                // If the named method does not exist as a non-public instance method, GetMethod
                // returns null and the Invoke below throws NullReferenceException.
                MethodInfo l_obj_MethodInfo_MostrarPorCodigo = l_obj_Instance_Opciones.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);

                // The eleven arguments must match the target method's parameters in count, order
                // and type, or Invoke throws at run time. The entry id sits at index 6, and the
                // option constant here is the same one used for the detail lookup above.
                object[] l_arr_Objetos = { Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, null, null, P_Base_ValoresGenerales, P_Base_FechaTrabajo, l_mdl_PRV_OpcionesDetalle, l_lng_CodigoEntradaMercancia, "", "", null, null };
                l_obj_MethodInfo_MostrarPorCodigo.Invoke(l_obj_Instance_Opciones, l_arr_Objetos);
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }
        private void ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_EntradaMercancia();
        }
        /// <summary>
        /// Gathers the id of every selected row, in SelectedRows order, and deletes them all in a
        /// single controller call. With no rows or no selection it only shows the "no records
        /// selected" message.
        /// </summary>
        private void Borrar_EntradaMercancia()
        {
            if (ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows.Count > 0 && ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.SelectedRows.Count > 0)
            {
                List<long> l_lst_CodigosEntradasMercancia = new List<long>();
                foreach (DataGridViewRow l_dgv_row_Registro in ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.SelectedRows)
                {
                    l_lst_CodigosEntradasMercancia.Add(long.Parse(l_dgv_row_Registro.Cells["id"].Value.ToString()));
                }
                g_obj_Controladora.EntradasMercancias_Borrar(l_lst_CodigosEntradasMercancia);
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }
        /// <summary>
        /// Passes 1 when the Tag reads "1" and 0 otherwise. Ordenar_DataGridView_EntradasMercancias
        /// then picks the direction from whatever Tag the button holds after that call.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
            }
            Ordenar_DataGridView_EntradasMercancias();
        }
        /// <summary>
        /// Only left clicks act. The combo is moved to the item whose Identificador equals the
        /// clicked column's Name. The direction button is toggled only when that column was already
        /// the sort column, so the first click on a new column keeps the current direction. Any
        /// exception on this path, for example a column with no matching combo entry making the
        /// Identificador read fail, is dropped by the empty catch.
        /// </summary>
        private void ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    string l_str_OrdenAnterior = "";
                    if (ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem != null)
                    {
                        l_str_OrdenAnterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Identificador;
                    }
                    // Setting SelectedItem raises SelectedIndexChanged. Unless the loading flag is
                    // set, that handler already sorts, so the grid gets sorted more than once per
                    // click.
                    ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    if (l_str_OrdenAnterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                        }
                    }
                    Ordenar_DataGridView_EntradasMercancias();
                }
            }
            catch { }
        }
        /// <summary>
        /// Does nothing while the filter dialog holds the loading flag. Otherwise it sorts by the
        /// chosen column with the direction from the button Tag, then calls the shared sort, which
        /// repeats the same column and direction.
        /// </summary>
        private void ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!g_bol_BloquearPorCargaInicial_EntradasMercancias)
            {
                System.ComponentModel.ListSortDirection l_enm_OrdenListado = ListSortDirection.Ascending;
                if (ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag.ToString().Equals("1"))
                {
                    l_enm_OrdenListado = ListSortDirection.Descending;
                }
                ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Sort(ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Identificador], l_enm_OrdenListado);
                Ordenar_DataGridView_EntradasMercancias();
            }
        }
        /// <summary>
        /// Sorts only when the grid has rows. It uses the combo's column when its Identificador is
        /// non-blank, and otherwise the listing's default column name. For example, a Tag of "1"
        /// with combo column X sorts X descending. Exceptions are swallowed, so a name that matches
        /// no grid column, which makes Columns[name] return null, leaves the order unchanged.
        /// </summary>
        public void Ordenar_DataGridView_EntradasMercancias()
        {
            try
            {
                if (ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Rows.Count > 0)
                {
                    System.ComponentModel.ListSortDirection l_enm_OrdenListado = ListSortDirection.Ascending;
                    if (ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        l_enm_OrdenListado = ListSortDirection.Descending;
                    }
                    if (ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Sort(ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem).Identificador], l_enm_OrdenListado);
                    }
                    else
                    {
                        ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Sort(ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], l_enm_OrdenListado);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_EntradasMercancias(ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_Filtros.Location.X, 0);
        }
        /// <summary>
        /// Opens the filter dialog modally with the listing definition, the grid columns and the
        /// current filters. Nothing changes unless it closes through accept.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_EntradasMercancias(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros l_PE_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar, ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns, g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera);
            l_PE_Listados_Filtros.ShowDialog();
            if (l_PE_Listados_Filtros.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera = l_PE_Listados_Filtros.g_lst_ColumnasAMostrar;
                // The flag has to be raised before the combo is refilled and reselected, because
                // those steps fire SelectedIndexChanged. Without it, the grid would be sorted
                // against a half-built combo.
                g_bol_BloquearPorCargaInicial_EntradasMercancias = true;
                INTERNO_ComboBox_Modelo l_INTERNO_ComboBox_Modelo_ORDENELECCIONADO = null;
                if (ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem != null)
                {
                    l_INTERNO_ComboBox_Modelo_ORDENELECCIONADO = (INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem;
                }
                EntradasMercancias_Cargar_Combo_Orden();
                // Keeps the previous sort column only if it is still in the list of columns to
                // show; otherwise the first combo item is chosen, or none when the combo is empty.
                if (l_INTERNO_ComboBox_Modelo_ORDENELECCIONADO != null && g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera.Where(m => m.Equals(l_INTERNO_ComboBox_Modelo_ORDENELECCIONADO.Identificador)).FirstOrDefault() != null)
                {
                    ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().ToList().Where(m => m.Identificador.Equals(l_INTERNO_ComboBox_Modelo_ORDENELECCIONADO.Identificador)).FirstOrDefault();
                }
                else
                {
                    ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().ToList().FirstOrDefault();
                }
                g_bol_BloquearPorCargaInicial_EntradasMercancias = false;
                // A column is visible only when its Name exactly matches an entry in the chosen
                // list.
                foreach (DataGridViewColumn l_dgv_Column in ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera.Contains(l_dgv_Column.Name))
                    {
                        l_dgv_Column.Visible = true;
                    }
                    else
                    {
                        l_dgv_Column.Visible = false;
                    }
                }
                // Both branches copy the dialog's filters into a new dictionary, so later changes
                // to the dialog's dictionary do not reach the controller. The only difference is
                // the flag passed to Rellenar_DataGrid_EntradasMercancias.
                if (l_PE_Listados_Filtros.g_bol_RecargarListado)
                {
                    g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera = l_PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                    g_obj_Controladora.Rellenar_DataGrid_EntradasMercancias(true);
                }
                else
                {
                    g_obj_Controladora.g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera = l_PE_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                    g_obj_Controladora.Rellenar_DataGrid_EntradasMercancias(false);
                }
            }
        }
        private void ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir_Click(object sender, EventArgs e)
        {
            CerrarAbrir();
        }
        /// <summary>
        /// An administrative or accounting close blocks both opening and closing and shows the
        /// matching message. The other branch runs only after Permisos_Comprobar succeeds. A button
        /// Tag of "1" asks to reopen, which is allowed only when the state is closed; any other Tag
        /// asks to close, which is allowed only when the state is open.
        /// </summary>
        private void CerrarAbrir()
        {
            //Comprobamos si tiene cierre administrativo
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Checks the user's permission list against this option; the button name is passed
                // along with the other values.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir"))
                {
                    if (ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Tag.ToString().Equals("1"))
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
                            // The save runs on a background worker, and the loop keeps pumping
                            // window messages until it finishes, so clicks and other events are
                            // still handled while waiting. The document is closed only if the save
                            // reports success.
                            g_obj_Controladora.GrabarDatos();
                            while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                            if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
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
        /// <summary>
        /// Forwards the accounts button click straight to Ver_Volcado, with no selection or
        /// permission check at this point.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Cuentas_Click(object sender, EventArgs e)
        {
            Ver_Volcado();
        }
        #endregion
    }
}
