/*
 * Drives the purchase-order line screen's grid colouring, panel toggling, change tracking and
 * record paging. While a grid cell is formatted, the handler finds the listing column set up to
 * paint that column and reads the row's value from its source column. It converts that value to
 * the column's data type and tests the column's colour conditions in order. The first condition
 * that holds sets the cell's colours. The paging handlers first ask the controller to check for
 * pending changes, then move the shared pager, show the new page and record the current ID. The
 * data load is then left to a restartable timer, except for a typed page number, which reloads at
 * once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : P_Base_Mantenimientos
    {
        #region Comportamiento Formulario

        /// <summary>
        /// Recolours the cell being formatted when its column has colour conditions and one of them
        /// holds for the row's value; otherwise the cell's style is left as it is.
        /// </summary>
        private void ex_dgv_P_PedidoCompraLinea_Lineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string str_NombreColumna = ex_dgv_P_PedidoCompraLinea_Lineas.Columns[e.ColumnIndex].Name;

            // Only the first listing column whose paint target matches this grid column is used,
            // so any later entry for the same target is ignored.
            var obj_CondicionesDevueltas = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasLineas_P_PedidoCompraLinea.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            if (obj_CondicionesDevueltas != null)
            {
                if (obj_CondicionesDevueltas.CondicionesColores != null && obj_CondicionesDevueltas.CondicionesColores.Count > 0)
                {
                    bool bol_Encontrado = false;

                    Color obj_ColorLetra = Color.Black;
                    Color obj_ColorFondo = Color.White;
                    string str_NombreColumna_Aplicar = "";

                    // Valor

                    dynamic dyn_Valor = null;
                    // The value tested comes from the column named by Descripcion_Interna, which
                    // can differ from the column being painted, so one field can colour another.
                    var obj_ValorConvertir = ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[obj_CondicionesDevueltas.Descripcion_Interna].Value;

                    // When the source cell is empty dyn_Valor stays null, and no condition is
                    // tested.
                    if (obj_ValorConvertir != null)
                    {
                        // Fecha
                        if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_FECHA))
                        {
                            // The date text must be exactly day/month/year with slashes, for
                            // example "05/03/2024"; any other shape makes ParseExact throw.
                            dyn_Valor = DateTime.ParseExact(obj_ValorConvertir.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DECIMAL))
                        {
                            // The comma is replaced by a dot before parsing with the invariant
                            // culture, whose decimal separator is the dot.
                            dyn_Valor = Decimal.Parse(obj_ValorConvertir.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_NUMERICO))
                        {
                            dyn_Valor = int.Parse(obj_ValorConvertir.ToString());
                        }
                        else if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_LARGO))
                        {
                            dyn_Valor = long.Parse(obj_ValorConvertir.ToString());
                        }
                        else if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DESPLEGABLE))
                        {
                            dyn_Valor = long.Parse(obj_ValorConvertir.ToString());
                        }
                        else
                        {
                            // Types without a conversion, booleans included, keep the raw cell
                            // value, so a boolean cell is compared as its stored object.
                            dyn_Valor = ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[obj_CondicionesDevueltas.Descripcion_Interna].Value;
                        }
                    }

                    // Conditions are tried in list order and the loop stops at the first one that
                    // holds, so an earlier condition takes priority over a later one that would
                    // also match.
                    foreach (var obj_Condicion in obj_CondicionesDevueltas.CondicionesColores)
                    {
                        if (dyn_Valor == null)
                        {
                            break;
                        }

                        // The colours and target column are taken before the test, but they are
                        // only applied if bol_Encontrado is set, so a failed condition leaves
                        // nothing painted.
                        obj_ColorLetra = obj_Condicion.COLOR_LETRA;
                        obj_ColorFondo = obj_Condicion.COLOR_FONDO;
                        str_NombreColumna_Aplicar = obj_CondicionesDevueltas.DescripcionInterna_CampoAPintar;

                        if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            // Caso de tipo booleano
                            if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_BOOLEANO))
                            {
                                // Boolean equality ignores VALOR_DECOMPRACION and holds only when
                                // the cell value equals the string "X".
                                if (dyn_Valor.Equals("X"))
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                            else
                            {
                                // Equality goes through Equals on the converted value, so the
                                // comparison value must match in both runtime type and value.
                                if (dyn_Valor.Equals(obj_Condicion.VALOR_DECOMPRACION))
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // Ordering tests run only for the numeric, long, dropdown, decimal and
                            // date types; for any other type this condition never matches and the
                            // loop moves on. The < operator is bound at run time between the
                            // converted value and VALOR_DECOMPRACION.
                            if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_NUMERICO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_LARGO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DESPLEGABLE) ||
                                obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DECIMAL) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_FECHA))
                            {
                                if (dyn_Valor < obj_Condicion.VALOR_DECOMPRACION)
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_NUMERICO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_LARGO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DESPLEGABLE) ||
                                obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DECIMAL) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_FECHA))
                            {
                                if (dyn_Valor <= obj_Condicion.VALOR_DECOMPRACION)
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_NUMERICO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_LARGO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DESPLEGABLE) ||
                                obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DECIMAL) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_FECHA))
                            {
                                // Example with conditions [less than 10, greater than 100] and a
                                // numeric cell holding "150": the value is 150, 150 < 10 fails,
                                // 150 > 100 holds, and the second condition's colours are used.
                                if (dyn_Valor > obj_Condicion.VALOR_DECOMPRACION)
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                        else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            if (obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_NUMERICO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_LARGO) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DESPLEGABLE) ||
                                obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_DECIMAL) || obj_CondicionesDevueltas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.F_FECHA))
                            {
                                if (dyn_Valor >= obj_Condicion.VALOR_DECOMPRACION)
                                {
                                    bol_Encontrado = true;
                                    break;
                                }
                            }
                        }
                    }

                    // Si existe la condición, aplicarla

                    if (bol_Encontrado && str_NombreColumna_Aplicar.Trim().Length > 0)
                    {
                        // Both the normal and the selection colours are set, so the highlight
                        // still shows when the row is selected.
                        ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[str_NombreColumna_Aplicar].Style.BackColor = obj_ColorFondo;
                        ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[str_NombreColumna_Aplicar].Style.SelectionBackColor = obj_ColorFondo;
                        ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[str_NombreColumna_Aplicar].Style.ForeColor = obj_ColorLetra;
                        ex_dgv_P_PedidoCompraLinea_Lineas.Rows[e.RowIndex].Cells[str_NombreColumna_Aplicar].Style.SelectionForeColor = obj_ColorLetra;
                    }
                }
            }
        }

        /// <summary>
        /// When the warehouse lookup finishes, the controller refreshes the location. The null
        /// check skips this if the event fires before a controller has been assigned.
        /// </summary>
        private void ex_usc_F3_P_PedidoCompraLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Ubicacion_Actualizar(true);
            }
        }

        /// <summary>
        /// Same as the warehouse lookup, but for the promotion warehouse, so the controller
        /// refreshes the promotion location.
        /// </summary>
        private void ex_usc_F3_P_PedidoCompraLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Ubicacion_EnPromocion_Actualizar(true);
            }
        }

        /// <summary>
        /// Flips the split container's second panel between shown and collapsed on each click.
        /// </summary>
        private void ex_btn_P_PedidoCompraLinea_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
        {
            // Seleccion de elementos
            if (spl_P_PedidoCompraLinea_Principal.Panel2Collapsed)
            {
                spl_P_PedidoCompraLinea_Principal.Panel2Collapsed = false;
            }
            else
            {
                spl_P_PedidoCompraLinea_Principal.Panel2Collapsed = true;
            }
        }

        /// <summary>
        /// Picking a node in the secondary tree hides that panel again.
        /// </summary>
        private void ex_trv_P_PedidoCompraLinea_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e) { spl_P_PedidoCompraLinea_Principal.Panel2Collapsed = true; }

        #endregion

        #region Metodos

        #region Meotodos auxiliares

        /// <summary>
        /// Marks the screen as modified only while the form is enabled, a controller exists and its
        /// initial data load has finished. Values filled in during loading therefore do not count
        /// as user changes.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion

        #endregion

        #region Paginacion

        /// <summary>
        /// All four navigation buttons follow the same pattern. They go ahead only if the
        /// controller's change check passes and the pager actually moves, for example not when it
        /// is already at the first page.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Volver al inicio del paginador
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_PedidoCompraLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // The screen's current ID becomes the ID of the first object the pager returns
                    // for the new position.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Stopping before starting resets the timer's countdown, so several quick
                    // clicks within one interval lead to a single tick for the final position.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Steps the pager one position back, with the same change check, page display, ID update
        /// and timer restart as the first-page button.
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Saltar al anterior en el paginador
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_PedidoCompraLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Steps the pager one position forward, with the same change check, page display, ID
        /// update and timer restart as the first-page button.
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Saltar al siguiente en el paginador
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_PedidoCompraLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Jumps the pager to the last position, with the same change check, page display, ID
        /// update and timer restart as the first-page button.
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                // Saltar al ultimo en el paginador
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_PedidoCompraLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Reacts only to Enter (the '\r' character); any other key leaves the pager untouched.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                // Saltar a la pagina escrita
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The text box shows pages from 1 while the pager counts from 0, so typing 3
                    // sets page index 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_PedidoCompraLinea.txt_ValorPaginaActual - 1);

                    // The display is refreshed from the pager's own page value rather than the
                    // typed number.
                    Selsaro_Paginador_PedidoCompraLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Stopping the timer cancels any deferred load still pending from earlier
                    // button clicks, and the data is reloaded right away instead.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        #endregion
    }
}
