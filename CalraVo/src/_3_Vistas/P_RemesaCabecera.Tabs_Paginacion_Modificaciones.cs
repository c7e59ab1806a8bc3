using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._3_Vistas.Controladoras;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : Selsaro_Formularios.P_Base_Mantenimientos
    {
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        internal P_RemesaCabecera_Controladora g_obj_Controladora;
#endif
        
        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        public Funciones_Paginador g_obj_Funciones_Paginador;
#endif
        // Declarado también en P_RemesaCabecera.Pantalla.cs, que es la copia que se compila.
#if false
        private Timer g_timer_Paginar;
#endif

        #region Metodos_Tabs
        
        //Acumulados
        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        private Selsaro_CheckBox ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor;
#endif
        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        private Selsaro_Button ex_btn_P_RemesaCabecera_Acumulados_Acumular;
#endif
        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        private Selsaro_DataGridView ex_dgv_P_RemesaCabecera_Acumulados;
#endif
        //Metodos
        private void ex_dgv_P_RemesaCabecera_Acumulados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The rule is found by the painted column name, not the column being formatted by its
            // own data. The value is then read from Descripcion_Interna, which can be a different
            // column from the one that gets coloured.
            string str_NombreColumna = ex_dgv_P_RemesaCabecera_Acumulados.Columns[e.ColumnIndex].Name;
            INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_ColumnasFormateo = g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.LISTADO_COLUMNAS().Values.Where(m => m.DescripcionInterna_CampoAPintar.Equals(str_NombreColumna)).FirstOrDefault();
            
            if (obj_ColumnasFormateo != null)
            {
                if(obj_ColumnasFormateo.CondicionesColores != null && obj_ColumnasFormateo.CondicionesColores.Count > 0)
                {
                    bool bool_Condicion = false;
                    Color obj_ColorLetra = Color.Black;
                    Color obj_ColorFondo = Color.White;
                    string str_Columna = "";

                    // This is dynamic so that <, <=, > and >= are resolved at run time against
                    // whatever type VALOR_DECOMPRACION holds. The parsed cell type must therefore
                    // be comparable with the rule value. It stays null when the cell is empty.
                    dynamic obj_ValorCelda = null;
                    object obj_CeldaObjeto = ex_dgv_P_RemesaCabecera_Acumulados.Rows[e.RowIndex].Cells[obj_ColumnasFormateo.Descripcion_Interna].Value;
                    if (obj_CeldaObjeto != null)
                    {
                        if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                        {
                            // The cell text must be exactly in day/month/year form with two-digit
                            // day and month and a four-digit year. Any other layout throws here.
                            obj_ValorCelda = DateTime.ParseExact(obj_CeldaObjeto.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                        {
                            // A comma decimal separator is turned into a dot before parsing, so
                            // "12,50" is read as "12.50".
                            obj_ValorCelda = decimal.Parse(obj_CeldaObjeto.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT))
                        {
                            obj_ValorCelda = int.Parse(obj_CeldaObjeto.ToString());
                        }
                        else if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG))
                        {
                            obj_ValorCelda = long.Parse(obj_CeldaObjeto.ToString());
                        }
                        else
                        {
                            // Types without a conversion above, including BOOL, keep the raw cell
                            // value. For BOOL the equality rule compares it with "X" instead of
                            // with the rule value.
                            obj_ValorCelda = ex_dgv_P_RemesaCabecera_Acumulados.Rows[e.RowIndex].Cells[obj_ColumnasFormateo.Descripcion_Interna].Value;
                        }
                    }
                    
                    // Rules are evaluated in order, and the first rule whose search type is equal,
                    // less, less-or-equal, greater or greater-or-equal and that matches ends the
                    // loop. Rules of any other type are skipped, but their colours are still copied
                    // into the locals.
                    foreach (INTERNO_ABS_Listado_CondicionesColores_Modelo obj_Condiciones in obj_ColumnasFormateo.CondicionesColores)
                    {
                        if ((object)obj_ValorCelda == null) break;
                        obj_ColorLetra = obj_Condiciones.COLOR_LETRA;
                        obj_ColorFondo = obj_Condiciones.COLOR_FONDO;
                        str_Columna = obj_ColumnasFormateo.DescripcionInterna_CampoAPintar;

                        //Comprobamos el tipo de busqueda y si coincide le ponemos el color
                        if (obj_Condiciones.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_IGUALA.Codigo))
                        {
                            if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOL))
                            {
                                if (obj_ValorCelda.Equals("X"))
                                {
                                    bool_Condicion = true;
                                }
                            }
                            else
                            {
                                if (obj_ValorCelda.Equals(obj_Condiciones.VALOR_DECOMPRACION))
                                {
                                    bool_Condicion = true;
                                }
                            }
                            if (bool_Condicion)
                            {
                                break;
                            }
                        }
                        else if (obj_Condiciones.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORA.Codigo))
                        {
                            // Ordering comparisons only apply to numeric and date columns. For
                            // other types the rule does not colour.
                            if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)
                                || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                if (obj_ValorCelda < obj_Condiciones.VALOR_DECOMPRACION)
                                {
                                    bool_Condicion = true;
                                }
                            }
                            if (bool_Condicion)
                            {
                                break;
                            }
                        }
                        else if (obj_Condiciones.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MENORIGUALA.Codigo))
                        {
                            if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)
                                || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                if (obj_ValorCelda <= obj_Condiciones.VALOR_DECOMPRACION)
                                {
                                    bool_Condicion = true;
                                }
                            }
                            if (bool_Condicion)
                            {
                                break;
                            }
                        }
                        else if (obj_Condiciones.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORA.Codigo))
                        {
                            if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)
                                || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                if (obj_ValorCelda > obj_Condiciones.VALOR_DECOMPRACION)
                                {
                                    bool_Condicion = true;
                                }
                            }
                            if (bool_Condicion)
                            {
                                break;
                            }
                        }
                        else if (obj_Condiciones.MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA.Codigo.Equals(Variables.G_MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA_GENERAL_MAYORIGUALA.Codigo))
                        {
                            if (obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL)
                                || obj_ColumnasFormateo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                            {
                                if (obj_ValorCelda >= obj_Condiciones.VALOR_DECOMPRACION)
                                {
                                    bool_Condicion = true;
                                }
                            }
                            if (bool_Condicion)
                            {
                                break;
                            }
                        }
                    }

                    //Le ponemos color
                    if (bool_Condicion && str_Columna.Trim().Length > 0)
                    {
                        // The rule's COLOR_FONDO goes to the background and COLOR_LETRA to the
                        // text. The selection colours get the same values, so a highlighted row
                        // keeps the rule colours.
                        e.CellStyle.BackColor = obj_ColorFondo;
                        e.CellStyle.SelectionBackColor = obj_ColorFondo;
                        e.CellStyle.ForeColor = obj_ColorLetra;
                        e.CellStyle.SelectionForeColor = obj_ColorLetra;
                    }
                }
            }
        }
        private void ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor_CheckedChanged(object sender, EventArgs e)
        {
            // The accumulate button is usable only while grouping by supplier is ticked.
            if (ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Checked)
            {
                ex_btn_P_RemesaCabecera_Acumulados_Acumular.Enabled = true;
            }
            else
            {
                ex_btn_P_RemesaCabecera_Acumulados_Acumular.Enabled = false;
            }
        }
        #endregion Metodos_Tabs
        
        //Paginador
        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        internal Selsaro_Paginador Selsaro_Paginador_RemesaCabecera { get; }
