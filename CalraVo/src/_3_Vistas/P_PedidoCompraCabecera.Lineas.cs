/*
 * Handles the purchase order lines grid on the order header screen: opening a line for creation or
 * viewing, deleting the selected lines, and keeping the grid's sort column and direction in step
 * with the order combo and order button. Add and view run the same sequence. First come the guard
 * checks. Then a re-sorted copy of the controller's filtered lines supplies top-level IDs to
 * P_Base_Objetos_Filtrados, and the controller's full line list fills P_Base_Objetos_Listado.
 * Last, a P_PedidoCompraLinea is built and embedded through Funciones_PanelPrincipal. Lines with
 * idPedidoCompraLinea_Padre set are child lines and never enter those ID lists; the order button's
 * Tag "1" means descending throughout.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraCabecera : P_Base_Mantenimientos
    {
        #region PEDIDO COMPRA LINEA


        #region EVENTOS

        /// <summary>
        /// Opens an empty line screen in ALTA mode. Checks run in a fixed order: period closure
        /// type, add permission, document closed state, then pending header changes. The first one
        /// that fails ends the method with nothing opened.
        /// </summary>
        private void Add_PedidoCompraLinea()
        {
            // An administrative or accounting closure of the period blocks adding. Each closure
            // type shows its own message before returning.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                return;
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                return;
            }
            //
            if (!Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA, g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOS.ALTA, true))
            {
                // Permisos_Comprobar is called with its last argument true. A false result just
                // ends the method here, with no message of its own.
                return;
            }
            // A document whose state equals the closed accounting state cannot receive new lines,
            // even when the period itself is open.
            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                return;
            }
            //
            if (!g_obj_Controladora.ComprobarCambios_AfectaLineas())
            { return; }

            //
            INTERNO_OpcionesDetalle_Modelo v_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
            //
            List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = g_obj_Controladora.Filtrar_PedidoCompraLinea();
            // The filtered list is re-sorted the way the grid is shown, so the line screen can
            // step through records in that order. A null or empty list leaves
            // P_Base_Objetos_Filtrados null.
            if (lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
            {
                // Starts from the listing's default column. The combo replaces it only when its
                // selected Identificador is not blank after trimming. That name is then used as a
                // property name through reflection, e.g. "Articulo_Codigo" sorts by each line's
                // code.
                String v_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                //
                if (ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                { v_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador; }
                //
                //
                if (ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                { lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(v_CampoOrdenar).GetValue(m, null)).ToList(); }
                else
                { lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(v_CampoOrdenar).GetValue(m, null)).ToList(); }

                //
                P_Base_Objetos_Filtrados = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.idPedidoCompraLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo
                {
                    ID = m.id
                }).ToList();
            }
            else
            { P_Base_Objetos_Filtrados = null; }

            //
            if (g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
            { P_Base_Objetos_Listado = g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.idPedidoCompraLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id, ID_Aux1 = m.idArticulo, Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion }).ToList(); }
            else
            { P_Base_Objetos_Listado = null; }

            //
            P_PedidoCompraLinea v_ObjMostrar = new P_PedidoCompraLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, v_INTERNO_OpcionesDetalle_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo, g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, (g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count : 0));
            //
            v_ObjMostrar.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.ALTA;
            // The new screen gets this form's Tag as its parent identifier and a reference to this
            // form as its origin. The line count passed to the constructor is 0 when the
            // controller list is null.
            v_ObjMostrar.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
            v_ObjMostrar.P_Base_PantallaOrigen = this;
            //
            v_ObjMostrar.P_Base_TituloPantalla_CaminoHormigas = v_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

            //
            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(v_ObjMostrar, Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
        }



        /// <summary>
        /// View button; same path as double-clicking a grid row.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Lineas_Ver_Click(Object sender, EventArgs e)
        {
            Ver_PedidoCompraLinea();
        }

        /// <summary>
        /// A double-click on any cell, header row included, goes through the same view checks.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Lineas_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            Ver_PedidoCompraLinea();
        }

        /// <summary>
        /// Opens the selected line in VISUALIZACION mode. It needs view permission, at least one
        /// selected row and no blocking header changes. Period closure and document state are not
        /// checked here, so viewing stays possible on closed documents. The navigation lists are
        /// rebuilt just as when adding.
        /// </summary>
        private void Ver_PedidoCompraLinea()
        {
            if (!Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA, g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOS.VISUALIZACION, true))
            {
                return;
            }
            //
            if ((ex_dgv_P_PedidoCompraCabecera_Lineas.Rows.Count > 0) && (ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows.Count > 0))
            {
                // Runs only once a row is selected. A false result means the user did not accept
                // continuing with pending header changes, so nothing opens.
                if (!g_obj_Controladora.ComprobarCambios_AfectaLineas())
                { return; }

                //
                INTERNO_OpcionesDetalle_Modelo v_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
                //
                List<INTERNO_COM_PedidosComprasLineas_Listado_Modelo> lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = g_obj_Controladora.Filtrar_PedidoCompraLinea();
                // Same ordering and top-level filter as when adding, so navigation on the line
                // screen follows the grid's current column and direction.
                if (lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                {
                    // The default sort column is replaced by the combo's Identificador when it is
                    // not blank. Tag "1" on the order button picks the descending sort.
                    String v_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_PedidoCompraLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                    //
                    if (ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    { v_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador; }
                    //
                    //
                    if (ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                    { lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(v_CampoOrdenar).GetValue(m, null)).ToList(); }
                    else
                    { lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(v_CampoOrdenar).GetValue(m, null)).ToList(); }

                    //
                    P_Base_Objetos_Filtrados = lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.idPedidoCompraLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo
                    {
                        ID = m.id
                    }).ToList();
                }
                else
                { P_Base_Objetos_Filtrados = null; }

                //
                if (g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                { P_Base_Objetos_Listado = g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Where(m => !m.idPedidoCompraLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id, ID_Aux1 = m.idArticulo, Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion }).ToList(); }
                else
                { P_Base_Objetos_Listado = null; }

                //
                P_PedidoCompraLinea v_ObjMostrar = new P_PedidoCompraLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, v_INTERNO_OpcionesDetalle_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo, g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, (g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count : 0));
                //
                Int64 v_id = Int64.Parse(ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                if (ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows[0].Cells["idPedidoCompraLinea_Padre"].Value != null && !ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows[0].Cells["idPedidoCompraLinea_Padre"].Value.ToString().Equals("-1"))
                { v_id = Int64.Parse(ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows[0].Cells["idPedidoCompraLinea_Padre"].Value.ToString()); }


                // The screen opens read-only on v_id. The same Tag and origin form are passed as
                // in the add path.
                v_ObjMostrar.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.VISUALIZACION;
                v_ObjMostrar.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                v_ObjMostrar.P_Base_PantallaOrigen = this;
                //
                v_ObjMostrar.P_Base_id = v_id;
                //
                v_ObjMostrar.P_Base_TituloPantalla_CaminoHormigas = v_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                //
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(v_ObjMostrar, Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA);
            }
            else
            { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS()); }
        }



        /// <summary>
        /// Delete button handler; all checks live in Borrar_PedidoCompraLinea.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Lineas_Borrar_Click(Object sender, EventArgs e)
        {
            Borrar_PedidoCompraLinea();
        }

        /// <summary>
        /// Deletes every selected row, not just the first one. The checks run in this order:
        /// closure type, delete permission, selection present, document not closed. The selected
        /// IDs are split into parent and child lists and handed to the controller in a single call.
        /// </summary>
        private void Borrar_PedidoCompraLinea()
        {
            // Either closure type blocks deletion and shows its own message, as in the add path.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                return;
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                return;
            }
            //
            if (!Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA, g_lst_INTERNO_Permisos_Modelo, (Int32)Enumerados.G_ENUM_PERMISOS.BAJA, true))
            {
                // Without delete permission the method stops silently at this point.
                return;
            }
            //

            if ((ex_dgv_P_PedidoCompraCabecera_Lineas.Rows.Count > 0) && (ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows.Count > 0))
            {
                // The closed-document check sits inside the selection branch. An empty selection
                // therefore shows the no-selection message instead.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    return;
                }
                //
                List<long> lst_PadresParaBorrar = new List<long>();
                // Kept apart from the parent list so the controller receives child lines
                // separately from top-level ones.
                List<long> lst_HijosParaBorrar = new List<long>();
                //
                foreach (DataGridViewRow v_reg in ex_dgv_P_PedidoCompraCabecera_Lineas.SelectedRows)
                {
                    // Only a parent id greater than zero marks a child. Null, -1 or 0 all put the
                    // row's id in the parent list. Example: rows (id 5, parent -1) and (id 9,
                    // parent 5) give parents [5] and children [9].
                    if (v_reg.Cells["idPedidoCompraLinea_Padre"].Value != null && Int64.Parse(v_reg.Cells["idPedidoCompraLinea_Padre"].Value.ToString()) > 0)
                    { lst_HijosParaBorrar.Add(Int64.Parse(v_reg.Cells["id"].Value.ToString())); }
                    else
                    { lst_PadresParaBorrar.Add(Int64.Parse(v_reg.Cells["id"].Value.ToString())); }
                }
                //
                g_obj_Controladora.Borrar_Registro_PedidoCompraLinea_EnBaseDatos(lst_PadresParaBorrar, lst_HijosParaBorrar);
            }
            else
            { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS()); }
        }

        #endregion

        #region ORDENACION LISTADO

        /// <summary>
        /// Asks for the direction opposite to the one the current Tag marks: "1" (descending)
        /// requests the ascending image, anything else the descending one. It then calls
        /// Ordenar_DataGridView_PedidoCompraLinea.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Linea_OrdenListado_Click(Object sender, EventArgs e)
        {
            // Tag must not be null here, since ToString is called on it directly.
            if (ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            { Funciones.Cambiar_Imagen_Boton_Orden((Int32)Enumerados.G_ENUM_TIPOORDENLISTADO.ASCENDENTE, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado); }
            else
            { Funciones.Cambiar_Imagen_Boton_Orden((Int32)Enumerados.G_ENUM_TIPOORDENLISTADO.DESCENDENTE, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado); }
            //
            Ordenar_DataGridView_PedidoCompraLinea();
        }

        /// <summary>
        /// Handles a left-click on a column header by selecting the combo entry whose Identificador
        /// equals the column's Name. Changing the selection raises SelectedIndexChanged, which
        /// sorts the grid by that column.
        /// </summary>
        private void ex_dgv_P_PedidoCompraCabecera_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // If no combo entry matches the clicked column, SelectedItem becomes null and the
            // comparison below throws. The catch then ends the handler quietly with no reordering.
            try
            {
                // Right and middle clicks on a header do nothing.
                if (e.Button == MouseButtons.Left)
                {
                    // Starts as an empty string so the Equals call below works when nothing was
                    // selected before. When the same column is clicked again the combo index does
                    // not change, and the button image follows the grid's own SortOrder instead.
                    String v_OrdenAnterior = "";
                    //
                    if (ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem != null)
                    { v_OrdenAnterior = ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador; }
                    //
                    ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    //
                    //
                    if (v_OrdenAnterior.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        //
                        if (ex_dgv_P_PedidoCompraCabecera_Lineas.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        { Funciones.Cambiar_Imagen_Boton_Orden((Int32)Enumerados.G_ENUM_TIPOORDENLISTADO.ASCENDENTE, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado); }
                        else
                        { Funciones.Cambiar_Imagen_Boton_Orden((Int32)Enumerados.G_ENUM_TIPOORDENLISTADO.DESCENDENTE, ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado); }
                    }

                    //
                    Ordenar_DataGridView_PedidoCompraLinea();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sorts the grid by the column named by the new combo item, using the order button's Tag
        /// ("1" gives descending, anything else ascending). It then calls
        /// Ordenar_DataGridView_PedidoCompraLinea. A null selection or a name with no matching
        /// column is not handled here.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado_SelectedIndexChanged(Object sender, EventArgs e)
        {
            //
            ListSortDirection v_Ordenacion = ListSortDirection.Ascending;
            //
            if (ex_btn_P_PedidoCompraCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            { v_Ordenacion = ListSortDirection.Descending; }

            //
            ex_dgv_P_PedidoCompraCabecera_Lineas.Sort(ex_dgv_P_PedidoCompraCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Lineas_OrdenListado.SelectedItem).Identificador], v_Ordenacion);
            //
            Ordenar_DataGridView_PedidoCompraLinea();
        }

        #endregion

        #endregion
    }
}
