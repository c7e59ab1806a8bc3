// P_Base_TipoAperturaPantalla is an int (0 = new record, 1 = existing record): the names this file used for those values exist nowhere.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Controladoras;
using AlleMex.General;

using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableLinea : P_Base_Mantenimientos
    {
        #region Eventos

        private void Add_Acumulado()
        {
            // The selected item is cast to INTERNO_ComboBox_Modelo and its Identificador must
            // equal either the TITULO or the SALTALINEA code. With nothing selected, or with any
            // other code, the user only sees the message in the else branch and no screen is
            // opened.
            if (ex_cbo_P_InformeContableLinea_Especial.SelectedItem != null && (((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_TITULO.Codigo) || ((INTERNO_ComboBox_Modelo)ex_cbo_P_InformeContableLinea_Especial.SelectedItem).Identificador.Equals(Variables_Contabilidad.G_MDL_INFORMECONTABLECAMPOESPECIAL_SALTALINEA.Codigo)))
            {
                // The check runs against the Alta permission of the accumulated-lines option
                // rather than the line option itself. When it fails, nothing further happens in
                // this method.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, (int)Variables.EnumTipoPermisos.Alta_TMUR, true))
                {
                    // ComprobarCambios_AfectaLineas must return true before the child screen
                    // opens. This keeps unresolved edits to the current line from being carried
                    // into the accumulated screen.
                    if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                    {
                        // The controller's current accumulated list feeds the key list that the
                        // base class holds for the screen about to open.
                        List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> datos_Listado = this.g_obj_Controladora.Filtrar_ACUMULADO();
                        if (datos_Listado != null && datos_Listado.Count > 0)
                        {
                            datos_Listado = datos_Listado.OrderBy(m => m.linea).ToList();
                            this.P_Base_Objetos_Filtrados = datos_Listado.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id }).ToList();
                        }
                        else
                        {
                            // An empty or null result clears P_Base_Objetos_Filtrados rather than
                            // leaving a previous screen's key list in place.
                            this.P_Base_Objetos_Filtrados = null;
                        }

                        // The option details supply the maintenance title used in the breadcrumb
                        // below. The code casts them to PRV_OpcionesDetalle to read it.
                        INTERNO_OpcionesDetalle_Modelo opciones_InformesContablesLinea = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);

                        // The child receives the controller's current header model and the id,
                        // linea and descripcion of the line being edited. This ties every
                        // accumulated record it creates to that line. The constructor gets this
                        // screen's own origin, while P_Base_PantallaOrigen is set to this screen
                        // two lines later.
                        P_InformeContableAcumulado frm_Tablas = new P_InformeContableAcumulado(this.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, opciones_InformesContablesLinea, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.id, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.linea, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.descripcion, this.P_Base_PantallaOrigen);
                        frm_Tablas.P_Base_TipoAperturaPantalla = 0; // Alta
                        // The parent's Tag is passed as a string, so Tag must be set by the time
                        // this runs.
                        frm_Tablas.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                        frm_Tablas.P_Base_PantallaOrigen = this;
                        frm_Tablas.P_Base_TituloPantalla_CaminoHormigas = ((PRV_OpcionesDetalle)opciones_InformesContablesLinea).descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                        // The new screen is embedded in the main panel under the accumulated
                        // option key instead of being shown as a separate window.
                        Funciones_PanelPrincipal.Cargar_PantallaEmpotrada((P_Base)frm_Tablas, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                    }
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_INFORMESCONTABLES_VALIDACION_DEBESELECCIONAR_TIPOCAMBOPESPECIAL_CORRECTO("Acumulado"));
            }
        }

        /// <summary>
        /// The Ver button and a double click on the grid share one code path.
        /// </summary>
        private void ex_btn_P_InformeContableLinea_Acumulado_Ver_Click(object sender, EventArgs e)
        {
            this.Ver_Acumulado();
        }

        private void ex_dgv_P_InformeContableLinea_Acumulado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Ver_Acumulado();
        }

        private void Ver_Acumulado()
        {
            // Viewing requires the Ver permission of the accumulated option. When it is missing,
            // this method does nothing.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, (int)Variables.EnumTipoPermisos.Ver_TMUR, true))
            {
                // Verifica que halla filas en el listado y se haya seleccionado alguna fila del listado
                if (this.ex_dgv_P_InformeContableLinea_Acumulado.Rows.Count > 0 && this.ex_dgv_P_InformeContableLinea_Acumulado.SelectedRows.Count > 0)
                {
                    // Apart from the selected-row requirement, the setup mirrors Add_Acumulado,
                    // except that there is no combo check and no ComprobarCambios_AfectaLineas
                    // gate.
                    INTERNO_OpcionesDetalle_Modelo opciones_InformesContablesLinea = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);

                    // The key list is rebuilt here too, ordered by linea. A null or empty result
                    // clears it.
                    List<INTERNO_CTA_InformesContablesLineaAcumulados_Listado_Modelo> datos_Listado = this.g_obj_Controladora.Filtrar_ACUMULADO();
                    if (datos_Listado != null && datos_Listado.Count > 0)
                    {
                        datos_Listado = datos_Listado.OrderBy(m => m.linea).ToList();

                        this.P_Base_Objetos_Filtrados = datos_Listado.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.id }).ToList();
                    }
                    else
                    {
                        this.P_Base_Objetos_Filtrados = null;
                    }

                    // Abre la pantalla de acumulados con el id seleccionado
                    P_InformeContableAcumulado frm_Tablas = new P_InformeContableAcumulado(this.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, opciones_InformesContablesLinea, g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.id, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.linea, g_obj_Controladora.g_mdl_CTA_InformesContablesLinea.descripcion, this.P_Base_PantallaOrigen);
                    // Mode 1 tells the child to load an existing record, so P_Base_id must also be
                    // set before the screen is embedded.
                    frm_Tablas.P_Base_TipoAperturaPantalla = 1; // Modificar
                    frm_Tablas.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                    frm_Tablas.P_Base_PantallaOrigen = this;
                    // The id comes from the first cell of SelectedRows[0], read by position rather
                    // than by column name. Moving the id column away from index 0 would change
                    // which value is parsed.
                    frm_Tablas.P_Base_id = long.Parse(this.ex_dgv_P_InformeContableLinea_Acumulado.SelectedRows[0].Cells[0].Value.ToString());
                    // The breadcrumb suffix here is the same text as in Add_Acumulado.
                    frm_Tablas.P_Base_TituloPantalla_CaminoHormigas = ((PRV_OpcionesDetalle)opciones_InformesContablesLinea).descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada((P_Base)frm_Tablas, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO);
                }
                else
                {
                    // This is reached when the grid is empty or no row is selected.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_InformeContableLinea_Acumulado_Delete_Click(object sender, EventArgs e)
        {
            this.Borrar_Acumulado();
        }

        private void Borrar_Acumulado()
        {
            // Deleting requires the Borrar permission of the accumulated option.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEAACUMULADO, g_lst_INTERNO_Permisos_Modelo, (int)Variables.EnumTipoPermisos.Borrar_TMUR, true))
            {
                // Both an empty grid and a grid with no selection lead to the same message.
                if (this.ex_dgv_P_InformeContableLinea_Acumulado.Rows.Count > 0 && this.ex_dgv_P_InformeContableLinea_Acumulado.SelectedRows.Count > 0)
                {
                    // Every selected row contributes its id, read from the column named "id".
                    // Selecting three rows passes a list of three ids.
                    List<long> l_id = new List<long>();
                    foreach (DataGridViewRow row in this.ex_dgv_P_InformeContableLinea_Acumulado.SelectedRows)
                    {
                        l_id.Add(long.Parse(row.Cells["id"].Value.ToString()));
                    }

                    // All ids go to the controller in a single call. Any confirmation and the grid
                    // refresh are left to BorrarDatos_Acumulado.
                    this.g_obj_Controladora.BorrarDatos_Acumulado(l_id);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                }
            }
        }

        private void ex_btn_P_InformeContableLinea_Acumulado_Actualizar_Click(object sender, EventArgs e)
        {
            this.Actualizar_Acumulado();
        }

        private void Actualizar_Acumulado()
        {
            // The null check lets the refresh button do nothing before the controller exists.
            if (this.g_obj_Controladora != null)
            {
                // This reloads the accumulated grid from the database through the controller.
                g_obj_Controladora.Cargar_Listado_Desde_BD_Acumulado();
            }
        }
        #endregion

        #region Paginacion
        /// <summary>
        /// Each of the four navigation handlers below follows the same steps. The controller's
        /// ComprobarCambios must allow leaving the current record, the paginator must report a
        /// successful move, and then the page display, P_Base_id and the timer are updated.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Primera returns false when the paginator does not move, and in that case nothing
                // on the screen changes.
                if (g_obj_Funciones_Paginador.Primera())
                {
                    // The control is updated from the paginator's own page number, so the
                    // displayed value is the one the paginator settled on.
                    this.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // The new current record is the first ID in the paginator's returned page.
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Stop followed by Start restarts the Windows Forms timer's interval. Repeated
                    // clicks inside one interval therefore lead to a single tick after the last
                    // click.
                    this.g_timer_Paginar.Stop();
                    this.g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            // Before moving back one page, ComprobarCambios must allow leaving the current record.
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Anterior returns false when no move is made, and then the page, P_Base_id and
                // the timer stay as they were.
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // P_Base_id becomes the first ID of the page the paginator now returns.
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    this.g_timer_Paginar.Stop();
                    this.g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            // Before moving forward one page, ComprobarCambios must allow leaving the current
            // record.
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // Like the other moves, this takes the first ID of the returned page as the
                    // current record.
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    this.g_timer_Paginar.Stop();
                    this.g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            // Before jumping to the last page, ComprobarCambios must allow leaving the current
            // record.
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // P_Base_id becomes the first ID on the last page, not the last ID of the
                    // whole list.
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    this.g_timer_Paginar.Stop();
                    this.g_timer_Paginar.Start();
                }
            }
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // RecargarDatos
            if (e.KeyChar.Equals('\r'))  // Intro
            {
                // Only Enter triggers a jump, and only if ComprobarCambios allows leaving the
                // current record. Other keys pass through unchanged.
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The typed value is reduced by one before it reaches the paginator. Typing 3
                    // calls SetPaginaActual(2), and GetPaginaActual then supplies the number
                    // written back to the control.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_InformesContablesLineas.txt_ValorPaginaActual - 1);
                    this.Selsaro_Paginador_InformesContablesLineas.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Unlike the buttons, Enter stops any pending timer tick and calls
                    // RecargarDatos at once.
                    this.g_timer_Paginar.Stop();
                    this.g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion

        /// <summary>
        /// Text changes in bound text boxes only mark the screen as modified.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            this.Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones()
        {
            // The modified flag is set only after the controller reports that the initial load has
            // finished and while the form is enabled. Values filled in during loading therefore do
            // not count as user edits.
            if (this.Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
            {
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }

        /// <summary>
        /// Returning true marks the key as handled, so F10, F2 and F5 are not passed on to the
        /// focused control. All other keys go to the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                // F10 leaves the screen through the base class exit routine.
                base.Salir_P_Base();
                return true;
            }
            if (keyData == Keys.F2)
            {
                // F2 saves the current record.
                Grabar();
                return true;
            }
            if (keyData == Keys.F5)
            {
                // F5 runs the screen's Borrar, not the grid-level Borrar_Acumulado.
                Borrar();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Evento FormClosed
        // Se guardan las columnas seleccionadas por el usuario para su uso posterior.
        private void P_InformeContableLinea_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The desglose grid is saved first and the acumulado grid second. Each is keyed by the
            // name its listing object returns, so two different names give two entries in the
            // shared dictionary.
            try
            {
                // En el evento FormClosed almacenaremos las configuraciones de las columnas de tipo Desglose.
                INTERNO_ConfiguracionPantalla_Modelo conf_Desglose = new INTERNO_ConfiguracionPantalla_Modelo();
                // Only visible columns are stored. Each column's Name maps to its DisplayIndex in
                // one dictionary and to its Width in the other.
                Dictionary<string, int> dic_Orden_Desglose = new Dictionary<string, int>();
                // If two visible columns shared a Name, Add would throw, and the general catch
                // below would log it.
                Dictionary<string, int> dic_Ancho_Desglose = new Dictionary<string, int>();

                foreach (DataGridViewColumn dc in ex_dgv_P_InformeContableLinea_Desglose.Columns)
                {
                    // Almaceno el orden (DisplayIndex) y el ancho (Width), siempre y cuando la columna este visible
                    if (dc.Visible)
                    {
                        // DisplayIndex records where the user dragged the column, which can differ
                        // from its position in Columns.
                        dic_Orden_Desglose.Add(dc.Name, dc.DisplayIndex);
                        dic_Ancho_Desglose.Add(dc.Name, dc.Width);
                    }
                }

                // The list of columns to show is taken from the controller as it stands when the
                // form closes.
                conf_Desglose.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_DESGLOSE;
                conf_Desglose.LISTADO_COLUMNAS_ORDEN = dic_Orden_Desglose;
                conf_Desglose.LISTADO_COLUMNAS_ANCHO = dic_Ancho_Desglose;

                // Almacenaremos la configuraciones que se guardaran en local de cada listado de la pantalla.
                // Independientemente si el diccionario es null (no ha sido creado) o tiene objetos, lo vuelvo a construir.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Si existe el listado, lo modificamos, sino añadimos uno nuevo
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // An existing entry for the same listing name is replaced, so each listing
                        // keeps only its latest layout.
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION()] = conf_Desglose;
                    }
                    else
                    {
                        // With the dictionary already holding other screens' entries, this listing
                        // is added alongside them.
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION(), conf_Desglose);
                    }
                }
                else
                {
                    // A null dictionary is created here. An empty but non-null one is also
                    // replaced by a new instance, which loses nothing.
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_DESGLOSE.NOMBRELISTADO_ALMACENARCONFIGURACION(), conf_Desglose);
                }



                // En el evento FormClosed almacenaremos las configuraciones de las columnas de tipo Acumulado.
                INTERNO_ConfiguracionPantalla_Modelo conf_Acumulado = new INTERNO_ConfiguracionPantalla_Modelo();
                // The acumulado grid's settings are built the same way as the desglose ones.
                Dictionary<string, int> dic_Orden_Acumulado = new Dictionary<string, int>();
                Dictionary<string, int> dic_Ancho_Acumulado = new Dictionary<string, int>();

                // Only visible columns of the accumulated grid are recorded.
                foreach (DataGridViewColumn dc in ex_dgv_P_InformeContableLinea_Acumulado.Columns)
                {
                    // Almaceno el orden (DisplayIndex) y el ancho (Width), siempre y cuando la columna este visible
                    if (dc.Visible)
                    {
                        // As above, the order and width maps share column Name as their key.
                        dic_Orden_Acumulado.Add(dc.Name, dc.DisplayIndex);
                        dic_Ancho_Acumulado.Add(dc.Name, dc.Width);
                    }
                }

                // These are the acumulado list's columns-to-show, taken from the controller.
                conf_Acumulado.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO;
                conf_Acumulado.LISTADO_COLUMNAS_ORDEN = dic_Orden_Acumulado;
                conf_Acumulado.LISTADO_COLUMNAS_ANCHO = dic_Ancho_Acumulado;

                // Almacenaremos la configuraciones que se guardaran en local de cada listado de la pantalla.
                // Independientemente si el diccionario es null (no ha sido creado) o tiene objetos, lo vuelvo a construir.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // Si existe el listado, lo modificamos, sino añadimos uno nuevo
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // If the acumulado listing name equals the desglose one, this assignment
                        // overwrites the desglose settings stored just above.
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION()] = conf_Acumulado;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION(), conf_Acumulado);
                    }
                }
                else
                {
                    // This branch is reached only if the dictionary became null or empty after the
                    // desglose step.
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.NOMBRELISTADO_ALMACENARCONFIGURACION(), conf_Acumulado);
                }
            }
            catch (Control_Errores)
            {
                // Ya me encargo en politicamente de mostrar un mensaje de error la clase Control_Errores
            }
            catch (Exception ex)
            {
                // Any other failure is logged with this method's location and does not prevent the
                // form from closing.
                Control_Errores.Errores_Log("", ex, "P_InformeContableLinea/P_InformeContableLinea_FormClosed");
            }
        }
        #endregion

        /// <summary>
        /// This follows the designer pattern: components holds designer-created non-control
        /// components and is released only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is always disposed, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
