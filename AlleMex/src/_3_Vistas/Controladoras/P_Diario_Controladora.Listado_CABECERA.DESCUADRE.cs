/*
 * Fills the unbalanced-headers grid from a BackgroundWorker. DoWork narrows the shared header list
 * in stages: first the configured filters, then entries whose Descuadre flag is set, then an
 * optional exact entry number, then an optional id list. It sorts the survivors by a property
 * named at run time and reports each one as a ready-built grid row. ProgressChanged appends those
 * rows and moves the progress bar, using counters that DoWork writes. The filter dictionary, the
 * cancel flag and both counters are fields shared across these handlers.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._3_Vistas.Listados;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace AlleMex._3_Vistas.Controladoras
{
    internal partial class P_Diario_Controladora
    {
        /// <summary>
        /// e.Argument must be a List&lt;Object&gt; holding the search text at index 0 and a
        /// List&lt;Int64&gt; of header ids (possibly null) at index 1.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_DoWork(Object sender, DoWorkEventArgs e)
        {
            // Any exception in the body, such as a bad cast, a missing property name or a null
            // Tag, sets e.Cancel instead of propagating.
            try
            {
                List<Object> lst_Argumentos = (List<Object>)e.Argument;
                String str_Busqueda_NumeroAsiento = (String)(lst_Argumentos[0]);
                List<Int64> lst_idsCabecera = (List<Int64>)(lst_Argumentos[1]);

                List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> lst_CtaDiarioCabecera_Listado = new List<INTERNO_CTA_DiarioCabecera_Listado_Modelo>();

                if (g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo != null && g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.Count > 0)
                {
                    // When no filters are set, this returns the shared list itself. The later
                    // Where calls build new lists, so the shared list is never reordered or shrunk
                    // here.
                    lst_CtaDiarioCabecera_Listado = Filtrar_CABECERAS_Descuadre();

                    if (lst_CtaDiarioCabecera_Listado != null && lst_CtaDiarioCabecera_Listado.Count > 0)
                    {

                        lst_CtaDiarioCabecera_Listado = lst_CtaDiarioCabecera_Listado.Where(m => m.Descuadre).ToList();

                        if (lst_CtaDiarioCabecera_Listado != null && lst_CtaDiarioCabecera_Listado.Count > 0)
                        {

                            // Blank or whitespace-only search text skips this stage. Otherwise the
                            // match is an exact string compare against numeroAsiento.ToString(),
                            // so "0012" does not match an entry numbered 12.
                            if (str_Busqueda_NumeroAsiento.Trim().Length > 0)
                            {
                                lst_CtaDiarioCabecera_Listado = lst_CtaDiarioCabecera_Listado.Where(m => m.numeroAsiento.ToString().Equals(str_Busqueda_NumeroAsiento)).ToList();
                            }

                            if (lst_CtaDiarioCabecera_Listado != null && lst_CtaDiarioCabecera_Listado.Count > 0)
                            {


                                // A null id list means no id restriction. An empty list removes
                                // every entry, and the method then returns without reporting
                                // anything.
                                if (lst_idsCabecera != null)
                                {
                                    lst_CtaDiarioCabecera_Listado = lst_CtaDiarioCabecera_Listado.Where(m => lst_idsCabecera.Contains(m.id)).ToList();
                                }


                                if (lst_CtaDiarioCabecera_Listado != null && lst_CtaDiarioCabecera_Listado.Count > 0)
                                {
                                    // The default sort column is used unless the combo has a
                                    // selected item with a non-blank Identificador. That
                                    // identifier must be a property name on the model.
                                    String str_Campo = g_obj_ABS_Listado_CABECERAS_DESCUADRE.ORDENACION_NOMBRECOLUMNA_PORDEFECTO();
                                    if ((g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_Descuadre_OrdenListado.SelectedItem != null) && ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_Descuadre_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                                    {
                                        str_Campo = ((INTERNO_ComboBox_Modelo)g_frm_P_Diario.Selsaro_ComboBox_Cabeceras_Descuadre_OrdenListado.SelectedItem).Identificador;
                                    }

                                    // A Tag of "1" sorts descending; any other Tag value sorts
                                    // ascending.
                                    if (g_frm_P_Diario.Selsaro_Button_Cabeceras_Descuadre_OrdenListado.Tag.ToString().Equals("1"))
                                    {
                                        // The sort key is read by reflection for each element. An
                                        // unknown property name makes GetProperty return null and
                                        // the call fails, which ends up in the catch.
                                        lst_CtaDiarioCabecera_Listado = lst_CtaDiarioCabecera_Listado.OrderByDescending(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }
                                    else
                                    {
                                        lst_CtaDiarioCabecera_Listado = lst_CtaDiarioCabecera_Listado.OrderBy(m => m.GetType().GetProperty(str_Campo).GetValue(m, null)).ToList();
                                    }

                                    // The total is stored before any row is reported, so the
                                    // progress bar has its maximum when the first row arrives.
                                    g_int_TotalRegistros_Cabeceras_DESCUADRE = lst_CtaDiarioCabecera_Listado.Count;

                                    foreach (INTERNO_CTA_DiarioCabecera_Listado_Modelo modelo in lst_CtaDiarioCabecera_Listado)
                                    {

                                        // The cancel flag is checked before each row. Rows already
                                        // reported stay in the grid when the loop stops.
                                        if (g_bol_Rellenar_DataGrid_CABECERAS_DESCUADRE_CANCELAR)
                                        {
                                            e.Cancel = true;
                                            break;
                                        }

                                        this.g_int_TotalRegistrosInsertados_Cabeceras_DESCUADRE++;
                                        ((BackgroundWorker)sender).ReportProgress(2, Transformar_Modelo_A_Row_Cabecera_Descuadre(modelo, null));
                                        // Each reported row adds at least one millisecond, so 1000
                                        // rows take at least about a second.
                                        Thread.Sleep(1);
                                    }

                                }
                                else
                                { return; }
                            }
                            else
                            { return; }
                        }
                        else
                        { return; }



                    }
                    else
                    { return; }


                }
                else
                { return; }


            }
            catch (ThreadAbortException)
            { e.Cancel = true; }
            catch (Control_Errores)
            { e.Cancel = true; }
            catch (Exception)
            { e.Cancel = true; }

        }

        /// <summary>
        /// Runs through the worker's progress reporting, once for each row DoWork sends.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_ProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Rows arriving after the form is disposed are dropped, and any exception while
                // adding a row is ignored.
                if (!g_frm_P_Diario.IsDisposed)
                {
                    g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.Rows.Add((DataGridViewRow)e.UserState);
                    // The bar's total and position come from the fields DoWork updates, not from
                    // e.ProgressPercentage.
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_Descuadre.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_Cabeceras_DESCUADRE;
                    g_frm_P_Diario.Selsaro_BarraProgreso_Cabeceras_Descuadre.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_Cabeceras_DESCUADRE;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Nothing happens on completion, including after a cancel or an exception.
        /// </summary>
        private void TareaAsincrona_Rellenar_DataGrid_CABECERAS_DESCUADRE_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
        }


        /// <summary>
        /// Fills a row with one cell per column definition. If a row is passed in, its cells are
        /// overwritten in place; otherwise a new row is created from the template.
        /// </summary>
        public DataGridViewRow Transformar_Modelo_A_Row_Cabecera_Descuadre(INTERNO_CTA_DiarioCabecera_Listado_Modelo _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            DataGridViewRow objRetorno = _obj_DataGridViewRow;
            if (_obj_DataGridViewRow == null)
            {
                objRetorno = (DataGridViewRow)g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre.RowTemplate.Clone();
                // CreateCells gives the cloned row one cell per grid column, so the cells can be
                // indexed by position below.
                objRetorno.CreateCells(g_frm_P_Diario.Selsaro_DataGridView_Cabeceras_Descuadre);
            }
            else
            {
                objRetorno = _obj_DataGridViewRow;
            }
            // Cells are filled by position, so the order of LISTADO_COLUMNAS().Values must match
            // the grid's column order. For example, the third definition always writes cell 2.
            Int32 int_numerocolumna = 0;
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Listado in g_obj_ABS_Listado_CABECERAS_DESCUADRE.LISTADO_COLUMNAS().Values.ToList())
            {
                // If the form is disposed, the loop stops and the remaining cells keep whatever
                // they held.
                if (g_frm_P_Diario.IsDisposed) { break; }


                if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DateTime))
                {
                    DateTime? dt_Valor = (DateTime?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    // A null date leaves the cell unchanged, which in a reused row may be the
                    // previous model's value. The Decimal, Long and Int branches below do the
                    // same.
                    if (dt_Valor.HasValue)
                    {
                        objRetorno.Cells[int_numerocolumna].Value = dt_Valor.Value;
                    }

                }
                else if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Bool))
                {
                    Boolean? bol_Valor = (Boolean?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    // A true value is shown as "X". False and null are both shown as an empty
                    // string.
                    objRetorno.Cells[int_numerocolumna].Value = (bol_Valor.HasValue && bol_Valor.Value) ? ("X") : ("");

                }
                else if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                {
                    Decimal? dc_Valor = (Decimal?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    if (dc_Valor.HasValue)
                    {
                        objRetorno.Cells[int_numerocolumna].Value = dc_Valor;
                    }
                }
                else if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                {
                    Int64? int_Valor = (Int64?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    if (int_Valor.HasValue)
                    {
                        objRetorno.Cells[int_numerocolumna].Value = int_Valor;
                    }
                }
                else if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int))
                {
                    Int32? int_Valor = (Int32?)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    if (int_Valor.HasValue)
                    {
                        objRetorno.Cells[int_numerocolumna].Value = int_Valor;
                    }
                }
                else if (mdl_Listado.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INTSTRING))
                {
                    // The property is text holding a whole number, for example "0042", which is
                    // shown as 42. Int64.Parse throws on null or non-numeric text.
                    String str_Valor = (String)_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                    Int64? int_Valor = Int64.Parse(str_Valor);
                    if (int_Valor.HasValue)
                    {
                        objRetorno.Cells[int_numerocolumna].Value = int_Valor;
                    }
                }
                else
                {
                    // Any other data type copies the property value into the cell as it is, null
                    // included.
                    objRetorno.Cells[int_numerocolumna].Value = _mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo.GetType().GetProperty(mdl_Listado.Descripcion_Interna).GetValue(_mdl_INTERNO_CTA_DiarioCabecera_Listado_Modelo, null);
                }

                int_numerocolumna++;
            }
            return objRetorno;
        }

        /// <summary>
        /// Builds a single expression from the filter dictionary and the column definitions and
        /// applies it to the shared list. With no filters, the same list instance is returned
        /// unfiltered.
        /// </summary>
        private List<INTERNO_CTA_DiarioCabecera_Listado_Modelo> Filtrar_CABECERAS_Descuadre()
        {
            if (g_dct_ListadoFiltros_CABECERAS_DESCUADRE != null && g_dct_ListadoFiltros_CABECERAS_DESCUADRE.Count > 0)
            {
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_CTA_DiarioCabecera_Listado_Modelo>(g_dct_ListadoFiltros_CABECERAS_DESCUADRE, g_obj_ABS_Listado_CABECERAS_DESCUADRE)).ToList();
            }
            else
            {
                return g_lst_INTERNO_CTA_DiarioCabecera_Listado_Modelo;
            }
        }

    }
}
