/*
 * Builds the traceability grid's columns and handles the add, view, delete and ordering actions on
 * its rows. CrearColumnas_Listado_EntradasMercanciasLineas_Trazabilidad turns the controller's
 * column metadata and the saved screen configuration into grid columns and ordering combo items.
 * The view and sort methods later read that combo and the grid's column names. The order button's
 * Tag is shared by every sort path: "1" means descending, anything else ascending. Add and delete
 * pass a chain of checks (closure type, permission, document state, pending changes, article
 * traceability type) before opening the embedded editor or calling the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        #region Trazabilidad
        #region Funciones
        /// <summary>
        /// Makes one read-only text column per metadata entry and records visible columns in the
        /// controller. Nothing is cleared first, so a second call would duplicate the grid columns,
        /// the combo items and the controller's list of shown columns.
        /// </summary>
        private void CrearColumnas_Listado_EntradasMercanciasLineas_Trazabilidad()
        {
            // Without this the grid would add a column of its own for every public property of the
            // bound items, alongside the columns built here.
            ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.AutoGenerateColumns = false;

            // The controller keeps this list. Its order is the enumeration order of the dictionary
            // values, which is also the order in which columns and combo items are added.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas = g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercanciasLineas_Trazabilidad_Columnas)
            {
                DataGridViewTextBoxColumn dgv_column = new DataGridViewTextBoxColumn();
                // Name and DataPropertyName share the internal description, so binding,
                // Columns[...] lookups, the "id" cell reads and the combo identifiers all use one
                // key.
                dgv_column.DataPropertyName = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                dgv_column.Name = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna;
                dgv_column.HeaderText = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar;

                // Visibility has a fixed precedence. Oculto always hides the column. Otherwise a
                // non-empty saved list decides, and failing that Mostrado_PorDefecto does.
                // Example: a column shown by default is hidden if the saved list is {"id","fecha"}
                // and does not contain it.
                Boolean bln_Mostrar = true;
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    bln_Mostrar = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                    {
                        bln_Mostrar = false;
                    }
                }
                else
                {
                    if (!mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Mostrado_PorDefecto)
                    {
                        bln_Mostrar = false;
                    }
                }
                dgv_column.Visible = bln_Mostrar;

                // Only visible columns reach the controller's list of columns to show.
                if (bln_Mostrar)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_Trazabilidad.Add(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna);
                }

                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // "d" is the culture's short date pattern, so any time part is not displayed.
                    dgv_column.DefaultCellStyle.Format = "d";
                }

                // A saved width for this column wins. Otherwise a positive Ancho is used, and a
                // value of zero or less leaves the grid's default width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna))
                {
                    dgv_column.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ANCHO[mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna];
                }
                else
                {
                    if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho > 0)
                    {
                        dgv_column.Width = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Ancho;
                    }
                }

                dgv_column.ReadOnly = true;

                // Only the four numeric types are right-aligned; every other type is left-aligned.
                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BIGINT) ||
                    mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) ||
                    mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FLOAT) ||
                    mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.MONEY))
                {
                    dgv_column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgv_column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Hidden columns are still added, so their values stay reachable by column name
                // even though the user cannot see them.
                ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns.Add(dgv_column);

                // Only non-Oculto columns are offered in the ordering combo. A header click on any
                // other column therefore finds no matching combo item.
                if (!mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Oculto)
                {
                    ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna, mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_AMostrar, null));
                }
            }

            // Saved display positions are applied after all columns exist. A saved key with no
            // matching column is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Positions are assigned one entry at a time. Setting a DisplayIndex shifts the
                // other columns, so the final layout depends on the order of the saved entries.
                foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TRAZABILIDAD.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns.Contains(kvp.Key))
                    {
                        ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns[kvp.Key].DisplayIndex = kvp.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only when there are rows and a selection. It passes the header's supplier id, not
        /// data from the selected row, to the controller's secondary tree. The null check stops
        /// selection events that arrive before the controller is assigned from failing.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_SelectionChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                if (ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.SelectedRows.Count > 0)
                {
                    g_obj_Controladora.ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Add_Click(object sender, EventArgs e)
        {
            Add_EntradasMercanciasLineas_Trazabilidad();
        }

        /// <summary>
        /// Checks run in a fixed order. An administrative or accounting closure is reported first,
        /// before permissions are consulted. Then come the permission check, the closed-document
        /// state, the pending-changes check and the article's traceability type. Only when all pass
        /// does the editor open.
        /// </summary>
        private void Add_EntradasMercanciasLineas_Trazabilidad()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO_TIENECIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE_TIENECIERRECONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // When this returns false the method does nothing more.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // A false result ends the method here with no message of its own.
                        if (g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                        {
                            // Only articles whose entry traceability type equals the optional or
                            // mandatory code get the editor; any other code shows the
                            // no-traceability message.
                            if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo) ||
                            g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                            {
                                INTERNO_OpcionesDetalle_Modelo mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                                // The editor receives the controller's header, current line,
                                // current traceability list, closure type and state. It opens in
                                // Agregar mode with the parent's Tag and this form as its origin,
                                // and its breadcrumb title is the option's title in upper case
                                // followed by " -> Alta".
                                P_EntradaMercanciaLinea_Trazabilidad p_EntradaMercanciaLinea_Trazabilidad = new P_EntradaMercanciaLinea_Trazabilidad(P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdl_INTERNO_OpcionesDetalle_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo, g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, false)
                                {
                                    P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.Agregar,
                                    P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString(),
                                    P_Base_PantallaOrigen = this,
                                    P_Base_TituloPantalla_CaminoHormigas = mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta",
                                };
                                // The editor is loaded embedded in the main panel under the
                                // traceability option code.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(p_EntradaMercanciaLinea_Trazabilidad, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                            }
                        }
                    }
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Ver_Click(object sender, EventArgs e)
        {
            Ver_EntradasMercanciasLineas_Trazabilidad();
        }
        private void ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_EntradasMercanciasLineas_Trazabilidad();
        }
        /// <summary>
        /// Unlike add and delete, viewing skips the closure-type and closed-document checks and
        /// needs permission level 3. It still requires a selected row, the pending-changes check
        /// and a traceable article.
        /// </summary>
        private void Ver_EntradasMercanciasLineas_Trazabilidad()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                if (ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.SelectedRows.Count > 0)
                {
                    if (g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                    {
                        if (g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo) ||
                        g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.tipoTrazabilidad_Entradas.Equals(Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo))
                        {
                            INTERNO_OpcionesDetalle_Modelo mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);

                            // The filtered list is sorted by the same column and direction as the
                            // grid. The resulting ids are stored in P_Base_Objetos_Filtrados_AUX1,
                            // which is null when the filtered list is null or empty.
                            List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = g_obj_Controladora.Filtrar_EntradasMercanciasLineas_Trazabilidad();
                            if (lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null && lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Count > 0)
                            {
                                // The default column name is used unless the combo has a selected
                                // item with a non-blank identifier.
                                String str_CampoOrdenar = g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                if (ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                {
                                    str_CampoOrdenar = ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador;
                                }

                                if (ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
                                {
                                    // Sorting looks up a public property by the column name
                                    // through reflection. Every identifier offered for ordering
                                    // must therefore match a property on the listing model, and
                                    // the values must be comparable by the default comparer.
                                    lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.OrderByDescending(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                                }
                                else
                                {
                                    lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.OrderBy(m => m.GetType().GetProperty(str_CampoOrdenar).GetValue(m, null)).ToList();
                                }

                                // Only ids are kept. Example: sorted items with ids 7, 3, 9 become
                                // three key models with ID 7, 3 and 9, in that order.
                                P_Base_Objetos_Filtrados_AUX1 = lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id }).ToList();
                            }
                            else
                            {
                                P_Base_Objetos_Filtrados_AUX1 = null;
                            }

                            // The record shown is taken from the "id" cell of the first entry in
                            // SelectedRows. The editor opens in VerDetalle mode with the
                            // view-detail title suffix.
                            P_EntradaMercanciaLinea_Trazabilidad p_EntradaMercanciaLinea_Trazabilidad = new P_EntradaMercanciaLinea_Trazabilidad(P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdl_INTERNO_OpcionesDetalle_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo, g_obj_Controladora.g_lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, false)
                            {
                                P_Base_TipoAperturaPantalla = Enumerados.G_ACCIONESMANTENIMIENTOS.VerDetalle,
                                P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString(),
                                P_Base_PantallaOrigen = this,
                                P_Base_id = Int64.Parse(ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.SelectedRows[0].Cells["id"].Value.ToString()),
                                P_Base_TituloPantalla_CaminoHormigas = mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> " + Mensajes.G_STR_TITULOMANTENIMIENTO_VERDETALLE(),
                            };
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(p_EntradaMercanciaLinea_Trazabilidad, Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_TRAZABILIDAD_SINTRAZABILIDAD());
                        }
                    }
                }
                else
                {
                    // Reached when the grid is empty or no row is selected.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_EntradasMercanciasLineas_Trazabilidad();
        }
        /// <summary>
        /// Deletion needs permission level 4 and repeats the add path's closure checks. Here the
        /// selection is checked before the closed-document state. The ids of every selected row go
        /// to the controller in one call, and no confirmation is asked at this point.
        /// </summary>
        private void Borrar_EntradasMercanciasLineas_Trazabilidad()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO_TIENECIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE_TIENECIERRECONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    if (ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.SelectedRows.Count > 0)
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (g_obj_Controladora.ComprobarCambios_AfectaTrazabilidad())
                            {
                                List<Int64> lista_Registros = new List<Int64>();
                                foreach (DataGridViewRow Registro in ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.SelectedRows)
                                {
                                    // The id comes from the cell text. Its column is found by the
                                    // name "id", which CrearColumnas assigns from the metadata.
                                    lista_Registros.Add(Int64.Parse(Registro.Cells["id"].Value.ToString()));
                                }
                                // Deleting and any refresh of the grid are left to the controller.
                                g_obj_Controladora.BorrarDatos_EntradasMercanciasLineas_Trazabilidad(lista_Registros);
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
        /// Re-sorts using whatever value the button's Tag holds at that moment.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado_Click(object sender, EventArgs e)
        {
            EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
        }

        /// <summary>
        /// A left click selects the combo item whose identifier equals the clicked column's name,
        /// then sorts. A column that is not in the combo yields null from FirstOrDefault and clears
        /// the selection, so the default column is used. Any exception is swallowed.
        /// </summary>
        private void ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Changing SelectedItem raises SelectedIndexChanged, which sorts on its own,
                    // so the grid can be sorted twice for one click.
                    ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem = ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sorts immediately by the selected item's column, then runs the guarded sort, which
        /// repeats the same sort or falls back to the default column.
        /// </summary>
        private void ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListSortDirection SortOrder_ASC_DESC = ListSortDirection.Ascending;

            if (ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
            {
                SortOrder_ASC_DESC = ListSortDirection.Descending;
            }

            ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador], SortOrder_ASC_DESC);

            EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView();
        }
        /// <summary>
        /// Public entry point for re-sorting. With no rows it does nothing. The direction comes
        /// from the order button's Tag. An unknown column name makes Columns[...] return null, Sort
        /// then throws, and the catch leaves the grid unsorted.
        /// </summary>
        public void EntradasMercanciasLineas_Trazabilidad_Ordenar_DataGridView()
        {
            try
            {
                if (ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Rows.Count > 0)
                {
                    System.ComponentModel.ListSortDirection SortOrder_ASC_DESC = ListSortDirection.Ascending;

                    if (ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        SortOrder_ASC_DESC = ListSortDirection.Descending;
                    }

                    if (ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_EntradaMercanciaLinea_LineasTrazabilidad_OrdenListado.SelectedItem).Identificador], SortOrder_ASC_DESC);
                    }
                    else
                    {
                        // With no usable combo selection, the controller's default ordering column
                        // is used.
                        ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Sort(ex_dgv_P_EntradaMercanciaLinea_LineasTrazabilidad.Columns[g_obj_Controladora.g_obj_ABS_Listado_EntradasMercanciasLineas_Trazabilidad.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], SortOrder_ASC_DESC);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Filtros_Click(object sender, EventArgs e)
        {
            // The button's X position is passed with 0 to the shared routine that shows or hides
            // the column and filter panel.
            MostrarOcultar_Columnas_Y_Fitros_EntradaMercanciaLineaTrazabilidad(ex_btn_P_EntradaMercanciaLinea_LineasTrazabilidad_Filtros.Location.X, 0);
        }
        #endregion
        #endregion
    }
}
