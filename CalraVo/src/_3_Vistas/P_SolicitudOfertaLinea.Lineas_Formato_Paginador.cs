/*
 * Colors grid cells when per-column color conditions match, refreshes location data after lookups
 * finish, shows or hides the secondary selection panel, marks the screen as modified, and moves
 * between pages of records. Each paging handler first asks the controller through ComprobarCambios
 * and stops if it returns false. When the pager moves, each handler copies the pager's current
 * page to the paging control and sets P_Base_id from the first object the pager returned. The
 * button handlers then restart g_timer_Paginar, while pressing Enter in the page box stops that
 * timer and reloads the data at once.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Globalization;
using System.Drawing;

namespace CalraVo._3_Vistas
{
    //  Ventana Mantenimiento
    public partial class P_SolicitudOfertaLinea: Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region CONTROL DE CAMBIOS EN GRIDVIEW
        /// <summary>
        /// Runs for each formatted cell. It looks for the column metadata whose paint target is the
        /// column being formatted. It reads the value from that metadata's source column,
        /// Descripcion_Interna, which can be a different column. It converts the value by TipoDato
        /// and tests the color conditions in list order, and only the first condition that matches
        /// is applied.
        /// </summary>
        private void ex_dgv_P_SolicitudOfertaLinea_Lineas_CellFormatting(
            object sender, DataGridViewCellFormattingEventArgs e)
        {
            String str_NombreColumna = ex_dgv_P_SolicitudOfertaLinea_Lineas.Columns[e.ColumnIndex].Name;

            // FirstOrDefault returns null when no metadata entry names this column as its paint
            // target, so most columns leave at the next line.
            INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_Datos = g_obj_Controladora.
                g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.
                LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();

            if (obj_Datos == null) return;

            if (obj_Datos.CondicionesColores == null ||
                obj_Datos.CondicionesColores.Count <= 0) return;

            // The two colors are overwritten on every loop pass. They are only used when a break
            // sets bol_CambiarColor, so at that point they hold the colors of the condition that
            // matched.
            bool bol_CambiarColor = false;
            Color cor_Letra = Color.Black;
            Color cor_Fondo = Color.White;
            String str_ColumnaAPintar = "";
            dynamic obj_Valor = null;
            // The value comes from the source column of the current row, not from the cell that is
            // being formatted.
            Object txt_Valor = ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[obj_Datos.Descripcion_Interna].Value;

            // A null cell leaves obj_Valor null, so an equality condition can then match only when
            // its comparison value is also null.
            if (txt_Valor != null)
            {
                    if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
{
                        // The text must be exactly a two-digit day and month followed by a
                        // four-digit year, separated by slashes; any other layout throws
                        // FormatException.
                        obj_Valor = DateTime.ParseExact(txt_Valor.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }
                else if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)) {
                        // The comma is turned into a dot before parsing, and the invariant culture
                        // is used so the result does not depend on the machine's decimal separator.
                        obj_Valor = Decimal.Parse(txt_Valor.ToString().Replace(",","."), CultureInfo.InvariantCulture);
                }
                else if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_INT))
{
                        // Int32.Parse uses the current culture and throws on text that is not a
                        // whole number or is out of Int32 range.
                        obj_Valor = Int32.Parse(txt_Valor.ToString());
                    }
                else if(obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LONG))
{
                        obj_Valor = Int64.Parse(txt_Valor.ToString());
                    }
                    else if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID))
{
                        // ID columns are parsed as Int64, the same as ENTERO_LONG, so comparison
                        // values for them must be Int64 as well.
                        obj_Valor = Int64.Parse(txt_Valor.ToString());
                }
                else
{
                        // Every other type keeps the raw cell object without conversion.
                        obj_Valor = ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[obj_Datos.Descripcion_Interna].Value;
                    }
            }

            // Conditions are tried in their list order, and the first match ends the loop.
            foreach(INTERNO_ABS_Listado_CondicionesColores_Modelo obj_Condicion in obj_Datos.CondicionesColores)
            {
                cor_Letra = obj_Condicion.COLOR_LETRA;
                cor_Fondo = obj_Condicion.COLOR_FONDO;
                str_ColumnaAPintar = obj_Datos.DescripcionInterna_CampoAPintar;

                // Equality condition.
                if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                {
                        if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.SI_O_NO))
                        {
                            // For yes/no columns the condition's own comparison value is ignored.
                            // The cell matches only when its raw value is the string "X".
                            if (Object.Equals((object)obj_Valor, "X"))
                            {
                                bol_CambiarColor = true;
                                    break;
                                }
                        }
                        else
                        {
                            // Object.Equals uses the runtime type's Equals. A boxed Int64 10 does
                            // not equal a boxed Int32 10, so VALOR_DECOMPRACION must hold the same
                            // type that the parse above produced.
                            if (Object.Equals((object)obj_Valor, (object)obj_Condicion.VALOR_DECOMPRACION))
{
                                bol_CambiarColor = true;
                            break;
                            }
                        }
                }
                else if(obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                {
                        // Ordering conditions apply only to numeric and date types. For any other
                        // type this condition is skipped and the loop goes on.
                        if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_INT) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LONG) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            // With dynamic, the operator is chosen at run time from the actual
                            // operand types. For example, a Decimal 4.5 against an Int32 5 uses
                            // the implicit int-to-decimal conversion, so the result is true.
                            if (obj_Valor < obj_Condicion.VALOR_DECOMPRACION)
{
                                bol_CambiarColor = true;
                            break;
                        }
                        }
                }
                else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                {
                        // Less-or-equal condition, limited to the same numeric and date types.
                        if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_INT) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LONG) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            if (obj_Valor <= obj_Condicion.VALOR_DECOMPRACION)
{
                                bol_CambiarColor = true;
                                break;
                        }
                        }
                }
                else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                {
                        // Greater-than condition, limited to the same numeric and date types.
                        if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_INT) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LONG) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
    obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            if (obj_Valor > obj_Condicion.VALOR_DECOMPRACION)
{
                                bol_CambiarColor = true;
                            break;
                        }
                        }
                }
                else if (obj_Condicion.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                {
                        // Greater-or-equal condition, limited to the same numeric and date types.
                        if (obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_INT) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_LONG) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) ||
                            obj_Datos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                        {
                            if (obj_Valor >= obj_Condicion.VALOR_DECOMPRACION)
{
                                bol_CambiarColor = true;
                                break;
                            }
                        }
                }
            }

            // Paints only after a match and only when the target column name is not blank. The
            // selection colors are set too, so the highlight stays visible while the row is
            // selected.
            if (bol_CambiarColor && str_ColumnaAPintar.Trim().Length > 0)
            {
                ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[str_ColumnaAPintar].Style.BackColor = cor_Fondo;
                ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[str_ColumnaAPintar].Style.SelectionBackColor = cor_Fondo;
                ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[str_ColumnaAPintar].Style.ForeColor = cor_Letra;
                ex_dgv_P_SolicitudOfertaLinea_Lineas.Rows[e.RowIndex].Cells[str_ColumnaAPintar].Style.SelectionForeColor = cor_Letra;
            }
        }
        #endregion

        #region ACTUALIZACION DE DATOS
        /// <summary>
        /// After the store lookup finishes, the location data is refreshed. Nothing happens while
        /// the controller is null.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaLinea_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if(g_obj_Controladora != null)
            {
                g_obj_Controladora.Ubicacion_Actualizar(true);
            }
        }

        /// <summary>
        /// Does the same for the promotion-article store lookup, refreshing the promotion location
        /// instead.
        /// </summary>
        private void ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
if(g_obj_Controladora != null)
{
                g_obj_Controladora.Ubicacion_EnPromocion_Actualizar(true);
            }
        }
#endregion

        #region FILTROS
        /// <summary>
        /// Toggles the second split panel that holds the secondary selection tree.
        /// </summary>
        private void ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar_Click(object sender, EventArgs e)
{
            if (spl_P_SolicitudOfertaLinea_Principal.Panel2Collapsed)
{
                spl_P_SolicitudOfertaLinea_Principal.Panel2Collapsed = false;
            }
else
          {
                spl_P_SolicitudOfertaLinea_Principal.Panel2Collapsed = true;
            }
        }
        /// <summary>
        /// Choosing a node in the secondary tree collapses its panel again.
        /// </summary>
        private void ex_trv_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_Selsaro_ArbolSecundarioSeleccion_NodoSeleccion(object sender, EventArgs e)
        {
            spl_P_SolicitudOfertaLinea_Principal.Panel2Collapsed = true;
        }
        #endregion

        #region FUNCIONES DIVERSAS
        /// <summary>
        /// Sets the modified flag only when the form is enabled, a controller exists and its
        /// initial data load has finished. Values filled in before that point do not mark the
        /// screen as changed.
        /// </summary>
        private void Controlar_Modificaciones()
        {
if (this.Enabled &&
                g_obj_Controladora != null &&
                g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
{
                P_Base_SeModificoDatosPantalla = true;
        }
        }
#endregion

        #region PAGINADOR
        /// <summary>
        /// If ComprobarCambios returns false, the page does not change. The pager's own return
        /// value decides whether anything else happens.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
{
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
{
                    // The control shows the page number the pager reports, not one worked out
                    // here.
                    this.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // The record id follows the first object that the pager returned for the new
                    // page.
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Stopping and starting the timer resets its interval. Several quick clicks
                    // therefore leave only one pending tick.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Same sequence as the first-page handler, moving one page back.
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
{
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Same sequence as the first-page handler, moving one page forward.
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
{
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Same sequence as the first-page handler, jumping to the last page.
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
{
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Only the Enter key, received as a carriage return, triggers a jump; all other keys pass
        /// through.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
{
            if (e.KeyChar.Equals('\r'))
{
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The page box shows numbers starting at 1 and the pager counts from 0, so
                    // typing 3 sets page 2. The page is then read back from the pager.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_SolicitudOfertaLinea.txt_ValorPaginaActual - 1);
                    this.Selsaro_Paginador_SolicitudOfertaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // The timer is only stopped here, and the data is reloaded immediately instead
                    // of waiting for a tick.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion
    }
}
