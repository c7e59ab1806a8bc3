using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Formularios;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Controles;
using static Selsaro_Aplicacion.General.Imagenes;
using System.Transactions;
using static Selsaro_Aplicacion.General.Enumerados;

namespace AlleMex._3_Vistas
{
    public partial class P_InformeContableLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region " P_InformeContableLinea "

        #region " Controles de sistema "
        #region " Pestaña Acumulado "
        #endregion

        #endregion

        #region " Métodos "
        #region " Creación de columnas del listado "
        /// <summary>
        /// Builds the accumulated-totals grid columns from the listing metadata. The user's saved
        /// layout overrides the metadata for visibility, width and order. Column names must be
        /// unique, because they are used as lookup keys later.
        /// </summary>
        private void CrearColumnas_Listado_Acumulado()
        {
            //Le decimos al GridView que no genere columnas automáticamente
            ex_dgv_P_InformeContableLinea_Acumulado.AutoGenerateColumns = false;

            // Columns are added in the order the metadata dictionary returns them. Any saved user
            // order is applied only after every column exists.
            List<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> lst_ColumnasListado = g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO.LISTADO_COLUMNAS().Values.ToList();
            foreach (Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo item in lst_ColumnasListado)
            {
                //Dependiendo del tipo en concreto creamos una columna de un tipo u otro
                dynamic obj_DataGridViewColumn = null;
                // Both column types share the properties set below, so the dynamic variable lets
                // one code path configure either kind.
                if (item.TipoDato.Equals(G_ENUM_TIPOSDATOS.BUTTON))
                {
                    obj_DataGridViewColumn = new DataGridViewButtonColumn();
                }
                else
                {
                    obj_DataGridViewColumn = new DataGridViewTextBoxColumn();
                }

                //Ahora a la propiedad DataPropertyName le asignamos como valor de la descripcion interna (para poder extraer dicho campo de las querys)
                obj_DataGridViewColumn.DataPropertyName = item.Descripcion_Interna;
                // Name is set to the internal description so that the ordering loop and the
                // visibility sync can find columns by that key.
                obj_DataGridViewColumn.Name = item.Descripcion_Interna;

                //Ahora a la propiedad HeaderText le asignamos como valor de la descripcion a mostrar en el header
                obj_DataGridViewColumn.HeaderText = item.Descripcion_AMostrar;

                //Comprobamos si se oculta la columna individualmente, estableciendo un valor por defecto en caso de no estar el campo informado en la base de datos
                bool bol_InicializaValoresPorDefecto = true;
                // A column flagged Oculto is always hidden, whatever the saved configuration says.
                if (item.Oculto)
                {
                    bol_InicializaValoresPorDefecto = false;
                }
                else
                {
                    // A saved list of visible columns takes precedence over Mostrado_PorDefecto,
                    // but only when it has at least one entry. A null or empty list falls back to
                    // the metadata default.
                    if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null) &&
                       ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR != null) &&
                        (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR.Count > 0)))

                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNASAMOSTRAR.Contains(item.Descripcion_Interna))
                        {
                            bol_InicializaValoresPorDefecto = false;
                        }
                    }
                    else
                    {
                        if (!item.Mostrado_PorDefecto)
                        {
                            bol_InicializaValoresPorDefecto = false;
                        }
                    }
                }

                //Se establece si se muestra o no
                obj_DataGridViewColumn.Visible = bol_InicializaValoresPorDefecto;

                //Si se ha activado la visibilidad añadimos a la lista la columna
                if (bol_InicializaValoresPorDefecto)
                {
                    // This list must match the Visible flags set here, since it is the
                    // controller's record of which columns are shown.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO.Add(item.Descripcion_Interna);
                }

                //Establecemos si es un campo de formato y se le da la configuración adecuada
                if (item.TipoDato.Equals(G_ENUM_TIPOSDATOS.FECHAHORA))
                {
                    // "d" is the short date pattern of the current culture, so the time part is
                    // not displayed.
                    obj_DataGridViewColumn.DefaultCellStyle.Format = "d";
                }

                //Configuración personalizada de anchos
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null) &&
                  ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO != null) &&
                  (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO.Count > 0) &&
                  (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO.ContainsKey(item.Descripcion_Interna))))
                {
                    // A saved width wins over the metadata width.
                    obj_DataGridViewColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ANCHO[item.Descripcion_Interna];
                }
                else
                {
                    //Configuración desde metadatos
                    if (item.Ancho > 0)
                    {
                        obj_DataGridViewColumn.Width = item.Ancho;
                    }
                }

                //Nunca queremos que se pueda editar en este listado
                obj_DataGridViewColumn.ReadOnly = true;

                //Y por último ahora seleccionamos el tipo de alineación correspondiente
                if (item.TipoDato.Equals(G_ENUM_TIPOSDATOS.INTEGER) || item.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || item.TipoDato.Equals(G_ENUM_TIPOSDATOS.FECHA))
                {
                    // Only INTEGER, DECIMAL and FECHA are right-aligned. FECHAHORA and every other
                    // type are left-aligned.
                    obj_DataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    obj_DataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_InformeContableLinea_Acumulado.Columns.Add(obj_DataGridViewColumn);
            }

            //Tras crear ya todas las columnas ahora realizamos la reordenación de estas en caso de tener guardada la configuración del usuario
            if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO != null) &&
                ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN != null) &&
                (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN.Count > 0)))
            {
                // This runs after all columns are added; a saved key that matches no created column
                // name is skipped. Setting DisplayIndex shifts the other columns, so the final layout
                // depends on the order the entries are applied.
                foreach (KeyValuePair<string, int> entry in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_INFORMESCONTABLESACUMULADO.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_InformeContableLinea_Acumulado.Columns.Contains(entry.Key))
                        ex_dgv_P_InformeContableLinea_Acumulado.Columns[entry.Key].DisplayIndex = entry.Value;
                }
            }
        }
        #endregion
        #endregion

        #region " Eventos "
        #region " Acumulado "
        #region " Filtros y columnas "
        private void ex_btn_P_InformeContableLinea_Acumulado_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Acumulado(ex_btn_P_InformeContableLinea_Acumulado_Filtros.Location.X, 0);
        }

        private void MostrarOcultar_Columnas_Y_Fitros_Acumulado(int _int_PosicionX, int _int_PosicionY)
        {
            PE_Listados_Filtros obj_Popup = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_ACUMULADO, ex_dgv_P_InformeContableLinea_Acumulado.Columns, g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO);
            // The dialog is modal. Columns, filters and the grid change only when it is accepted.
            obj_Popup.ShowDialog();
            if (obj_Popup.g_bol_BotonAceptar)
            {
                //Pasamos las columnas a mostrar
                g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO = obj_Popup.g_lst_ColumnasAMostrar;

                //Ahora sobre cada columna del grid establecemos si se muestra o no
                foreach (DataGridViewColumn item in ex_dgv_P_InformeContableLinea_Acumulado.Columns)
                {
                    // Visibility is rebuilt from the new list for every column, including those
                    // flagged Oculto in the metadata.
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_ACUMULADO.Contains(item.Name))
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }

                //Pasamos los filtros
                g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO = obj_Popup.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The button icon shows whether any filter is active. A null or empty filter set
                // shows the plain icon.
                if (g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO != null && g_obj_Controladora.g_dct_ListadoFiltros_ACUMULADO.Count > 0)
                {
                    ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.FILTER_NEGRO_20X20;
                }
                else
                {
                    ex_btn_P_InformeContableLinea_Acumulado_Filtros.Selsaro_Button_Imagen = G_ENUM_IMAGENES.FILTER_20X20;
                }
                Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(ex_btn_P_InformeContableLinea_Acumulado_Filtros);

                // The reload runs last, after the visible columns and filters have been stored.
                g_obj_Controladora.Rellenar_DataGrid_Acumulado();
            }
        }
        #endregion

        private void ex_btn_P_InformeContableLinea_Acumulado_Add_Click(object sender, EventArgs e)
        {
            Add_Acumulado();
        }
        #endregion
        #endregion

        #endregion
    }
}
