/*
 * Handles the line actions of the quotation request header screen: adding, viewing and deleting
 * lines, and sorting the lines grid. Add and view share one path: gate checks,
 * ComprobarCambios_AfectaLineas on the controller, then two key lists are built into
 * P_Base_Objetos_Filtrados and P_Base_Objetos_Listado before a P_SolicitudOfertaLinea screen is
 * opened embedded in the main panel. Delete splits the selected grid rows into two id lists by
 * their parent line value and passes both to the controller. Sorting state is shared through the
 * order button's Tag, where "1" means descending, and through the order combo, whose Identificador
 * must name both a grid column and a model property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using BrireRio;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Formularios;
using Selsaro_General;
using EF = BrireRio;
using DEV = Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera : P_Base_Mantenimientos
    {
        #region Eventos -> Lineas

        /// <summary>
        /// Evento para añadir SolicitudOfertaLinea
        /// </summary>
        private void Add_SolicitudOfertaLinea()
        {
            // The closing type is checked before anything else. An administrative closing or an
            // accounting closing each shows its own message and stops, and the permission check
            // runs only when neither applies. Viewing lines skips these checks and only passes the
            // closing type on to the line screen.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                // Administrative closing is tested first, so this is the message shown whenever
                // that value is set.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                // Reached only when there is no administrative closing.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Comprobamos si tenemos permisos para añadir Linea
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    // The document state is checked only after the permission check passes, so a
                    // user without permission gets the permission outcome rather than the
                    // closed-document message.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        // Documento está cerrado
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Comprobamos que no haya cambios en Cabecera (pero solo para los campos 
                        if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                        {
                            // The option details feed both the line screen constructor and the
                            // breadcrumb title built from descripcion_TituloMantenimiento.
                            INTERNO_OpcionesDetalle_Modelo obj_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);

                            // Cargamos los datos del listado en base a los filtros seleccionados
                            List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> lst_Objetos = g_obj_Controladora.Filtrar_SolicitudOfertaLinea();
                            // When filtering returns null or no rows, P_Base_Objetos_Filtrados is
                            // cleared to null rather than left holding the previous screen's
                            // values.
                            if (lst_Objetos != null && lst_Objetos.Count > 0)
                            {
                                #region Ordenación

                                // Comprobamos el campo por el que ordenar y realizamos la ordenación
                                string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                // The default column comes from the listing definition. The combo
                                // overrides it only when its selected Identificador is non-blank
                                // after trimming, although the untrimmed value is what gets
                                // stored.
                                if (ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                {
                                    // The identifier is used as a property name in the reflection
                                    // sort below, so it must match a public property of the
                                    // listing model exactly.
                                    str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                                }

                                // A Tag of "1" on the order button selects descending order, the
                                // same convention used by the grid sorting handlers. Each item's
                                // value is read by reflection through
                                // GetProperty(str_CampoOrdenar). Only rows with no parent line id
                                // are then kept, so the filtered list passed on holds top-level
                                // lines in the order just computed.
                                if (ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                                    lst_Objetos = lst_Objetos.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                                else
                                    lst_Objetos = lst_Objetos.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();

                                // Cargamos el listado de campos que debemos tener en el nuevo alta/mantenimiento
                                P_Base_Objetos_Filtrados = lst_Objetos.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                                                                                {
                                                                                                    ID = m.id
                                                                                                }).ToList();

                                #endregion
                            }
                            else
                                P_Base_Objetos_Filtrados = null;

                            // This list comes from the controller's full line list, not the
                            // filtered one, and again keeps only top-level lines. Each entry
                            // carries the article id and a "code - description" text. For example,
                            // code A01 and description Bolt give "A01 - Bolt".
                            if (g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                            {
                                // The concatenation runs on every kept line, so a null code or
                                // description simply contributes an empty part around the " - "
                                // separator.
                                P_Base_Objetos_Listado = g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                                                                                    {
                                                                                                        ID = m.id,
                                                                                                        ID_Aux1 = m.idArticulo,
                                                                                                        Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion,
                                                                                                    }).ToList();
                            }
                            else
                                P_Base_Objetos_Listado = null;

                            // The line screen receives the header model, tax amounts, closing
                            // type, state and the count of every line in the full list, including
                            // child lines, or 0 when that list is null. The initializer then opens
                            // it in Alta mode with this screen as its origin and parent tag.
                            P_SolicitudOfertaLinea obj_pantalla = new P_SolicitudOfertaLinea(P_Base_ValoresGenerales,
                                                                                                  P_Base_FechaTrabajo,
                                                                                                  obj_OpcionDetalle,
                                                                                                  g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo,
                                                                                                  g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo,
                                                                                                  g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                                                                                  g_obj_Controladora.g_str_Estado,
                                                                                                  g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count : 0)
                            {
                                P_Base_TipoAperturaPantalla = (int)DEV.Enumerados.G_ENUM_APERTURA_PANTALLA.Alta,
                                P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString(),
                                P_Base_PantallaOrigen = this,
                                P_Base_TituloPantalla_CaminoHormigas = string.Format("{0} -> {1}", obj_OpcionDetalle.descripcion_TituloMantenimiento.ToUpper(), "Alta")
                            };
                            // The screen is shown embedded in the main panel under the line option
                            // key instead of as a separate window.
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_pantalla, Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);
                        }
                    }
                }
            }
        }

        // Evento para ver una SolicitudOfertaLinea
        private void ex_btn_P_SolicitudOfertaCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            // The button and the grid double-click share Ver_SolicitudOfertaLinea, so both follow
            // the same permission and selection checks.
            Ver_SolicitudOfertaLinea();
        }

        // Evento Boton Enter de la fila en el grid para ver la SolicitudOfertaLinea
        private void ex_dgv_P_SolicitudOfertaCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click is not restricted to a particular cell or row index; the selected
            // rows decide which line opens.
            Ver_SolicitudOfertaLinea();
        }
        /// <summary>
        /// Opens the first selected grid line in Mantenimiento mode after permission level 3 is
        /// checked. It rebuilds the same filtered and full key lists as adding, so the line screen
        /// gets identical context.
        /// </summary>
        private void Ver_SolicitudOfertaLinea()
        {
            // The permission level passed here is 3, while adding passes 1 and deleting passes 4.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                // The grid must have at least one selected row. Otherwise the no-selected-records
                // message is shown, and only the first selected row is ever used.
                if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows.Count > 0)
                {
                    // Comprobamos que no haya cambios en Cabecera (pero solo para los campos 
                    if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                    {
                        // The same option details lookup as adding, needed for the constructor and
                        // the title.
                        INTERNO_OpcionesDetalle_Modelo obj_OpcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);

                        // Cargamos los datos del listado en base a los filtros seleccionados
                        List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> lst_Objetos = g_obj_Controladora.Filtrar_SolicitudOfertaLinea();
                        // Same null-or-empty rule as adding: no filtered rows leaves
                        // P_Base_Objetos_Filtrados null.
                        if (lst_Objetos != null && lst_Objetos.Count > 0)
                        {
                            #region Ordenación

                            // Comprobamos el campo por el que ordenar y realizamos la ordenación
                            string str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                            // Same override rule: the combo replaces the default sort column only
                            // when its identifier is non-blank.
                            if (ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                            {
                                // Must name a property of the listing model for the reflection
                                // sort to find it.
                                str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                            }

                            // The descending and ascending branches match the Tag convention of
                            // the order button. Child lines are dropped after sorting, so the
                            // order of the parent lines is preserved.
                            if (ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                                lst_Objetos = lst_Objetos.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                            else
                                lst_Objetos = lst_Objetos.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();

                            // Cargamos el listado de campos que debemos tener en el nuevo alta/mantenimiento
                            P_Base_Objetos_Filtrados = lst_Objetos.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                                                                            {
                                                                                                ID = m.id
                                                                                            }).ToList();

                            #endregion
                        }
                        else
                            P_Base_Objetos_Filtrados = null;

                        // The full listing again excludes child lines and adds article id and
                        // code-description text for each line.
                        if (g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                        {
                            P_Base_Objetos_Listado = g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo()
                                                                                            {
                                                                                                ID = m.id,
                                                                                                ID_Aux1 = m.idArticulo,
                                                                                                Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion,
                                                                                            }).ToList();
                        }
                        else
                            P_Base_Objetos_Listado = null;

                        // Built with the constructor alone; mode, origin and id are set as
                        // properties afterwards because the id depends on the selected row.
                        P_SolicitudOfertaLinea obj_pantalla = new P_SolicitudOfertaLinea(P_Base_ValoresGenerales,
                                                                                              P_Base_FechaTrabajo,
                                                                                              obj_OpcionDetalle,
                                                                                              g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo,
                                                                                              g_obj_Controladora.g_lst_INTERNO_ImportesImpuestos_Modelo,
                                                                                              g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                                                                              g_obj_Controladora.g_str_Estado,
                                                                                              g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null ? g_obj_Controladora.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count : 0);
                        // Miramos el valor que hay en la columna "idSolicitudOfertaLinea_Padre" por si no es un Padre si no un item de Kit, Estructura o SolicitudOfertaServicio
                        long lng_id = long.Parse(ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows[0].Cells["id"].Value.ToString());
                        if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows[0].Cells["idSolicitudOfertaLinea_Padre"].Value != null && !ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows[0].Cells["idSolicitudOfertaLinea_Padre"].Value.ToString().Equals("-1"))
                        {
                            // Replaces the row id with its parent id, so selecting any component
                            // of a grouped line leads to the same parent record.
                            lng_id = long.Parse(ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows[0].Cells["idSolicitudOfertaLinea_Padre"].Value.ToString());
                        }

                        // Mantenimiento mode together with P_Base_id tells the line screen to load
                        // an existing record rather than start a new one.
                        obj_pantalla.P_Base_TipoAperturaPantalla = (int)DEV.Enumerados.G_ENUM_APERTURA_PANTALLA.Mantenimiento;
                        // The parent tag and origin tie the opened screen back to this header
                        // screen.
                        obj_pantalla.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                        obj_pantalla.P_Base_PantallaOrigen = this;
                        // Either the row's own id or its parent id, as decided above.
                        obj_pantalla.P_Base_id = lng_id;
                        obj_pantalla.P_Base_TituloPantalla_CaminoHormigas = string.Format("{0} -> {1}", obj_OpcionDetalle.descripcion_TituloMantenimiento.ToUpper(), "Alta");
                        // The screen loads embedded under the same option key as adding.
                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_pantalla, Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA);
                    }
                }
                else
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
            }
        }


        // Evento para eliminar SolicitudOfertaLinea
        private void ex_btn_P_SolicitudOfertaCabecera_Lineas_Borrar_Click(object sender, EventArgs e)
        {
            // Delegates to Borrar_SolicitudOfertaLinea, which performs all gate checks.
            Borrar_SolicitudOfertaLinea();
        }

        /// <summary>
        /// Si hay algún registro seleccionado te pregunta si estás seguro de eliminar esos registros sino te muestra un mensaje de que no hay ningún registro seleccionado
        /// </summary>
        private void Borrar_SolicitudOfertaLinea()
        {
            // Deleting uses the same closing-type gates as adding, in the same order.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                // Administrative closing blocks deletion before permission is consulted.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                // Accounting closing is checked only when there is no administrative closing.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The permission level passed for deletion is 4.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    // Here the selection is checked before the document state, so with nothing
                    // selected a closed document shows the no-selection message instead.
                    if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows.Count > 0)
                    {
                        // A closed document shows its message, and no ids are collected.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            // Documento está cerrado
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            // Selected rows are split by their parent line value. Rows with a
                            // parent id greater than 0 go to _Kit, and rows with a null, zero or
                            // negative parent go to _Proveedor. For example, rows (id 5, parent
                            // -1) and (id 9, parent 5) give _Proveedor [5] and _Kit [9].
                            List<long> _Proveedor = new List<long>();
                            List<long> _Kit = new List<long>();
                            // Every selected row is included, not just the first as when viewing.
                            foreach (DataGridViewRow _Fila in ex_dgv_P_SolicitudOfertaCabecera_Lineas.SelectedRows)
                            {
                                // A null parent cell short-circuits before long.Parse, so such
                                // rows are classed in _Proveedor; any non-null value must be
                                // numeric text.
                                if (_Fila.Cells["idSolicitudOfertaLinea_Padre"].Value != null && long.Parse(_Fila.Cells["idSolicitudOfertaLinea_Padre"].Value.ToString()) > 0)
                                    _Kit.Add(long.Parse(_Fila.Cells["id"].Value.ToString()));
                                else
                                    _Proveedor.Add(long.Parse(_Fila.Cells["id"].Value.ToString()));
                            }

                            // Both lists are sent in a single call, so the controller receives
                            // top-level and child line ids together.
                            g_obj_Controladora.Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos(_Proveedor, _Kit);
                        }
                    }
                    else
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        // Evento para cambiar el Orden del Listado de SolicitudOfertaLinea
        private void ex_btn_P_SolicitudOfertaCabecera_Linea_OrdenListado_Click(object sender, EventArgs e)
        {
            // The button's current Tag decides the value passed to Cambiar_Imagen_Boton_Orden: 1
            // when Tag is "1", otherwise 0. The grid is then re-sorted through the shared ordering
            // method.
            if (ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1"))
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
            else
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);

            // Re-sorting happens after the image call so that it uses the order state the button
            // now holds.
            Ordenar_DataGridView_SolicitudOfertaLinea();
        }

        // Evento para ordenar la columa del DataGridView 
        private void ex_dgv_P_SolicitudOfertaCabecera_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception in this handler is swallowed. If the clicked column has no matching
            // combo item, SelectedItem becomes null, the cast access throws, and the method ends
            // without re-sorting.
            try
            {
                // Only left clicks change the order; other buttons are ignored.
                if (e.Button == MouseButtons.Left)
                {
                    #region Ordenación

                    // The combo's identifier is captured before the combo is moved to the clicked
                    // column, so the two can be compared. An empty string stands for no previous
                    // selection.
                    string str_NombreColumnaCombo = "";
                    if (ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem != null)
                    {
                        // This is the identifier that was active before the header click.
                        str_NombreColumnaCombo = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador;
                    }

                    // Miramos la columna de donde proviene el cambio en la ordenación para visualizar el orden en la columna del combo
                    ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Items
                                                                            .Cast<INTERNO_ComboBox_Modelo>()
                                                                            .Where(m => m.Identificador.Equals(ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[e.ColumnIndex].Name))
                                                                            .FirstOrDefault();


                    // Si la ordenación que había en el combo es la misma que hay en la ordenación por columnas ponemos el orden en el botón de ordenación
                    if (str_NombreColumnaCombo.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        // Only when the clicked column was already the combo's column is the
                        // button image updated from the grid's SortOrder: 1 for Ascending, 0
                        // otherwise.
                        if (ex_dgv_P_SolicitudOfertaCabecera_Lineas.SortOrder == SortOrder.Ascending)
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado);
                        else
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado); ;
                    }

                    // Runs after the combo sync. Assigning a different SelectedItem to the combo
                    // raises its SelectedIndexChanged handler, which also sorts the grid.
                    Ordenar_DataGridView_SolicitudOfertaLinea();

                    #endregion
                }
            }
            catch { }
        }

        // Evento cuando se cambia el campo de ordenación en el combobox
        private void ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direction defaults to ascending and switches to descending when the order
            // button's Tag is "1".
            ListSortDirection sortDirection = ListSortDirection.Ascending;
            if (ex_btn_P_SolicitudOfertaCabecera_Lineas_OrdenListado.Tag.ToString().Equals("1")) { sortDirection = ListSortDirection.Descending; }

            // Sorts the grid by the column whose name equals the combo's Identificador. This needs
            // a selected item whose identifier names an existing grid column.
            ex_dgv_P_SolicitudOfertaCabecera_Lineas.Sort(ex_dgv_P_SolicitudOfertaCabecera_Lineas.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Lineas_OrdenListado.SelectedItem).Identificador], sortDirection);
            // After the grid's own sort, the shared ordering method runs so that it reflects the
            // new column and direction.
            Ordenar_DataGridView_SolicitudOfertaLinea();
        }

        #endregion
    }
}
