using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using G_ENUM_TIPOSDATOS = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Procesos : P_Base_Mantenimientos
    {
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private P_SolicitudOfertaCabecera_Procesos_Controladora g_obj_Controladora;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR;
#endif

        /// <summary>
        /// Builds the supplier grid columns and the sort combo items from the controller's column
        /// list, applying saved visibility, width and position.
        /// </summary>
        private void CrearColumnas_ProveedoresASeleccionar()
        {
            // Columns are built by hand from the column list, so auto-generation is turned off to
            // keep the grid from adding its own columns when data is bound.
            ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.AutoGenerateColumns = false;
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR = g_obj_Controladora.g_obj_ABS_Listado_MAE_Proveedores_P_SolicitudOfertaCabecera_Procesos_ASeleccionar_COPIAR.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo i_TXT_ColumnaEnLista in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ProveedoresASeleccionar_Columnas_COPIAR)
            {
                DataGridViewColumn col_Columna;
                // Boolean columns are the only editable ones, so the user can tick suppliers;
                // every other column is read-only.
                if (i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Bool))
                {
                    col_Columna = new DataGridViewCheckBoxColumn();
                    col_Columna.ReadOnly = false;
                }
                else
                {
                    col_Columna = new DataGridViewTextBoxColumn();
                    col_Columna.ReadOnly = true;
                }

                col_Columna.DataPropertyName = i_TXT_ColumnaEnLista.Descripcion_Interna;
                col_Columna.Name = i_TXT_ColumnaEnLista.Descripcion_Interna;
                col_Columna.HeaderText = i_TXT_ColumnaEnLista.Descripcion_AMostrar;
                bool b_Visible = true;

                // Oculto wins over both the saved settings and NoOcultable.
                if (i_TXT_ColumnaEnLista.Oculto)
                {
                    b_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNASAMOSTRAR.Contains(i_TXT_ColumnaEnLista.Descripcion_Interna))
                    {
                        // NoOcultable columns stay visible even when the saved list leaves them
                        // out.
                        if (!i_TXT_ColumnaEnLista.NoOcultable)
                        {
                            b_Visible = false;
                        }
                    }
                }
                else if (!i_TXT_ColumnaEnLista.Mostrado_PorDefecto)
                {
                    b_Visible = false;
                }

                col_Columna.Visible = b_Visible;
                if (b_Visible)
                {
                    // Only visible columns are recorded, so this list mirrors what the user sees;
                    // it is appended to, not cleared, so calling this method twice duplicates
                    // entries.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_ProveedoresASeleccionar_COPIAR.Add(i_TXT_ColumnaEnLista.Descripcion_Interna);
                }

                if (i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Fecha))
                {
                    // "d" is the short date pattern of the current culture, which drops the time
                    // part.
                    col_Columna.DefaultCellStyle.Format = "d";
                }

                // A saved width takes priority; the list's own Ancho is used only when positive,
                // otherwise the grid's default width stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO.ContainsKey(i_TXT_ColumnaEnLista.Descripcion_Interna))
                {
                    col_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ANCHO[i_TXT_ColumnaEnLista.Descripcion_Interna];
                }
                else
                {
                    if (i_TXT_ColumnaEnLista.Ancho > 0)
                    {
                        col_Columna.Width = i_TXT_ColumnaEnLista.Ancho;
                    }
                }

                // Numeric types are right-aligned so digits line up; everything else is
                // left-aligned.
                if (i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Decimal) ||
                    i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Importe) ||
                    i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Numerico) ||
                    i_TXT_ColumnaEnLista.TipoDato.Equals(G_ENUM_TIPOSDATOS.Entero))
                {
                    col_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    col_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Add(col_Columna);
                // Hidden columns can still be bound but are never offered as a sort choice;
                // columns only hidden by settings remain choosable.
                if (!i_TXT_ColumnaEnLista.Oculto)
                {
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(i_TXT_ColumnaEnLista.Descripcion_Interna, i_TXT_ColumnaEnLista.Descripcion_AMostrar));
                }
            }

            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> i_KVP_Columna in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_PROVEEDORESASELECCIONAR_COPIAR.LISTADO_COLUMNAS_ORDEN)
                {
                    // Applied after every column exists so a saved position can point at any
                    // column; a saved key naming no grid column, or a position outside the grid,
                    // is skipped.
                    if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Contains(i_KVP_Columna.Key) && i_KVP_Columna.Value >= 0 &&
                        i_KVP_Columna.Value < ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns.Count)
                    {
                        ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[i_KVP_Columna.Key].DisplayIndex = i_KVP_Columna.Value;
                    }
                }
            }
        }

        #region Eventos de ProveedoresASeleccionar

        private void ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado_Click(object sender, EventArgs e)
        {
            // The button Tag holds the current direction as "1" or another value; the helper is
            // called with the opposite one, so each click flips it. A null Tag would throw.
            if (ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
            }

            Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
        }

        private void ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any failure while re-sorting from a header click is ignored.
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Empty when nothing is selected, so the first header click never counts as a
                    // repeat of the current column.
                    string s_ColumnaSel = "";
                    if (ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem != null)
                    {
                        s_ColumnaSel = ((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador;
                    }

                    // Selecting by the clicked column's Name works because Name and the combo
                    // Identificador both come from Descripcion_Interna. Hidden (Oculto) columns
                    // have no combo item, so this yields null and the cast below throws, which the
                    // catch swallows.
                    ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem =
                        ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    // Same column clicked twice: flip the direction from the grid's current
                    // SortOrder. A different column keeps whatever direction the button already
                    // shows.
                    if (s_ColumnaSel.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado.SelectedItem).Identificador))
                    {
                        if (ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado);
                        }
                    }

                    Listado_ProveedoresASeleccionar_Ordenar_DataGridView();
                }
            }
            catch
            {
                // ignored
            }
        }

        #endregion

        #region Variables de P_SolicitudOfertaCabecera_Procesos

        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        public Selsaro_DataGridView ex_dgv_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_Listado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_ComboBox ex_cbo_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
#endif
        // Declarado también en P_SolicitudOfertaCabecera_Procesos.cs, que es la copia que se compila.
#if false
        private Selsaro_Button ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar_ProveedoresASeleccionar_OrdenListado;
#endif

        #endregion
    }
}
