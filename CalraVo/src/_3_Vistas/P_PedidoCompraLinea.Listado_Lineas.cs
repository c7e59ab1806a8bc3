#pragma warning restore 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region VISTA
        /// <summary>
        /// Función para crear las columnas del listado de las líneas.
        /// </summary>
        private void CrearColumnas_Listado_Lineas()
        {
            this.ex_dgv_P_PedidoCompraLinea_Lineas.AutoGenerateColumns = false;
            List<Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTA_COLUMNAS = this.g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.LISTADO_COLUMNAS().Values.ToList();
            foreach (Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo columna in LISTA_COLUMNAS)
            {
                dynamic objNuevo = null;

                // A column becomes a button when either its data type is EsBoton or its EsBoton
                // flag equals 1; every other column is text.
                if (columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.EsBoton) || columna.EsBoton)
                {
                    objNuevo = new DataGridViewButtonColumn();
                }
                else
                {
                    objNuevo = new DataGridViewTextBoxColumn();
                }

                objNuevo.DataPropertyName = columna.Descripcion_Interna;
                objNuevo.Name = columna.Descripcion_Interna;
                objNuevo.HeaderText = columna.Descripcion_AMostrar;

                bool bol_MostrarColumna = true;
                //Primero veo si la columna era de las ocultas por defecto, para que no la muestre.
                if (columna.Oculto)
                {
                    bol_MostrarColumna = false;
                }
                //Si no oculto, la compruebo si es de las columnas a mostrar guardada en la configuración de pantalla
                else if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNASAMOSTRAR.Contains(columna.Descripcion_Interna))
                    {
                        bol_MostrarColumna = false;
                    }
                }
                //Si no hay columnas guardadas a mostrar, compruebo si el campo se tenia que mostrar por defecto o no.
                else if (!columna.Mostrado_PorDefecto)
                {
                    bol_MostrarColumna = false;
                }

                objNuevo.Visible = bol_MostrarColumna;
                //Añado la columna en la listado de las columnas a mostrar.
                if (bol_MostrarColumna)
                {
                    this.g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Add(columna.Descripcion_Interna);
                }

                //Checkeo si hay alguna columna cambiada de anchura.
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.Count > 0 && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO.ContainsKey(columna.Descripcion_Interna))
                {
                    objNuevo.Width = this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ANCHO[columna.Descripcion_Interna];
                }
                else
                {
                    if (columna.Ancho > 0)
                    {
                        objNuevo.Width = columna.Ancho;
                    }
                }

                objNuevo.ReadOnly = true;

                // Decimal, Entero and Monetario values are right-aligned so that digits line up;
                // all other types are left-aligned.
                if (columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Decimal) || columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero) || columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Monetario))
                {
                    objNuevo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    objNuevo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns.Add(objNuevo);

                // Columns hidden by default cannot be chosen as the sort column.
                if (!columna.Oculto)
                {
                    this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Items.Add(new Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo(columna.Descripcion_Interna, columna.Descripcion_AMostrar));
                }
            }

            //Aplico las posiciones guardadas de las columnas.
            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> dato in this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_COLUMNAS_ORDEN)
                {
                    // Saved positions are applied only after every column exists, because a
                    // DisplayIndex refers to the full column set. A saved key with no matching
                    // column, or a position outside the grid, is skipped.
                    if (this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns.Contains(dato.Key) && dato.Value >= 0 && dato.Value < this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns.Count)
                    {
                        this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns[dato.Key].DisplayIndex = dato.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Evento que se lanza cuando el botón de orden del listado de las líneas es pulsado por el usuario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the current direction as text; a Tag of "1" passes 1 to
            // Cambiar_Imagen_Boton_Orden and any other value passes 0. A null Tag throws here, so
            // the Tag must be set before the first click.
            if (this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
            }

            this.g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
        }

        /// <summary>
        /// Evento que se lanza cuando el combo de orden de las líneas es cambiado por el usuario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.g_bol_Modificando_Orden_Lineas)
            {
                // Skipped while the header-click handler is changing the selection, because that
                // handler refills the list itself.
                this.g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }

        /// <summary>
        /// Evento que se lanza cuando hacen click en el cabecero del datagrid de las líneas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_dgv_P_PedidoCompraLinea_Lineas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The flag stays raised while SelectedItem is changed in code below, so the
                // combo's SelectedIndexChanged handler skips its own refill and the list is filled
                // only once, at the end of this method.
                this.g_bol_Modificando_Orden_Lineas = true;

                if (e.Button == MouseButtons.Left)
                {
                    string str_IdentificadorAnterior = "";
                    //Compruebo si ya había algún combo seleccionado.
                    if (this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem != null)
                    {
                        str_IdentificadorAnterior = ((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem).Identificador;
                    }

                    //Selecciono el combo de orden del listado con la columna pinchada.
                    this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem = this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.Items.Cast<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns[e.ColumnIndex].Name)).FirstOrDefault();

                    //Si el combo anterior ERA igual que el combo actual, modifico el orden, si no, no.
                    if (str_IdentificadorAnterior.Equals(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)this.ex_cbo_P_PedidoCompraLinea_Lineas_OrdenListado.SelectedItem).Identificador))
                    {
                        //Compruebo en que sentido ha de ir el orden (si el datagrid está orden ascendente o descendente).
                        if (this.ex_dgv_P_PedidoCompraLinea_Lineas.SortOrder == SortOrder.Ascending)
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_PedidoCompraLinea_Lineas_OrdenListado);
                        }
                    }

                    this.g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
                }

                this.g_bol_Modificando_Orden_Lineas = false;
            }
            catch { this.g_bol_Modificando_Orden_Lineas = false; }
        }

        /// <summary>
        /// Evento que se lanza cuando hacen click en el botón de mostrar y ocutlar columnas del listado de las líneas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraLinea_Lineas_Filtros_Click(object sender, EventArgs e)
        {
            this.MostrarOcultar_Columnas_Y_Fitros_Lineas(this.ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Location.X);
        }

        /// <summary>
        /// Función para abrir el formulario de Mostrar/Ocutlar Columnas y Filtros de las líneas
        /// </summary>
        /// <param name="_int_PosicionX"></param>
        /// <param name="_int_PosicionY"></param>
        private void MostrarOcultar_Columnas_Y_Fitros_Lineas(int _int_PosicionX, int _int_PosicionY = 0)
        {
            Selsaro_Formularios.PE_Listados_Filtros frm_Listado = new Selsaro_Formularios.PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea, this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns, this.g_obj_Controladora.g_dct_ListadoFiltros_Lineas);
            frm_Listado.ShowDialog();

            if (frm_Listado.g_bol_BotonAceptar)
            {
                // The dialog's list replaces the controller's list. Every grid column is then
                // shown only if its Name appears in that list.
                this.g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas = frm_Listado.g_lst_ColumnasAMostrar;
                foreach (DataGridViewColumn columna in this.ex_dgv_P_PedidoCompraLinea_Lineas.Columns)
                {
                    if (this.g_obj_Controladora.g_lst_ColumnasAMostrar_Lineas.Contains(columna.Name))
                    {
                        columna.Visible = true;
                    }
                    else
                    {
                        columna.Visible = false;
                    }
                }

                // The filters are copied into a new dictionary, so later changes to the dialog's
                // dictionary do not reach the controller.
                this.g_obj_Controladora.g_dct_ListadoFiltros_Lineas = frm_Listado.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                // The filter button shows the FiltroOn image only while at least one filter is
                // set.
                if (this.g_obj_Controladora.g_dct_ListadoFiltros_Lineas != null && this.g_obj_Controladora.g_dct_ListadoFiltros_Lineas.Count > 0)
                {
                    ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FiltroOn;
                }
                else
                {
                    ex_btn_P_PedidoCompraLinea_Lineas_Filtros.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Filtro;
                }

                Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(ex_btn_P_PedidoCompraLinea_Lineas_Filtros);

                this.g_obj_Controladora.Rellenar_DataGrid_Lineas(false);
            }
        }

        /// <summary>
        /// Evento que se lanza cuando hacen click en el botón de actualizar del listado de las líneas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_PedidoCompraLinea_Lineas_Actualizar_Click(object sender, EventArgs e)
        {
            this.Actualizar_Lineas();
        }

        /// <summary>
        /// Función para actualizar lineas.
        /// </summary>
        private void Actualizar_Lineas()
        {
            if (this.g_obj_Controladora != null)
            {
                // Passes true, while the sort and filter paths pass false. Nothing is done until
                // the controller exists.
                this.g_obj_Controladora.Rellenar_DataGrid_Lineas(true);
            }
        }
        #endregion
    }
}