#endif
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // Moving is allowed only when ComprobarCambios returns true. Otherwise the current
            // record and page stay as they are.
            if (g_obj_Controladora.ComprobarCambios())
            {
                // The page, the id and the timer change only when the move succeeded, for example
                // when not already on the first page.
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_RemesaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    // P_Base_id is taken from the first object the paginator returned. This
                    // assumes the move produced at least one object.
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    // Stopping before starting resets the countdown, so quick repeated clicks
                    // delay a single tick instead of letting an earlier interval fire.
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_RemesaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_RemesaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_RemesaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter, character 13, triggers the jump. Other keys pass through to the text
            // box.
            if (e.KeyChar.Equals((char)13))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The box shows a 1-based page and the paginator is 0-based, so typing 3 sets
                    // index 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_RemesaCabecera.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_RemesaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    // The typed jump reloads at once. The pending timer is stopped so a reload
                    // queued by earlier paging does not fire afterwards.
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        /// <summary>
        /// F10 exits, F2 saves and F5 deletes from anywhere on the form. Returning true consumes
        /// the key so the focused control never sees it. Every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F10)
            {
                Salir_P_Base();
                return true;
            }
            else if (keyData == Keys.F2)
            {
                Grabar();
                return true;
            }
            else if (keyData == Keys.F5)
            {
                Borrar();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// The TextBox, CheckBox and date-picker handlers all forward to the same check, so one
        /// rule decides when the screen counts as modified.
        /// </summary>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }
        private void Controlar_Modificaciones()
        {
            // Changes made while the form is disabled or before the controller exists do not mark
            // the screen as modified. This keeps the initial loading of fields from counting as a
            // user edit.
            if (base.Enabled && g_obj_Controladora != null)
            {
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }
    }
}
