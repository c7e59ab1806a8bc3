// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using Selsaro_Controles;
using AlleMex.General;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : P_Base_Mantenimientos
    {
        #region Métodos Desglose
        
        /// <summary>
        /// Opens the column and filter dialog for the breakdown grid and, only when the user
        /// accepts, copies the chosen columns and filters into the controller, updates the filter
        /// button's icon and reloads the grid. If the dialog is cancelled, the visible columns, the
        /// stored filters and the grid's contents all stay as they were.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Desglose(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog gets the breakdown listing definition, the grid's own column collection
            // and the filters currently stored in the controller, so it opens with the current
            // state already selected.
            PE_Listados_Filtros obj_pant = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE, ex_dgv_P_InformeContableCabecera_Desglose.Columns, g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE);

            obj_pant.ShowDialog();

            if (obj_pant.g_bol_BotonAceptar)
            {
                // The controller's column list is stored before the loop so the visibility pass
                // below and any later reload read the same list.
                g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE = obj_pant.g_lst_ColumnasAMostrar;
                // Each column is shown only if its Name is in the accepted list, and every other
                // column is hidden. For example, a list of {"id", "linea"} leaves just those two
                // columns visible.
                foreach (DataGridViewColumn c in ex_dgv_P_InformeContableCabecera_Desglose.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE.Contains(c.Name))
                    {
                        c.Visible = true;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }

                // ToDictionary builds a new dictionary with the same entries, so the controller
                // keeps its own filter collection apart from the dialog's.
                g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE = obj_pant.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The icon reflects whether any filter is active: filter2 when at least one entry
                // exists, and the plain filter icon when the dictionary is empty.
                if (g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE != null &&
                    g_obj_Controladora.g_dct_ListadoFiltros_DESGLOSE.Count > 0)
                {
                    ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filter2;
                }
                else
                {
                    ex_btn_P_InformeContableCabecera_Desglose_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.filter;
                }
                // Setting Selsaro_Button_Imagen alone does not redraw the button, so
                // Asignar_Imagen is called to apply the chosen icon.
                Imagenes.Asignar_Imagen(ex_btn_P_InformeContableCabecera_Desglose_Filtros);

                // Reloading happens last so the grid is rebuilt with the filters that were just
                // stored.
                g_obj_Controladora.Rellenar_DataGrid_Desglose();
            }
        }

        private void ex_btn_P_InformeContableCabecera_Desglose_Add_Click(object sender, EventArgs e)
        {
            Add_Desglose();
        }
        /// <summary>
        /// Opens the breakdown detail screen to add a new entry under the line currently selected
        /// in the lines grid. Every exception raised along the way, including a cell value that
        /// Int64.Parse cannot read, is caught and written to the error log with this method's
        /// location.
        /// </summary>
        private void Add_Desglose()
        {
            try
            {
                // The permission check passes 1 for this option; if it fails, nothing else runs.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    // With no row selected in the lines grid, the method simply returns without a
                    // message.
                    if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                    {
                        // The first cell of the selected line row holds its id, which is used to
                        // find the full line model in the controller's list.
                        Int64 lng_idInformeContableLinea = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                        INTERNO_CTA_InformesContablesLinea_Listado_Modelo obj_CTA_InformesContablesLinea_Listado_Modelo = g_obj_Controladora.g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Where(m => m.id.Equals(lng_idInformeContableLinea)).FirstOrDefault();

                        if (obj_CTA_InformesContablesLinea_Listado_Modelo != null)
                        {
                            // A breakdown can only be added to a line whose lineaEspecial matches
                            // the TITULO or SALTALINEA special-field code; any other line shows a
                            // validation message instead.
                            if (obj_CTA_InformesContablesLinea_Listado_Modelo.lineaEspecial.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo) ||
                                obj_CTA_InformesContablesLinea_Listado_Modelo.lineaEspecial.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo))
                            {
                                // The screen opens only when ComprobarCambios_AfectaLineas returns
                                // true; otherwise the method stops here.
                                if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                                {
                                    // The currently filtered breakdown rows are sorted by linea
                                    // and reduced to their ids in P_Base_Objetos_Filtrados. When
                                    // there are no rows, the property is set to null rather than
                                    // to an empty list.
                                    List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> obj_desglose = g_obj_Controladora.Filtrar_DESGLOSE();
                                    if (obj_desglose != null && obj_desglose.Count > 0)
                                    {
                                        obj_desglose = obj_desglose.OrderBy(m => m.linea).ToList();
                                        P_Base_Objetos_Filtrados = obj_desglose.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                                    }
                                    else
                                    {
                                        P_Base_Objetos_Filtrados = null;
                                    }

                                    INTERNO_OpcionesDetalle_Modelo obj_INTERNO_OpcionesDetalle_Modelo_Desglose = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);

                                    // The child screen receives the header model together with the
                                    // selected line's id, linea and descripcion, so the new entry
                                    // is tied to that line.
                                    P_InformeContableDesglose obj_P_InformeContableDesglose = new P_InformeContableDesglose(P_Base_ValoresGenerales, P_Base_FechaTrabajo, obj_INTERNO_OpcionesDetalle_Modelo_Desglose,
                                                                                                                                    g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, obj_CTA_InformesContablesLinea_Listado_Modelo.id, obj_CTA_InformesContablesLinea_Listado_Modelo.linea, obj_CTA_InformesContablesLinea_Listado_Modelo.descripcion, null);
                                    obj_P_InformeContableDesglose.P_Base_TipoAperturaPantalla = 0;
                                    // The parent's Tag and a reference to this form are passed on,
                                    // giving the embedded screen a way back to the screen that
                                    // opened it.
                                    obj_P_InformeContableDesglose.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                                    obj_P_InformeContableDesglose.P_Base_PantallaOrigen = this;
                                    obj_P_InformeContableDesglose.P_Base_TituloPantalla_CaminoHormigas = obj_INTERNO_OpcionesDetalle_Modelo_Desglose.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                                    // The screen is loaded embedded in the main panel under the
                                    // breakdown option code instead of as a separate window.
                                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_P_InformeContableDesglose, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                                }
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_INFORMESCONTABLES_VALIDACION_DEBESELECCIONAR_TIPOCAMBOPESPECIAL_CORRECTO("Desglose"));
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_InformeContableCabecera/Add_Desglose");
            }
        }

        private void ex_btn_P_InformeContableCabecera_Desglose_Ver_Click(object sender, EventArgs e)
        {
            Ver_Desglose();
        }
        private void ex_dgv_P_InformeContableCabecera_Desglose_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_Desglose();
        }
        /// <summary>
        /// Opens the breakdown detail screen for the breakdown row selected in the grid, using the
        /// line selected in the lines grid as its parent. Unlike Add_Desglose, it does not check
        /// the line's special type or call ComprobarCambios_AfectaLineas.
        /// </summary>
        private void Ver_Desglose()
        {
            // The permission check here passes 3.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                // If no line is selected, the method returns without a message. A message appears
                // only when a line is selected but no breakdown row is.
                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    if (ex_dgv_P_InformeContableCabecera_Desglose.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows.Count > 0)
                    {
                        Int64 lng_idInformeContableLinea = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                        INTERNO_CTA_InformesContablesLinea_Listado_Modelo obj_CTA_InformesContablesLinea_Listado_Modelo = g_obj_Controladora.g_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Where(m => m.id.Equals(lng_idInformeContableLinea)).FirstOrDefault();

                        if (obj_CTA_InformesContablesLinea_Listado_Modelo != null)
                        {
                            INTERNO_OpcionesDetalle_Modelo obj_INTERNO_OpcionesDetalle_Modelo_Desglose = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);

                            // The same id list is built as in Add_Desglose, sorted by linea, or
                            // set to null when the filtered set is empty.
                            List<INTERNO_CTA_InformesContablesLineaDesglose_Listado_Modelo> obj_desglose = g_obj_Controladora.Filtrar_DESGLOSE();
                            if (obj_desglose != null && obj_desglose.Count > 0)
                            {
                                obj_desglose = obj_desglose.OrderBy(m => m.linea).ToList();
                                P_Base_Objetos_Filtrados = obj_desglose.Select(m => new INTERNO_Listado_CamposClave_Modelo() { ID = m.id }).ToList();
                            }
                            else
                            {
                                P_Base_Objetos_Filtrados = null;
                            }
                            
                            P_InformeContableDesglose obj_P_InformeContableDesglose = new P_InformeContableDesglose(P_Base_ValoresGenerales, P_Base_FechaTrabajo, obj_INTERNO_OpcionesDetalle_Modelo_Desglose,
                                                                                                                            g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, obj_CTA_InformesContablesLinea_Listado_Modelo.id, obj_CTA_InformesContablesLinea_Listado_Modelo.linea, obj_CTA_InformesContablesLinea_Listado_Modelo.descripcion, null);
                            obj_P_InformeContableDesglose.P_Base_TipoAperturaPantalla = 1;
                            obj_P_InformeContableDesglose.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                            obj_P_InformeContableDesglose.P_Base_PantallaOrigen = this;
                            // P_Base_id is read from the first cell of the first selected
                            // breakdown row, so only one record opens even if several rows are
                            // selected.
                            obj_P_InformeContableDesglose.P_Base_id = Int64.Parse(ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows[0].Cells[0].Value.ToString());
                            obj_P_InformeContableDesglose.P_Base_TituloPantalla_CaminoHormigas = obj_INTERNO_OpcionesDetalle_Modelo_Desglose.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";

                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(obj_P_InformeContableDesglose, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE);
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Desglose_Delete_Click(object sender, EventArgs e)
        {
            Borrar_Desglose();
        }
        /// <summary>
        /// Deletes every selected breakdown row in a single call to the controller.
        /// </summary>
        private void Borrar_Desglose()
        {
            // The permission check here passes 4.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEADESGLOSE, g_lst_INTERNO_Permisos_Modelo, 4, true))
            {
                if (ex_dgv_P_InformeContableCabecera_Desglose.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows.Count > 0)
                {
                    List<long> lst_ids = new List<long>();
                    // Ids are read through the "id" column by name rather than by position, and
                    // all selected rows are collected. For example, three selected rows produce
                    // one call with three ids.
                    foreach (DataGridViewRow fila in ex_dgv_P_InformeContableCabecera_Desglose.SelectedRows)
                    {
                        lst_ids.Add(Int64.Parse(fila.Cells["id"].Value.ToString()));
                    }
                    g_obj_Controladora.BorrarDatos_Desglose(lst_ids);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Desglose_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Desglose();
        }
        /// <summary>
        /// Reloads the breakdown list from the database for the currently selected line.
        /// </summary>
        private void Actualizar_Desglose()
        {
            // The null check skips the reload while the controller has not yet been assigned.
            if(g_obj_Controladora != null)
            {
                // When no line is selected, -1 is passed to the controller unchanged.
                long idSeleccionado = -1;

                if (ex_dgv_P_InformeContableCabecera_Lineas.Rows.Count > 0 && ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows.Count > 0)
                {
                    idSeleccionado = Int64.Parse(ex_dgv_P_InformeContableCabecera_Lineas.SelectedRows[0].Cells[0].Value.ToString());
                }
                g_obj_Controladora.Cargar_Listado_Desde_BD_Desglose(idSeleccionado);
            }
        }
        
        #endregion
    }
}
