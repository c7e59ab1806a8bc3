/*
 * Links goods-receipt notes to the purchase invoice shown on the form, keeps the invoice totals
 * and the receipts-versus-invoice check up to date, and shows whether the document is open, closed
 * or dumped. Adding a receipt runs on a BackgroundWorker behind a modal waiting dialog: the worker
 * saves the link and appends to shared lists and counters, and the UI-thread handlers add the grid
 * row and recompute the receipts total. Removing receipts runs synchronously against the same
 * lists, counters and grid. Calcular_Totales writes the invoice total-without-retention label that
 * EntradasMercancias_CalcularTotal later parses, so the receipts check must run after it.
 * Mostrar_CerradoVolcado reloads the accounting dump headers through reflection and sets the
 * button images, tags and read-only mode from the stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;

using CalraVo.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;

using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {

        #region EntradasMercancias

        /// <summary>
        /// Adds one receipt by id. A duplicate is rejected before any worker or dialog is created.
        /// Otherwise the form is disabled and the worker is started, and ShowDialog blocks this
        /// method until the Completed handler closes the dialog.
        /// </summary>
        public void EntradasMercancias_Add(long _lng_idEntradaMercancia)
        {
            try
            {
                if (this.g_lst_idsEntradasMercancias != null)
                {
                    // Example: with linked ids {5, 8} and an incoming id of 8, the message is
                    // shown and nothing is written to the database.
                    if ((this.g_lst_idsEntradasMercancias.Count > 0) && (this.g_lst_idsEntradasMercancias.Exists(m => m == _lng_idEntradaMercancia)))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_VALIDACION_YASELECCIONADO("Albaran de entrada de mercancia"));
                        return;
                    }
                }

                // Re-enabled in the Completed handler, or in the catch below if setting up the
                // worker throws.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;

                // Created before the worker starts so that the Completed handler always finds it
                // and can close it.
                this.g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                this.g_TareaAsincrona_Grabar_EntradasMercancias = new System.ComponentModel.BackgroundWorker();
                this.g_TareaAsincrona_Grabar_EntradasMercancias.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Grabar_EntradasMercancias_DoWork);
                this.g_TareaAsincrona_Grabar_EntradasMercancias.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Grabar_EntradasMercancias_ProgressChanged);
                this.g_TareaAsincrona_Grabar_EntradasMercancias.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Grabar_EntradasMercancias_Completed);
                this.g_TareaAsincrona_Grabar_EntradasMercancias.WorkerReportsProgress = true;
                this.g_TareaAsincrona_Grabar_EntradasMercancias.WorkerSupportsCancellation = true;
                // The id travels as the worker's Argument; long and Int64 are the same type, so
                // the unboxing cast in DoWork matches.
                this.g_TareaAsincrona_Grabar_EntradasMercancias.RunWorkerAsync(_lng_idEntradaMercancia);


                // Modal, so control stays here while the worker runs and returns only after
                // Completed calls Close.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/EntradasMercancias_Add");
            }
        }

        private void TareaAsincrona_Grabar_EntradasMercancias_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo lmdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            lmdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                Int64 lint_idEntradaMercancia = (Int64)e.Argument;

                // Queries the receipt listing filtered by the form's company, the active fiscal
                // year, the configured columns and the single receipt id. The other filters are
                // passed as null.
                List<Object> llst_COM_EntradasMercanciaCabecera = (List<Object>)this.g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener_RegistroListado(this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                                                                                    this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                                                                                    this.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera,
                                                                                                                                    null,
                                                                                                                                    null,
                                                                                                                                    lint_idEntradaMercancia,
                                                                                                                                    null);

                if (llst_COM_EntradasMercanciaCabecera != null)
                {
                    // Only the first row of the result is used.
                    INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo lmdl_EntradaMercancia = (INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo)llst_COM_EntradasMercanciaCabecera.ToList().FirstOrDefault();

                    COM_FacturasCabecera_EntradasMercanciaCabecera lobj_COM_FacturasCabecera_EntradasMercanciaCabecera = new COM_FacturasCabecera_EntradasMercanciaCabecera();
                    lobj_COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera = this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                    lobj_COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera = lmdl_EntradaMercancia.id;
                    // The link row (invoice id, receipt id) is inserted before the in-memory lists
                    // change. If Insertar throws, the lists and counters stay untouched and the
                    // catch reports the save error.
                    this.g_obj_COM_FacturasCabecera_EntradasMercanciaCabecera_Datos.Insertar(lobj_COM_FacturasCabecera_EntradasMercanciaCabecera);

                    // Both shared lists are created lazily here, because they may still be null
                    // when no receipt has been linked yet.
                    if (this.g_lst_idsEntradasMercancias == null)
                    {
                        this.g_lst_idsEntradasMercancias = new List<Int64>();
                    }
                    this.g_lst_idsEntradasMercancias.Add(lmdl_EntradaMercancia.id);

                    if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo == null)
                    {
                        this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>();
                    }
                    this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Add(lmdl_EntradaMercancia);

                    // Both counters rise together. ProgressChanged uses them as the progress bar
                    // total and current value, so after three additions the bar shows 3 of 3.
                    this.g_int_TotalRegistros_EntradasMercancias += 1;
                    this.g_int_TotalRegistrosInsertados_EntradasMercancias += 1;

                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(2, (object)Transformar_Modelo_A_Row_EntradasMercancias(lmdl_EntradaMercancia, null));

                    System.Threading.Thread.Sleep(1);
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // A thread abort is logged and turned into the same generic save-error message as
                // the other failures.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Grabar_EntradasMercancias_DoWork");

                lmdl_ValorDevuelto.TodoCorrecto = false;
                lmdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Exceptions of type Control_Errores are not logged again here; only the generic
                // message is returned.
                lmdl_ValorDevuelto.TodoCorrecto = false;
                lmdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Grabar_EntradasMercancias_DoWork");

                lmdl_ValorDevuelto.TodoCorrecto = false;
                lmdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Runs on every path, so e.Result is never left unset.
                e.Result = lmdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the grid and progress bar
        /// are touched from the UI thread. The row built by
        /// Transformar_Modelo_A_Row_EntradasMercancias arrives in UserState. Nothing is updated
        /// once the form is disposed.
        /// </summary>
        private void TareaAsincrona_Grabar_EntradasMercancias_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                if (!this.g_frm_P_FacturaCabecera_Auxiliar.IsDisposed)
                {
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Add((DataGridViewRow)e.UserState);

                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_EntradasMercancias;
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_EntradasMercancias;
                }
            }
            catch (Exception)
            {
                //No se ponen mas Traza porque es un control visual.
            }
        }

        /// <summary>
        /// The dialog is closed first, which ends ShowDialog in EntradasMercancias_Add, and the
        /// form is re-enabled before the result is read, so the form becomes usable even if reading
        /// the result throws.
        /// </summary>
        private void TareaAsincrona_Grabar_EntradasMercancias_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }

            this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo lmdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!lmdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failed result with a blank message shows nothing.
                    if (lmdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(lmdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    // The link is already saved in the database, so the form is marked as having
                    // no pending changes after the totals check is refreshed.
                    EntradasMercancias_CalcularTotal();

                    this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Grabar_EntradasMercancias_Completed");
            }
        }

        /// <summary>
        /// Removes the given receipt ids from the database, then from both shared lists, then from
        /// the grid, and finally refreshes the counters, the progress bar and the totals check.
        /// Nothing happens at all while the id list is null, that is, before any receipt has been
        /// loaded or added.
        /// </summary>
        public void EntradasMercancias_Borrar(List<Int64> _lst_idEntradaMercancia)
        {
            try
            {
                if (this.g_lst_idsEntradasMercancias != null)
                {
                    // Deletes the links for this invoice id and every id passed in, in one call.
                    this.g_obj_COM_FacturasCabecera_EntradasMercanciaCabecera_Datos.Borrar(this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, _lst_idEntradaMercancia);

                    // RemoveAll with Contains drops every occurrence of each requested id; ids
                    // that are not present are ignored.
                    this.g_lst_idsEntradasMercancias.RemoveAll(m => _lst_idEntradaMercancia.Contains(m));

                    if (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null)
                    {
                        // Keeps the model list, which feeds the totals sum, consistent with the id
                        // list.
                        this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.RemoveAll(m => _lst_idEntradaMercancia.Contains(m.id));
                    }

                    // Grid rows are matched by parsing the text of their "id" cell as Int64.
                    // Example: a row whose cell holds "12" is selected when the requested ids
                    // contain 12.
                    List<DataGridViewRow> llst_DataGridViewRow = this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Cast<DataGridViewRow>().Where(r => _lst_idEntradaMercancia.Contains(Int64.Parse(r.Cells["id"].Value.ToString()))).ToList();
                    if ((llst_DataGridViewRow != null) && (llst_DataGridViewRow.Count > 0))
                    {
                        foreach (DataGridViewRow lDataGridViewRow in llst_DataGridViewRow)
                        {
                            this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Remove(lDataGridViewRow);
                        }
                        // The counters drop by the number of grid rows actually removed, not by
                        // the number of ids requested. Example: ids {4, 9} with only row 4 present
                        // in the grid decrease each counter by 1.
                        this.g_int_TotalRegistros_EntradasMercancias -= llst_DataGridViewRow.Count;
                        this.g_int_TotalRegistrosInsertados_EntradasMercancias -= llst_DataGridViewRow.Count;

                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Total = this.g_int_TotalRegistros_EntradasMercancias;
                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Actualizar = this.g_int_TotalRegistrosInsertados_EntradasMercancias;
                    }

                    EntradasMercancias_CalcularTotal();

                    // The deletion is already persisted, so no pending change remains.
                    this.g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/EntradasMercancias_Borrar");
            }
        }

        /// <summary>
        /// Sums the totals of the linked receipts, skipping null totals, and compares that sum with
        /// the invoice total without retention after rounding both to two decimals, setting the
        /// warning label accordingly. The finally block writes the receipts sum in every case,
        /// showing 0.00 when there are no receipts or when an error occurs before the sum is
        /// computed.
        /// </summary>
        private void EntradasMercancias_CalcularTotal()
        {
            Decimal ldecAlbaranesEntradaMercancia_TotalImporte_Valor = 0;

            Boolean lblnAlbaranesEntradaMercancia_TotalImporte_Valor = false;

            try
            {
                // The flag becomes true only for a non-empty list, so an empty or null list yields
                // the no-receipts message rather than a comparison against 0.
                if ((this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo != null) && (this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Count > 0))
                {
                    ldecAlbaranesEntradaMercancia_TotalImporte_Valor = this.g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Where(m => m.total != null).Sum(m => m.total.Value);
                    lblnAlbaranesEntradaMercancia_TotalImporte_Valor = true;
                }

                if (lblnAlbaranesEntradaMercancia_TotalImporte_Valor)
                {
                    Decimal ldecFactura_TotalSinRetencion_Valor = 0;

                    // A blank label counts as 0. Otherwise the text written by Calcular_Totales
                    // with "{0:0.00}" is parsed back; both the format and Decimal.Parse use the
                    // current culture.
                    if (this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text.Trim().Length > 0)
                    {
                        ldecFactura_TotalSinRetencion_Valor = Decimal.Parse(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text);
                    }

                    // Example: receipts of 120.50 and 80.00 sum to 200.50. Against an invoice
                    // total of 210.00 the mismatch text is shown; against 200.50 the label is
                    // cleared.
                    if (Funciones.RedondearDecimal(ldecAlbaranesEntradaMercancia_TotalImporte_Valor, 2) != Funciones.RedondearDecimal(ldecFactura_TotalSinRetencion_Valor, 2))
                    {
                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes.Text = Variables_Compras.G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOCOINCIDE;
                    }
                    else
                    {
                        this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes.Text = "";
                    }
                }
                else
                {
                    // The no-receipts text replaces any earlier mismatch message.
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes.Text = Variables_Compras.G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOHAY;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/EntradasMercancias_CalcularTotal");
            }
            finally
            {
                // Always formatted with two decimals.
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_AlbaranesEntradasMercancias_TotalImporte_Valor.Text = String.Format("{0:0.00}", ldecAlbaranesEntradaMercancia_TotalImporte_Valor);
            }
        }

        #endregion


        /// <summary>
        /// Adds up ten figures across the summary-line controls and writes them to the totals
        /// labels and the two discount text boxes. It then refreshes the portfolio grid and finally
        /// re-runs the receipts check. Each control is looked up by the fixed name prefix plus a
        /// number from g_Array_ListadoLineas_Resumen, searching nested controls, and numbers
        /// without a matching control are skipped.
        /// </summary>
        public void Calcular_Totales()
        {
            try
            {
                CTU_P_FacturaCabecera_Auxiliar_LineaResumen lCTU_P_FacturaCabecera_Auxiliar_LineaResumen = null;

                Decimal ldecTotal_Bruto = 0;
                Decimal ldecTotal_DescuentoProntoPago_Valor = 0;
                Decimal ldecTotal_DescuentoFinalFactura_Valor = 0;
                Decimal ldecTotal_BaseImponible = 0;
                Decimal ldecTotal_Impuesto_Valor = 0;
                Decimal ldecTotal_Recargo_Valor = 0;
                Decimal ldecTotal_Retencion_Base = 0;
                Decimal ldecTotal_Retencion_Valor = 0;
                Decimal ldecTotal_TotalSinRetencion = 0;
                Decimal ldecTotal_TotalFinal = 0;

                foreach (Int32 lint in this.g_Array_ListadoLineas_Resumen)
                {
                    // Controls.Find with true searches every descendant of the panel, not only its
                    // direct children; FirstOrDefault returns null when no control has that name.
                    lCTU_P_FacturaCabecera_Auxiliar_LineaResumen = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + lint.ToString(), true).FirstOrDefault();

                    if (lCTU_P_FacturaCabecera_Auxiliar_LineaResumen != null)
                    {
                        ldecTotal_Bruto += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Bruto;
                        ldecTotal_BaseImponible += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_BaseImponible;
                        ldecTotal_Impuesto_Valor += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Impuesto_Valor;
                        ldecTotal_Recargo_Valor += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Recargo_Valor;
                        ldecTotal_Retencion_Base += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Retencion_Base;
                        ldecTotal_Retencion_Valor += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_Retencion_Valor;
                        ldecTotal_TotalSinRetencion += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalSinRetencion;
                        ldecTotal_TotalFinal += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_TotalFinal;

                        ldecTotal_DescuentoProntoPago_Valor += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_DescuentoProntoPago_Valor;
                        ldecTotal_DescuentoFinalFactura_Valor += lCTU_P_FacturaCabecera_Auxiliar_LineaResumen.CTU_P_FacturaCabecera_Auxiliar_LineaResumen_DescuentoFinalFactura_Valor;
                    }
                }

                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_Bruto.Text = String.Format("{0:0.00}", ldecTotal_Bruto);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseImponible.Text = String.Format("{0:0.00}", ldecTotal_BaseImponible);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_ImpuestoValor.Text = String.Format("{0:0.00}", ldecTotal_Impuesto_Valor);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RecargoValor.Text = String.Format("{0:0.00}", ldecTotal_Recargo_Valor);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseRetencion.Text = String.Format("{0:0.00}", ldecTotal_Retencion_Base);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RetencionValor.Text = String.Format("{0:0.00}", ldecTotal_Retencion_Valor);
                // The same final total is written to two different labels.
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text = String.Format("{0:0.00}", ldecTotal_TotalFinal);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal.Text = String.Format("{0:0.00}", ldecTotal_TotalFinal);
                // This label is the value that EntradasMercancias_CalcularTotal parses, so it has
                // to be written before that call below.
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text = String.Format("{0:0.00}", ldecTotal_TotalSinRetencion);



                // The discount totals go into editable text boxes rather than labels, using the
                // same two-decimal format.
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = String.Format("{0:0.00}", ldecTotal_DescuentoProntoPago_Valor);
                this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = String.Format("{0:0.00}", ldecTotal_DescuentoFinalFactura_Valor);



                // Refreshes the portfolio grid unfiltered, passing the invoice id, or -1 as a long
                // when there is no invoice model.
                this.g_frm_P_FacturaCabecera_Auxiliar.CTU_Cartera_Compras_FacturaCabecera_Auxiliar.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.NoFiltrar, (this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null) ? (Object)this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : (Object)(-1L), true);


                // Runs last so that it compares against the total-without-retention label written
                // above.
                EntradasMercancias_CalcularTotal();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Calcular_Totales");
            }
        }

        /// <summary>
        /// Resets the state to open and empties the cached dump headers before reloading them. When
        /// there is no invoice model, the state stays open and the buttons and read-only mode are
        /// left as they are.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            this.g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            if (this.g_lst_CTA_VolcadoCabecera != null)
            {
                this.g_lst_CTA_VolcadoCabecera.Clear();
            }

            if (this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
            {
                List<Int64> llst_PredefinidoFichero = new List<Int64>();
                // A negative invoice total selects the credit-note predefined file; zero or a
                // positive total selects the purchase-invoice one.
                if (this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total < 0)
                {
                    llst_PredefinidoFichero.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                }
                else
                {
                    llst_PredefinidoFichero.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                }

                // The accounting library is loaded from a path built from the configured start
                // folder and library name. Its data class is located by namespace-qualified name
                // and created through its parameterless constructor.
                var lasm_Contabilidad = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                var lType_DatosContabilidad = lasm_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                var lobj_DatosContabilidad = Activator.CreateInstance(lType_DatosContabilidad);

                // The lookup is restricted to non-public instance methods. The method is invoked
                // with the invoice id as Int64 and the predefined-file list, and its result is
                // cast to a list of dump headers.
                var lmth_CTAVolcadoCabecera_ObtenerModeloListado_PorDocumentoPredefinidoFichero = lobj_DatosContabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO,
                                                                                                                                          System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                this.g_lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)lmth_CTAVolcadoCabecera_ObtenerModeloListado_PorDocumentoPredefinidoFichero.Invoke(lobj_DatosContabilidad, new object[] { (Int64)this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, llst_PredefinidoFichero });
            }

            if (this.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
            {
                // The state stored in the database replaces the default set at the top of the
                // method.
                this.g_str_Estado = this.g_obj_COM_FacturasCabecera_Datos.Obtener_Estado(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);

                // Closed: the dump button shows the dump image with tag "0", the close/open button
                // shows the delete image with tag "1", and the form becomes read-only.
                if (this.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_4_Volcar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Tag = "0";

                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_Eliminar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Tag = "1";

                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this.g_frm_P_FacturaCabecera_Auxiliar, true);
                }
                else if (this.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_Eliminar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Tag = "1";

                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_VolcarVisualizar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Tag = "1";

                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this.g_frm_P_FacturaCabecera_Auxiliar, true);
                }
                else
                {
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_Validar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_CerrarAbrir.Tag = "0";

                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.NoAutor_Png_24_4_Volcar;
                    Imagenes.Asignar_Imagen(this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado);
                    this.g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Button_Volcado.Tag = "0";

                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this.g_frm_P_FacturaCabecera_Auxiliar, false);
                }
            }
        }

        #region Control Cerrado/Abierto
        /// <summary>
        /// Shows the closing wait dialog modally while a local worker runs the closing handlers.
        /// The worker has no progress reporting or cancellation, and only the dialog field is
        /// shared with those handlers.
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                this.g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                System.ComponentModel.BackgroundWorker liTareaAsincrona = new System.ComponentModel.BackgroundWorker();
                liTareaAsincrona.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Cerrar_Documento_DoWork);
                liTareaAsincrona.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Cerrar_Documento_Completed);
                liTareaAsincrona.RunWorkerAsync();

                // Blocks until the Completed handler closes the dialog.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // When setup fails, the dialog is closed and cleared here so that no stale
                // instance remains in the field.
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }

                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Cerrar_Documento");
            }
        }
        #endregion
    }
}
