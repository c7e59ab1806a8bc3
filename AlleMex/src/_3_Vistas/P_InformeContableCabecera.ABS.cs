/*
 * Builds and drives the lines grid of an accounting report header screen. Columns are built once
 * from the controller's line listing definition. Visibility, width and display order come from a
 * saved screen configuration when there is one, and from each column's defaults otherwise. The
 * filter button opens a dialog that works on the grid's live columns and the controller's filter
 * dictionary; on accept, the chosen columns and filters are written back and the controller
 * refills the grid. Adding a line checks permissions and pending changes first, then opens an
 * embedded line screen fed with the filtered line ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using AlleMex._0_Modelos;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Imagenes;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableCabecera : P_Base_Mantenimientos
    {
        #region LÍNEAS
        private void CrearColumnas_Listado_Lineas()
        {
            // Without this, binding a data source would add one column per model property next to
            // the columns built below.
            ex_dgv_P_InformeContableCabecera_Lineas.AutoGenerateColumns = false;

            // Columns are added in the order the definition dictionary yields its values; any
            // saved display order is applied after the loop.
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> lst_columnas = g_obj_Controladora.g_obj_ABS_Listado_LINEAS.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_columna in lst_columnas)
            {
                // Declared dynamic so the same property assignments work for both button and text
                // columns; a misspelled property would only fail at run time.
                dynamic columna = null;
                if (mdl_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.BOTON))
                {
                    columna = new DataGridViewButtonColumn();
                }
                else
                {
                    columna = new DataGridViewTextBoxColumn();
                }

                // Binding, the visible-column list and the saved width and order keys all match
                // columns by this one internal name.
                columna.DataPropertyName = mdl_columna.Descripcion_Interna;
                columna.Name = mdl_columna.Descripcion_Interna;


                columna.HeaderText = mdl_columna.Descripcion_AMostrar;

                // Precedence: a hidden column stays hidden; otherwise a non-empty saved list
                // decides; otherwise the default flag does. Example: column "importe" is shown by
                // default, but the saved list holds only "linea" and "concepto", so it is hidden.
                bool l_bol_Visible = true;

                if (mdl_columna.Oculto)
                {
                    //Si esta oculta tiene preferencia
                    l_bol_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNASAMOSTRAR != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_columna.Descripcion_Interna))
                    {
                        l_bol_Visible = false;
                    }

                }
                else if (!mdl_columna.Mostrado_PorDefecto)
                {
                    l_bol_Visible = false;
                }

                columna.Visible = l_bol_Visible;

                if (l_bol_Visible)
                {
                    // Each visible name is appended to the controller's list; the filter dialog's
                    // accept later replaces that list as a whole.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Add(mdl_columna.Descripcion_Interna);
                }

                if (mdl_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.FECHA))
                {
                    // "d" is the short date pattern of the current culture.
                    columna.DefaultCellStyle.Format = "d";
                }

                // A saved width wins. Otherwise the definition's width is used only when it is
                // above zero, and a zero leaves the grid's default width.
                if (
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ANCHO != null &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                    g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_columna.Descripcion_Interna))
                {
                    columna.Width = (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ANCHO[mdl_columna.Descripcion_Interna]);
                }
                else
                {
                    if (mdl_columna.Ancho > 0)
                    {
                        columna.Width = mdl_columna.Ancho;
                    }
                }

                // Every column is read-only; lines are edited through the separate line screen
                // opened below.
                columna.ReadOnly = true;

                // Decimal, integer and currency columns are right-aligned; every other type is
                // left-aligned.
                if (mdl_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMALES) || mdl_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.NUMEROENTERO) || mdl_columna.TipoDato.Equals(G_ENUM_TIPOSDATOS.MONEDA)
                   )
                {
                    columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_InformeContableCabecera_Lineas.Columns.Add(columna);

            }

            //Orden columnas..
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ORDEN != null &&
                g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // A saved key that names no column created above is skipped, because the name
                // lookup returns null for an unknown key.
                foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESLINEA.LISTADO_COLUMNAS_ORDEN)
                {
                    // Setting one DisplayIndex shifts other columns, so the final order depends on
                    // the order the saved entries are enumerated in.
                    if (ex_dgv_P_InformeContableCabecera_Lineas.Columns.Contains(kvp.Key))
                        ex_dgv_P_InformeContableCabecera_Lineas.Columns[kvp.Key].DisplayIndex = kvp.Value;
                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Lineas(ex_btn_P_InformeContableCabecera_Lineas_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY)
        {
            // The dialog gets the listing definition, the grid's live column collection and the
            // current filter dictionary.
            PE_Listados_Filtros mObj_FiltrosColumnas = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_LINEAS,
                                                                               ex_dgv_P_InformeContableCabecera_Lineas.Columns, g_obj_Controladora.g_dct_ListadoFiltros_LINEAS);

            // Modal; the outcome is read from the dialog's accept flag, not from a DialogResult.
            mObj_FiltrosColumnas.ShowDialog();

            if (mObj_FiltrosColumnas.g_bol_BotonAceptar == true)
            {
                // Visibility is then worked out again for every column from this list, so any
                // column not in it becomes hidden.
                g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS = mObj_FiltrosColumnas.g_lst_ColumnasAMostrar;

                foreach (DataGridViewColumn mColumna in ex_dgv_P_InformeContableCabecera_Lineas.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_LINEAS.Contains(mColumna.Name))
                    {
                        mColumna.Visible = true;
                    }
                    else
                    {
                        mColumna.Visible = false;
                    }
                }

                // ToDictionary makes a new dictionary, so later changes to the dialog's dictionary
                // do not reach the controller's.
                g_obj_Controladora.g_dct_ListadoFiltros_LINEAS = mObj_FiltrosColumnas.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The button shows the active search image when at least one filter entry exists,
                // and the plain one when there are none.
                if (g_obj_Controladora.g_dct_ListadoFiltros_LINEAS != null && g_obj_Controladora.g_dct_ListadoFiltros_LINEAS.Count > 0)
                {
                    ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Search_Active;
                }
                else
                {
                    ex_btn_P_InformeContableCabecera_Lineas_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.Search;
                }

                // The enum value set above is applied to the button here.
                Imagenes.Asignar_Imagen(ex_btn_P_InformeContableCabecera_Lineas_Filtros);

                // The refill runs after the columns and filters are updated, so the grid reflects
                // both.
                g_obj_Controladora.Rellenar_DataGrid_Lineas();
            }

        }

        private void ex_btn_P_InformeContableCabecera_Lineas_Add_Click(object sender, EventArgs e)
        {
            Add_Linea();
        }

        private void Add_Linea()
        {
            // Nothing happens unless the permission check for the line option passes.
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA, g_lst_INTERNO_Permisos_Modelo, 1, true))
            {
                // If the controller's check of pending changes affecting lines returns false, no
                // screen is opened.
                if (g_obj_Controladora.ComprobarCambios_AfectaLineas())
                {
                    List<INTERNO_CTA_InformesContablesLinea_Listado_Modelo> l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = g_obj_Controladora.Filtrar_LINEAS();
                    if (l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo != null && l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Count > 0)
                    {
                        l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo = l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.OrderBy(m => m.linea).ToList();
                        P_Base_Objetos_Filtrados = l_lst_INTERNO_CTA_InformesContablesLinea_Listado_Modelo.Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo { ID = m.id }).ToList();
                    }
                    else
                    {
                        // Si no hay nada filtrado mandaremos a la pantalla "Edición" con null
                        P_Base_Objetos_Filtrados = null;
                    }

                    INTERNO_OpcionesDetalle_Modelo mdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA);

                    // The line screen receives the current header model from the controller, so
                    // the new line belongs to that header.
                    P_InformeContableLinea mObj_InformeContableLinea = new P_InformeContableLinea(P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdl_OpcionesDetalle,g_obj_Controladora.g_mdl_CTA_InformesContablesCabecera);

                    // Set together with a breadcrumb ending in "Alta".
                    mObj_InformeContableLinea.P_Base_TipoAperturaPantalla = 0;
                    // The screen's Tag must be set; a null Tag throws here.
                    mObj_InformeContableLinea.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                    mObj_InformeContableLinea.P_Base_PantallaOrigen = this;
                    // Example: a maintenance title "informes" gives the breadcrumb "INFORMES ->
                    // Alta".
                    mObj_InformeContableLinea.P_Base_TituloPantalla_CaminoHormigas = mdl_OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> " + "Alta";
                    // The line screen is embedded in the main panel, not shown modally, so this
                    // method returns right away.
                    Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(mObj_InformeContableLinea, Variables.G_STR_OPCION_CTA_INFORMESCONTABLESLINEA);


                }
            }
        }

        private void ex_btn_P_InformeContableCabecera_Lineas_Ver_Click(object sender, EventArgs e)
        {
            Ver_Linea();
        }

        /// <summary>
        /// Fires for any cell, header cells included (row index -1), since the event arguments are
        /// not checked before Ver_Linea runs.
        /// </summary>
        private void ex_dgv_P_InformeContableCabecera_Lineas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_Linea();
        }
        #endregion
    }
}
