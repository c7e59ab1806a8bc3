/*
 * Loads a chosen journal header into the header editing controls of the P_Diario form, resets the
 * form for a new header, and starts the background save of headers.
 * Cargar_Datos_Cabecera_Seleccionada finds the header by id in
 * g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo and stores it in
 * g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, which Cabeceras_Add sets back to null. Which
 * entry-type radio buttons stay enabled depends on whether the shared APERTURA, REGULARIZACION and
 * CIERRE models are non-null, and on g_bol_Bloqueado_Completo. Each method catches its own
 * exceptions, logs them under its own name and does not rethrow.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Selsaro_General;
using AlleMex._0_Modelos;

namespace AlleMex._3_Vistas.Controladoras
{
    internal partial class P_Diario_Controladora
    {
        /// <summary>
        /// Fills the number, date, entry type and punteado button from the header with the given
        /// id. It first resets every control to an empty, editable state, then overwrites them from
        /// the header if one is found, and finally applies the full lock. If the id is not found,
        /// or the list is null or empty, the form stays in the reset state and the selected model
        /// stays null.
        /// </summary>
        public void Cargar_Datos_Cabecera_Seleccionada(Int64 _lng_idDiarioCabecera)
        {
            try
            {
                // The reset comes before the lookup so that values and read-only locks from a
                // header shown earlier never survive when the new id matches nothing.
                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text = "";
                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_ReadOnly = false;

                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = "";
                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_ReadOnly = false;

                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Volcado.Text = "";
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = true;
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;

                // Stays null unless the lookup below finds a header with this id.
                g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
                // Cleared whenever an existing header is loaded; Cabeceras_Add sets it to true
                // instead.
                g_bol_ModificacionDatosAfectaLineas = false;
                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
                // Cleared before it is recomputed; only the fiscal-year check below can set it
                // back to true, so a header without an active year stays false.
                g_bol_Asiento_ConCierreContable = false;
                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    // FirstOrDefault returns the first header whose id equals the argument, so if
                    // ids repeat, later matches are ignored; no match gives null and skips the
                    // rest of the loading.
                    g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Where(m => m.id.Equals(_lng_idDiarioCabecera)).FirstOrDefault();
                    if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null)
                    {
                        // Looks up the company's active fiscal year that contains the header's
                        // date; a null result, or a year with no cierreContable, leaves the header
                        // unlocked.
                        var GEN_EjerciciosActivosEmpresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.fecha, g_frm_P_Diario.P_Base_ValoresGenerales.lng_idEmpresa);
                        if (GEN_EjerciciosActivosEmpresa != null)
                        {
                            if (GEN_EjerciciosActivosEmpresa.cierreContable != null)
                            {
                                // The test is inclusive: a header dated on the cierreContable date
                                // itself, or on any earlier day, is locked, while one dated a day
                                // later is not. Both sides are full DateTime values, so a time
                                // part on either one changes the result.
                                if (GEN_EjerciciosActivosEmpresa.cierreContable.Value >= g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.fecha)
                                {
                                    g_bol_Asiento_ConCierreContable = true;
                                }
                            }
                        }
                        // The date is written as dd/MM/yyyy, the same format Cabeceras_Add uses
                        // for the working date.
                        g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.numeroAsiento.ToString();
                        g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.fecha.ToString("dd/MM/yyyy");
                        // A set idPredefinidoFichero_Especial is compared against the three
                        // predefined ids in the order apertura, regularizacion, cierre; an id that
                        // matches none of them falls through to the last else and is treated like
                        // a volcado header.
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idPredefinidoFichero_Especial != null)
                        {
                            // Normal stays selectable in all three special cases, so the user can
                            // turn a special entry back into a normal one.
                            g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = true;

                            // For each special type, its own radio is checked and enabled, and
                            // each of the other two is disabled only when its shared model already
                            // exists. For example, with APERTURA loaded and no CIERRE model,
                            // Regularizacion's state depends on its model while Cierre stays
                            // enabled.
                            if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_APERTURA.Id))
                            {
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Checked = true;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                                //Si existe la regularizacion se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                                }
                                //Si existe el cierre se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;
                                }
                            }
                            else if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_REGULARIZACION.Id))
                            {
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Checked = true;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                                //Si existe la apertura se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                                }
                                //Si existe el cierre se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;
                                }
                            }
                            else if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idPredefinidoFichero_Especial.Value.Equals(Variables.G_PREDEFINIDOFICHERO_GENERAL_CIERRE.Id))
                            {
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Checked = true;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;
                                //Si existe la apertura se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                                }
                                //Si existe la regularizacion se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                                }
                            }
                            else
                            {
                                // The fallback for an unknown special id: the label shows
                                // Volcado_TipoFichero, number and date become read-only, and every
                                // type radio is disabled, so none of these fields can be edited.
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Volcado.Checked = true;
                                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Volcado.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Volcado_TipoFichero;
                                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_ReadOnly = true;
                                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_ReadOnly = true;
                                //Se deshabilitan todos los radio buttons
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                            }
                        }
                        else
                        {
                            // Without a special id, a non-null idVolcadoCabecera produces the same
                            // full lock as the unknown-id case above.
                            if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.idVolcadoCabecera != null)
                            {
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Volcado.Checked = true;
                                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Volcado.Text = g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Volcado_TipoFichero;
                                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_ReadOnly = true;
                                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_ReadOnly = true;
                                //Se deshabilitan todos los radio buttons
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                            }
                            else
                            {
                                // Neither id is set, so this is a normal entry; Normal is checked,
                                // and each special type stays available unless its shared model
                                // already exists.
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Checked = true;
                                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = true;
                                //Si existe la apertura se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                                }
                                //Si existe la regularizacion se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                                }
                                //Si existe el cierre se bloquea, si no se habilita
                                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE != null)
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                                }
                                else
                                {
                                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;
                                }
                            }
                        }
                        // Maps the header's punteado code to the button. Only the PUNTEADO and
                        // SEMIPUNTEADO codes are recognised; null or any other code shows
                        // NOPUNTEADO. Text and Tag are always set in pairs, so the button's
                        // description and code match.
                        if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.punteado != null)
                        {
                            if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.punteado.Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo))
                            {
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Descripcion;
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo;
                            }
                            else if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.punteado.Equals(Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Codigo))
                            {
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Descripcion;
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_SEMIPUNTEADO.Codigo;
                            }
                            else
                            {
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
                            }
                        }
                        else
                        {
                            g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                            g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
                        }
                    }
                }
                // Runs after every branch above, so it overrides any enabling done there. Because
                // g_bol_Bloqueado_Completo does not depend on the lookup, the lock also applies
                // when no header was found; the closing-date flag can only be true when one was
                // found.
                if (g_bol_Bloqueado_Completo || g_bol_Asiento_ConCierreContable)
                {
                    g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_ReadOnly = true;
                    g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_ReadOnly = true;
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = false;
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failure part way through can leave
                // the controls partly reset and partly loaded.
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Cargar_Datos_Cabecera_Seleccionada");
            }
        }

        /// <summary>
        /// Prepares the form for entering a new header. It clears every search and filter box,
        /// replaces the filter dictionaries, refreshes the grid of the active tab, waits for the
        /// lines workers to stop, and then resets the header controls to defaults using the working
        /// date.
        /// </summary>
        public void Cabeceras_Add()
        {
            try
            {
                // Each search box is changed only while its matching g_bol_Modificando flag on the
                // form is true, and the flag is lowered straight after. Keep new clears wrapped
                // the same way, with the flag raised before the Text change and lowered after it.
                g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = true;
                g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text = "";
                g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_General = true;
                g_frm_P_Diario.Selsaro_TextBox_Busqueda.Text = "";
                g_frm_P_Diario.g_bol_Modificando_Busqueda_General = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Cuenta = true;
                g_frm_P_Diario.Selsaro_TextBox_Filtro_PorCuenta_Texto_Primero.Text = "";
                g_frm_P_Diario.Selsaro_TextBox_Filtro_PorCuenta_Texto_Segundo.Text = "";
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Cuenta = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Importe = true;
                g_frm_P_Diario.Selsaro_TextBox_Filtro_PorImporte_Numero_Primero.Text = "";
                g_frm_P_Diario.Selsaro_TextBox_Filtro_PorImporte_Numero_Segundo.Text = "";
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Importe = false;
                // Dropping the list of filtered header ids here means the grid refill below runs
                // without that restriction.
                g_lst_IdsCabecera_FILTROS = null;

                // New dictionaries are created instead of clearing the old ones, so anything still
                // holding a reference to an old dictionary keeps its entries. The image enum is
                // set before Asignar_Imagen, which applies the image to the button.
                g_dct_ListadoFiltros_CABECERAS = new Dictionary<string, object>();
                g_frm_P_Diario.Selsaro_Button_Cabeceras_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTRO_TODOS;
                Imagenes.Asignar_Imagen(g_frm_P_Diario.Selsaro_Button_Cabeceras_Filtros);

                g_dct_ListadoFiltros_CABECERAS_DELDIA = new Dictionary<string, object>();
                g_frm_P_Diario.Selsaro_Button_Cabeceras_DelDia_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTRO_TODOS;
                Imagenes.Asignar_Imagen(g_frm_P_Diario.Selsaro_Button_Cabeceras_DelDia_Filtros);

                g_dct_ListadoFiltros_CABECERAS_DELASEMANA = new Dictionary<string, object>();
                g_frm_P_Diario.Selsaro_Button_Cabeceras_DeLaSemana_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTRO_TODOS;
                Imagenes.Asignar_Imagen(g_frm_P_Diario.Selsaro_Button_Cabeceras_DeLaSemana_Filtros);

                g_dct_ListadoFiltros_CABECERAS_DELMES = new Dictionary<string, object>();
                g_frm_P_Diario.Selsaro_Button_Cabeceras_DelMes_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTRO_TODOS;
                Imagenes.Asignar_Imagen(g_frm_P_Diario.Selsaro_Button_Cabeceras_DelMes_Filtros);

                g_dct_ListadoFiltros_CABECERAS_DESCUADRE = new Dictionary<string, object>();
                g_frm_P_Diario.Selsaro_Button_Cabeceras_Descuadre_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FILTRO_TODOS;
                Imagenes.Asignar_Imagen(g_frm_P_Diario.Selsaro_Button_Cabeceras_Descuadre_Filtros);

                // Only the grid of the selected tab is refilled; with no tab selected, no grid is
                // refreshed. The tab is matched by comparing its Name with each TabPage's Name in
                // turn.
                if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab != null)
                {
                    if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Todos.Name))
                    {
                        // The form's selection-block flag for the tab is raised before its refill.
                        // The argument passed on is the number search box, which was emptied
                        // above.
                        g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Todas = true;
                        this.Rellenar_DataGrid_Cabeceras(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelDia.Name))
                    {
                        g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelDia = true;
                        Rellenar_DataGrid_Cabeceras_DelDia(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);

                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DeLaSemana.Name))
                    {
                        g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DeLaSemana = true;
                        Rellenar_DataGrid_Cabeceras_DeLaSemana(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_DelMes.Name))
                    {
                        g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelMes = true;
                        Rellenar_DataGrid_Cabeceras_DelMes(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                    else if (g_frm_P_Diario.TabControl_Cabeceras.SelectedTab.Name.Equals(g_frm_P_Diario.TabPage_Descuadre.Name))
                    {
                        g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Descuadre = true;
                        Rellenar_DataGrid_Cabeceras_Descuadre(g_frm_P_Diario.Selsaro_TextBox_Busqueda_NumeroAsiento.Text);
                    }
                }
                // The cancel flag is raised first, and then the lines-fill worker is waited out.
                // DoEvents keeps processing window messages while the loop spins, so other UI
                // events can run inside this call before it continues.
                g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = true;
                if (g_TareaAsincrona_Rellenar_DataGrid_LINEAS != null)
                {
                    while (g_TareaAsincrona_Rellenar_DataGrid_LINEAS.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                // The cancel flag is lowered again before waiting for the database-load worker;
                // that worker is waited out without any cancel request.
                g_bol_Rellenar_DataGrid_LINEAS_CANCELAR = false;
                if (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS != null)
                {
                    while (g_TareaAsincrona_Cargar_Listado_Desde_BD_LINEAS.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                // Null marks that no existing header is selected, the same state
                // Cargar_Datos_Cabecera_Seleccionada leaves when an id is not found.
                g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo = null;
                // The lines filters are reset alongside the header filters, so a new entry starts
                // with no line filtering.
                g_dct_ListadoFiltros_LINEAS = new Dictionary<string, object>();

                // A new entry starts with no closing-date lock; the date check runs only when an
                // existing header is loaded.
                g_bol_Asiento_ConCierreContable = false;

                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                g_frm_P_Diario.Selsaro_Button_ConBorde_Cabecera_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;

                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Text = "";
                // A lock left by an imported or closed-year entry shown before is lifted; a fully
                // blocked screen stays read-only.
                g_frm_P_Diario.Selsaro_TextBox_NumeroAsiento.Selsaro_TextBox_ReadOnly = g_bol_Bloqueado_Completo;
                // A new entry defaults to the form's working date in dd/MM/yyyy. The date control
                // follows the same full-lock rule as the number box.
                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_Diario.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_ReadOnly = g_bol_Bloqueado_Completo;

                // Normal is both checked and enabled, and the volcado label is emptied, so no
                // state from a volcado header shown earlier remains.
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Checked = true;
                g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Normal.Enabled = true;
                g_frm_P_Diario.Selsaro_Label_TiposAsientos_Volcado.Text = "";

                //Si existe la apertura se bloquea, si no se habilita
                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_APERTURA != null)
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = false;
                }
                else
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Apertura.Enabled = true;
                }
                //Si existe la regularizacion se bloquea, si no se habilita
                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_REGULARIZACION != null)
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = false;
                }
                else
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Regularizacion.Enabled = true;
                }
                //Si existe el cierre se bloquea, si no se habilita
                if (g_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo_CIERRE != null)
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = false;
                }
                else
                {
                    g_frm_P_Diario.Selsaro_RadioButton_TiposAsientos_Cierre.Enabled = true;
                }

                // Set to true only here, at the end of a successful reset; loading an existing
                // header sets it back to false.
                g_bol_ModificacionDatosAfectaLineas = true;

                // Focus goes to the date control as the first field of the new entry.
                g_frm_P_Diario.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Foco();
            }
            catch (Exception ex)
            {
                // On failure all five selection-block flags and all four search-modification flags
                // on the form are lowered, so an exception part way through never leaves them
                // raised.
                g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Todas = false;
                g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelDia = false;
                g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DeLaSemana = false;
                g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_DelMes = false;
                g_frm_P_Diario.g_bol_BloquearSeleccion_Cabeceras_Descuadre = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_NumeroAsiento = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_General = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Cuenta = false;
                g_frm_P_Diario.g_bol_Modificando_Busqueda_Importe = false;
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/Cabeceras_Add");
            }
        }

        /// <summary>
        /// Saves the headers on a BackgroundWorker while a modal PE_Esperando dialog is shown and
        /// the main form is disabled.
        /// </summary>
        public void GrabarDatos_Cabeceras()
        {
            try
            {
                // Set to true before the work starts; in this method only the catch block sets it
                // to false.
                g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente = true;
                g_frm_P_Diario.Enabled = false;
                // The wait dialog is created before the worker starts, so it already exists when
                // the worker's handlers run.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
                // A new worker is created on each call, and the DoWork and Completed handlers are
                // attached to this instance only.
                g_obj_TareaAsincrona_GrabarDatos_CABECERAS = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos_CABECERAS.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_CABECERAS_DoWork);
                g_obj_TareaAsincrona_GrabarDatos_CABECERAS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_CABECERAS_Completed);
                // RunWorkerAsync must be called before ShowDialog, because ShowDialog blocks this
                // method until the dialog closes. This method does nothing else after the dialog
                // closes.
                g_obj_TareaAsincrona_GrabarDatos_CABECERAS.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If setup fails, the flag is set to false, the dialog is closed if it was
                // created, and the main form is enabled again. The error is then logged and shown
                // to the user.
                g_bol_TareaAsincrona_GrabarDatos_CABECERAS_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_Diario.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Diario_Controladora/GrabarDatos_Cabeceras");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
    }
}
