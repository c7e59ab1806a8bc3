/*
 * Works out and shows the tax and amount summary of the loaded goods-receipt header, and the
 * traceability totals of a single receipt line. Actualizar_ImportesImpuestos runs on the UI
 * thread: it empties the summary grid, reads the discounts, the reference date and the tax header
 * from the form, and starts a BackgroundWorker. The worker's DoWork maps the cached receipt lines
 * into calculation lines and calls Calcular_ImportesImpuestos. When that calculator asks for it,
 * DoWork also saves the result through Grabar_ImportesImpuestos_Resumen. Each result row goes back
 * to the UI thread through ProgressChanged, and the document total is written in
 * RunWorkerCompleted. The tax-header model, the per-tax list and the totals model are fields
 * shared by both threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_General;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region Funciones Privadas
        
        /// <summary>
        /// Rellena los campos del total
        /// </summary>
        /// <param name="_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo"></param>
        private void Rellenar_Resumen_Totales_Trazabilidad(INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo)
        {
            // Any failure here is only logged, and the labels can be left partly filled.
            try
            {
                // These defaults are what the labels show when no line is passed: empty packaging
                // texts and every quantity as zero.
                string str_TipoEmbalaje_Principal = "";
                decimal dec_Principal_Movimiento = 0;
                decimal dec_Principal_Trazado = 0;
                decimal dec_Principal_Diferencia = 0;

                string str_TipoEmbalaje_Relacional = "";
                decimal dec_Relacional_Movimiento = 0;
                decimal dec_Relacional_Trazado = 0;
                decimal dec_Relacional_Diferencia = 0;

                // With a null line the calculation is skipped, and the labels below are still
                // overwritten with the defaults.
                if (_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null)
                {
                    List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo =
                        null;

                    if (_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null &&
                        _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null)
                    {
                        // The auxiliary list is filtered again by the line's own id, so trace rows
                        // that belong to other lines never count towards this line's totals.
                        lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Where(m => m.idEntradaMercanciaLinea.Equals(_mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.id)).ToList();
                    }
                    
                    //I.- Principal
                    str_TipoEmbalaje_Principal = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EmbalajePrincipal;

                    //    1º Movimiento
                    dec_Principal_Movimiento = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.cantidad;
                    //    2º Trazado
                    if (lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                    {
                        // Trace quantities are summed in the main unit. For example, a line with
                        // cantidad 10 and trace rows of 4 and 3.5 gives Trazado 7.5 and Diferencia
                        // 2.5.
                        dec_Principal_Trazado = lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad);
                    }
                    //    3º Diferencia
                    dec_Principal_Diferencia = dec_Principal_Movimiento - dec_Principal_Trazado;

                    //II.- Relacional
                    if (g_frm_P_EntradaMercanciaCabecera.Panel_LineasTrazabilidad_ResumenTotales_Relacional.Visible)
                    {
                        // Only the relational packaging text depends on whether the relational
                        // panel is visible. The second-unit quantities below are computed either
                        // way.
                        str_TipoEmbalaje_Relacional = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.EmbalajeRelacional;
                    }

                    //    1º Movimiento
                    dec_Relacional_Movimiento = _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.segundaUnidad_cantidad.HasValue ? _mdl_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.segundaUnidad_cantidad.Value : 0;
                    //    2º Trazado
                    if (lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo != null && lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Count > 0)
                    {
                        // Trace rows without a second-unit quantity are skipped rather than
                        // counted as zero. For example, rows with 2, null and 1.5 give 3.5.
                        dec_Relacional_Trazado = lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo.Where(m => m.segundaUnidad_cantidad.HasValue).Sum(m => m.segundaUnidad_cantidad.Value);
                    }
                    //    3º Diferencia
                    dec_Relacional_Diferencia = dec_Relacional_Movimiento - dec_Relacional_Trazado;
                }

                //I.- Principal
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_TipoEmbalaje_Principal.Text = str_TipoEmbalaje_Principal;
                //    1º Movimiento
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Movimiento_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Principal_Movimiento, 3));
                //    2º Trazado
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Trazado_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Principal_Trazado, 3));
                //    3º Diferencia
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Diferencia_Principal.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Principal_Diferencia, 3));

                //II.- Relacional
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_TipoEmbalaje_Relacionado.Text = str_TipoEmbalaje_Relacional;
                //    1º Movimiento
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Movimiento_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Relacional_Movimiento, 3));
                //    2º Trazado
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Trazado_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Relacional_Trazado, 3));
                //    3º Diferencia
                g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_Trazabilidad_Total_ResumenTotales_Diferencia_Relacionado.Text = String.Format("{0:0.000}", Funciones.RedondearDecimal(dec_Relacional_Diferencia, 3));
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the user gets no message when the summary cannot be
                // filled.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Rellenar_Resumen_Totales_Trazabilidad");
            }
        }
        #endregion


        #region Funciones Públicas
        /// <summary>
        /// Función que devuelve los datos necesarios para el frm de INTERNO_trazabilidad_Producto
        /// </summary>
        /// <param name="_lng_IdEntradaMercanciaLinea"></param>
        /// <returns></returns>
        public object[] Obtener_Datos_ParaTrazabilidad(long _lng_IdEntradaMercanciaLinea)
        {
            // The result is a one-element array holding the receipt-line model read from the data
            // layer. That is the shape the traceability form expects.
            object[] obj_Devolver = new object[1];
            obj_Devolver[0] = null;
            
            try
            {
                // This reads from the data layer, not from the cached line list, so it reflects
                // what is stored for that id.
                INTERNO_COM_EntradasMercanciaLineas_Modelo mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo = this.g_obj_COM_EntradasMercanciaLineas_Datos.Obtener(_lng_IdEntradaMercanciaLinea);

                obj_Devolver[0] = mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo;
            }
            catch (Control_Errores ex)
            {
                // A Control_Errores exception gives a null array without logging. The general
                // catch below gives a null array and logs the error.
                obj_Devolver = null;
            }
            catch (Exception ex)
            {
                obj_Devolver = null;
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Obtener_Datos_ParaTrazabilidad");
            }
            // Callers must tell a null array (the read failed) apart from an array whose single
            // element is null.
            return obj_Devolver;
        }

        /// <summary>
        /// Recupera las lineas de trazabilidad de una Línea de Entrada de Mercancía en concreto
        /// </summary>
        /// <param name="_lng_IdEntradaMercanciaLinea"></param>
        /// <returns></returns>
        public List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> Obtener_EntradasMercanciasLineas_Trazabilidad_Listado_PorLinea(long _lng_IdEntradaMercanciaLinea)
        {
            // The result stays null when the line is not in the cache, or when its trace list is
            // null or empty. A non-empty trace list with no rows for this id gives an empty list
            // instead.
            List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = null;
            
            try
            {
                // The lookup only uses g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo
                // in memory, so trace rows not yet loaded into that cache are not found.
                INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(M => M.id.Equals(_lng_IdEntradaMercanciaLinea)).FirstOrDefault();
                if (mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null &&
                    mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0)
                {
                    // The filter by line id matches the one in
                    // Rellenar_Resumen_Totales_Trazabilidad, so both see the same trace rows.
                    lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Where(m => m.idEntradaMercanciaLinea.Equals(_lng_IdEntradaMercanciaLinea)).ToList();
                }
            }
            catch (Exception ex)
            {
                // On an exception the method logs it and returns null, the same value as the
                // not-found case.
                lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = null;
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Obtener_EntradasMercanciasLineas_Trazabilidad_Listado_PorLinea");
            }
            return lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo;
        }
        
        /// <summary>
        /// Actualiza la grid de totales e impuestos
        /// </summary>
        /// <param name="_bol_CargaInicial"></param>
        /// <param name="_bol_ActualizarLineas_CambioImpuestos"></param>
        public void Actualizar_ImportesImpuestos(bool _bol_CargaInicial, bool _bol_ActualizarLineas_CambioImpuestos)
        {
            // Nothing happens when no receipt header is loaded. A fresh calculation is started
            // only for a loaded document.
            try
            {
                //Condicionante, si hay una entrada de mercancía cargada
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                {
                    // Only one BackgroundWorker is created and it is then reused. Each call either
                    // builds it once with its three handlers, or first stops the run that is still
                    // going.
                    if (g_TareaAsincrona_ActualizarImportes != null)
                    {
                        // CancelAsync only sets CancellationPending. The DoWork shown never checks
                        // that flag, so the previous run still goes to its end.
                        g_TareaAsincrona_ActualizarImportes.CancelAsync();
                        // RunWorkerAsync throws InvalidOperationException while IsBusy is true, so
                        // the method waits for the previous run first. That run's completion and
                        // progress events are posted to this UI thread, so without DoEvents they
                        // would never be handled and this loop would not end.
                        while (g_TareaAsincrona_ActualizarImportes.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Handlers are attached only when the worker is created. Attaching them on
                        // every call would run each handler several times per event.
                        g_TareaAsincrona_ActualizarImportes = new BackgroundWorker();
                        g_TareaAsincrona_ActualizarImportes.DoWork += this.TareaAsincrona_ActualizarImportes_DoWork;
                        g_TareaAsincrona_ActualizarImportes.ProgressChanged += this.TareaAsincrona_ActualizarImportes_ProgressChanged;
                        g_TareaAsincrona_ActualizarImportes.RunWorkerCompleted += this.TareaAsincrona_ActualizarImportes_Completed;
                        // ReportProgress throws unless WorkerReportsProgress is true, and DoWork
                        // reports one row at a time through it.
                        g_TareaAsincrona_ActualizarImportes.WorkerReportsProgress = true;
                        g_TareaAsincrona_ActualizarImportes.WorkerSupportsCancellation = true;
                    }
                    
                    // The grid is cleared after the wait above, so rows from the previous run that
                    // were added while DoEvents ran are removed too.
                    this.g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Resumen.Rows.Clear();
                    // The totals and the per-tax list are reset here on the UI thread. DoWork
                    // fills them again on the worker thread.
                    g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES = null;
                    g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();

                    decimal dec_DescuentoProntoPago = 0;
                    if (this.g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        // An empty or blank text means a 0 discount. Any other text goes to
                        // decimal.Parse with the current culture, and text it cannot read throws
                        // and is logged by the outer catch.
                        dec_DescuentoProntoPago = decimal.Parse(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text);
                    }

                    decimal dec_DescuentoFinalFactura = 0;
                    if (this.g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        dec_DescuentoFinalFactura = decimal.Parse(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text);
                    }

                    //En caso de que no cambien las líneas de impuestos se cogera la fecha del documento
                    DateTime dti_Fecha = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                    //En caso de cambio se cogera la fecha del almacén
                    if (_bol_ActualizarLineas_CambioImpuestos)
                    {
                        // The warehouse date must be day/month/four-digit-year with two-digit day
                        // and month, parsed with the invariant culture. Any other format throws
                        // and no calculation starts.
                        dti_Fecha = DateTime.ParseExact(g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    
                    // The order of these seven arguments is a contract with DoWork, which reads
                    // them by index 0 to 6 and casts each one. Adding or reordering one here must
                    // be matched there.
                    List<object> lst_obj_Argumentos = new List<object>();
                    lst_obj_Argumentos.Add(dec_DescuentoProntoPago);
                    lst_obj_Argumentos.Add(dec_DescuentoFinalFactura);
                    lst_obj_Argumentos.Add(dti_Fecha);
                    // DoWork unboxes this value as long, so the selector's id must be a boxed
                    // long. Any other boxed type throws InvalidCastException inside DoWork.
                    lst_obj_Argumentos.Add(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
                    // The initial-load flag travels to DoWork, where it stops the save step.
                    // Opening a document then only shows its amounts.
                    lst_obj_Argumentos.Add(_bol_CargaInicial);
                    lst_obj_Argumentos.Add(_bol_ActualizarLineas_CambioImpuestos);
                    lst_obj_Argumentos.Add(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked);
					// From here on the work runs on a thread-pool thread. The grid rows and the
					// total label are filled later by the worker's events on the UI thread.
					this.g_TareaAsincrona_ActualizarImportes.RunWorkerAsync(lst_obj_Argumentos);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading the form or starting the worker are only logged, so the
                // summary grid can stay empty.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Actualizar_ImportesImpuestos");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It computes the per-tax amounts and the totals, saves them
        /// when the calculator asks for it, and sends each grid row to the UI thread through
        /// ReportProgress. Its e.Result is always an INTERNO_ValorDevuelto_Modelo whose Objeto
        /// holds the document total, or 0 when the calculation does not succeed.
        /// </summary>
        private void TareaAsincrona_ActualizarImportes_DoWork(object sender, DoWorkEventArgs e)
        {
            //Calculamos los impuestos
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.Objeto = (decimal)0.00;

            // This stays 0 unless the calculation succeeds, and the finally block copies it into
            // the result whatever happened.
            decimal dec_TotalDocumento = 0.00M;

            try
            {
                // These indices match the order in which Actualizar_ImportesImpuestos fills the
                // argument list.
                List<object> lst_obj_Argumentos = (List<object>)e.Argument;

                decimal dec_DescuentoProntoPago = (decimal)lst_obj_Argumentos[0];
                decimal dec_DescuentoFinalFactura = (decimal)lst_obj_Argumentos[1];
                DateTime dti_FechaReferencia = (DateTime)lst_obj_Argumentos[2];
                long lng_IdImpuestoCabecera = (long)lst_obj_Argumentos[3];
                bool bol_CargaInicial = (bool)lst_obj_Argumentos[4];
                bool bol_ActualizarLineas_CambioImpuestos = (bool)lst_obj_Argumentos[5];
                bool bol_RecargoEquivalencia = (bool)lst_obj_Argumentos[6];
                // Primero la cabecera que se usará popor defecto hata que se lea la linea en el calculo de impuestos
                if (bol_ActualizarLineas_CambioImpuestos)
                {
                    // When taxes have changed, the tax header is always read again, even if its id
                    // equals the cached one.
                    g_mdl_GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(lng_IdImpuestoCabecera);
                }
                else if (g_mdl_GEN_ImpuestosCabecera == null)
                {
                    // With no cached header yet, it is loaded the first time.
                    g_mdl_GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(lng_IdImpuestoCabecera);
                }
                else if (g_mdl_GEN_ImpuestosCabecera != null && !g_mdl_GEN_ImpuestosCabecera.id.Equals(lng_IdImpuestoCabecera))
                {
                    // A cached header is reused only while its id matches the one selected on the
                    // form. Otherwise it is reloaded.
                    g_mdl_GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(lng_IdImpuestoCabecera);
                }
                // Starting from an empty list means a null line cache gives the calculator no
                // lines instead of a null.
                List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> lst_INTERNO_VentasCompras_Calculo_Lineas_Modelo =
                    new List<INTERNO_VentasCompras_Calculo_Lineas_Modelo>();
                if (this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo != null)
                {
                    // Each receipt line becomes a calculation line with its article, its tax type
                    // and its amount, where a null amount counts as 0. These lines never use the
                    // wildcard article, so its id is fixed to -1.
                    lst_INTERNO_VentasCompras_Calculo_Lineas_Modelo =
                        this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Select(
                            obj_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo => new INTERNO_VentasCompras_Calculo_Lineas_Modelo
                                                                                      {
                                                                                          IdArticulo = obj_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.idArticulo,
                                                                                          IdArticuloComodin = -1,
                                                                                          EsArticuloComodin = false,
                                                                                          IdImpuestoTipo = obj_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.idImpuestoTipo,
                                                                                          Importe = obj_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.importe.HasValue ? obj_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.importe.Value : 0
                                                                                      }).ToList();
                }

                // The two null arguments and the line list are passed straight to the shared
                // purchase/sales tax calculator. The outcome comes back as a result model, not as
                // an exception.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos =
                    g_obj_VentasCompras_Impuestos_Calculos.Calcular_ImportesImpuestos(g_mdl_GEN_ImpuestosCabecera,
                        g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo, dec_DescuentoProntoPago, dec_DescuentoFinalFactura,
                        null, lst_INTERNO_VentasCompras_Calculo_Lineas_Modelo, null, bol_RecargoEquivalencia);
                
                //Proceso de Actualizacion de Impuestos Correcto
                if (mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos.TodoCorrecto)
                {
                    // On success, Objeto holds the per-tax list and Objeto_Auxiliar_1 holds the
                    // totals row. Both are stored in the shared fields that
                    // Grabar_ImportesImpuestos_Resumen reads.
                    g_lst_INTERNO_ImportesImpuestos_Modelo = (List<INTERNO_ImportesImpuestos_Modelo>)mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos.Objeto;
                    g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES = (INTERNO_ImportesImpuestos_Modelo)mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos.Objeto_Auxiliar_1;
                    // Objeto_Auxiliar_2 is unboxed as bool and tells whether the result must be
                    // saved. Saving is skipped on the initial load, so opening a document does not
                    // write to the database.
                    if ((bool)mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos.Objeto_Auxiliar_2 && !bol_CargaInicial)
                    {
                        // A failed save replaces the result with the error. Rows are still sent
                        // below, but the completion handler then shows the message instead of the
                        // total.
                        mdl_ValorDevuelto = Grabar_ImportesImpuestos_Resumen(this.g_mdl_GEN_ImpuestosCabecera, dti_FechaReferencia, dec_DescuentoProntoPago, dec_DescuentoFinalFactura, bol_RecargoEquivalencia);
                    }

                    // Every row is built on this thread and passed to the UI thread through
                    // ReportProgress. DataGridView.Rows may only be changed on the UI thread.
                    foreach (INTERNO_ImportesImpuestos_Modelo mdl_INTERNO_ImportesImpuestos_Modelo in g_lst_INTERNO_ImportesImpuestos_Modelo)
                    {
                        // Tax lines with a gross amount of exactly zero are not shown.
                        if (mdl_INTERNO_ImportesImpuestos_Modelo.Bruto != decimal.Zero)
                        {
                            ((BackgroundWorker)sender).ReportProgress(1, this.Transformar_INTERNO_ImportesImpuestos_Modelo_A_Row(mdl_INTERNO_ImportesImpuestos_Modelo, null));
                        }

                        // The 1 ms pause gives the posted progress messages time to be handled as
                        // the rows arrive.
                        Thread.Sleep(1);
                    }
                    //Insertamos la fila de totales (si es que hay datos)
                    ((BackgroundWorker)sender).ReportProgress(1, this.Transformar_INTERNO_ImportesImpuestos_Modelo_A_Row(g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES, null));
                    
                    // The document total shown at the end comes from the totals row.
                    dec_TotalDocumento = this.g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Total;
                }
                else//Proceso de Actualizacion de Impuestos Incorrecto
                {
                    // When the calculation fails, its own result, message included, becomes the
                    // worker's result, and the document total stays 0.
                    mdl_ValorDevuelto = mdl_INTERNO_ValorDevuelto_Calculo_ImportesImpuestos;
                }
            }
            catch (ThreadAbortException TAE)
            {
                // Every failure gives the same generic error message. Only the thread-abort and
                // general-exception cases are logged.
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", TAE, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_ActualizarImportes_DoWork");
            }
            catch (Control_Errores Er)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_ActualizarImportes_DoWork");
            }
            finally
            {
                // The finally block makes sure e.Result is always set. Whatever a
                // Grabar_ImportesImpuestos_Resumen result held in Objeto is replaced by the
                // document total.
                mdl_ValorDevuelto.Objeto = dec_TotalDocumento;

                e.Result = mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call and appends the prepared row to the
        /// summary grid. Rows therefore keep the order in which DoWork sent them, with the totals
        /// row last.
        /// </summary>
        private void TareaAsincrona_ActualizarImportes_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // UserState must be a DataGridViewRow built for this grid by
                // Transformar_INTERNO_ImportesImpuestos_Modelo_A_Row.
                this.g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Resumen.Rows.Add((DataGridViewRow)e.UserState);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. It shows either the error message or the
        /// document total.
        /// </summary>
        private void TareaAsincrona_ActualizarImportes_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The DoWork shown never sets e.Cancel, so runs of this worker reach the body below,
            // including runs that CancelAsync was called on.
            if (!e.Cancelled)
            {
                try
                {
                    //Mostramos la respuesta
                    INTERNO_ValorDevuelto_Modelo mdl_Respuesta = (INTERNO_ValorDevuelto_Modelo)e.Result;

                    // A failed result with an empty message shows nothing to the user.
                    if (!mdl_Respuesta.TodoCorrecto)
                    {
                        // A null Mensaje would throw here. That exception is caught and logged
                        // below.
                        if (mdl_Respuesta.Mensaje.Trim().Length > 0)
                        {
                            Mensajes.MostrarMensaje(mdl_Respuesta.Mensaje);
                        }
                    }
                    else
                    {
                        // Objeto holds the boxed decimal total set in DoWork's finally block. It
                        // is shown with decimal.ToString in the current culture, without fixed
                        // decimals.
                        this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Label_SinColor_TotalImporte_Valor.Text = ((decimal)mdl_Respuesta.Objeto).ToString();
                    }
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_ActualizarImportes_Completed");
                }
            }
        }

        /// <summary>
        /// Metodo que pasa un INTERNO_ImportesImpuestos_Modelo a una en grid
        /// </summary>
        /// <param name="_mdl_INTERNO_ImportesImpuestos_Modelo"></param>
        /// <param name="_obj_DataGridViewRow"></param>
        public DataGridViewRow Transformar_INTERNO_ImportesImpuestos_Modelo_A_Row(INTERNO_ImportesImpuestos_Modelo _mdl_INTERNO_ImportesImpuestos_Modelo, DataGridViewRow _obj_DataGridViewRow)
        {
            // Passing an existing row fills it in place. Passing null builds a new row with this
            // grid's template and cells.
            DataGridViewRow obj_DataGridViewRow = _obj_DataGridViewRow;
            if (obj_DataGridViewRow == null)
            {
                // The row template is cloned and CreateCells is called so that the new row has one
                // cell per column of the summary grid before values are written by index.
                obj_DataGridViewRow = (DataGridViewRow)this.g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Resumen.RowTemplate.Clone();
                obj_DataGridViewRow.CreateCells(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_DataGridView_Resumen);
            }
            // Cells are filled by position, so the column definition list must be in the same
            // order as the grid's columns.
            int i = 0;
            // For each column definition, Descripcion_Interna names a property of the tax model,
            // and that property is read through reflection. A name with no matching property makes
            // GetProperty return null and the call throws.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo in g_lst_INTERNO_ABS_Listado_ColumnasDatos_ModeloEntradasMercanciasCabeceraResumen_Columnas)
            {
                //Si es de tipo time
                if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.TIME))
                {
                    // For time columns a null value leaves the cell as it was. On a reused row
                    // this keeps the previous value.
                    DateTime? nll_Valor = (DateTime?)_mdl_INTERNO_ImportesImpuestos_Modelo
                         .GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                         .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    if (nll_Valor.HasValue)
                    {
                        obj_DataGridViewRow.Cells[i].Value = nll_Valor.Value;
                    }
                }//Si es de tipo boolean
                else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN))
                {
                    bool? nll_Valor = (bool?)_mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    // Booleans are shown as X when true and as an empty text when false or null.
                    obj_DataGridViewRow.Cells[i].Value = (nll_Valor.HasValue && nll_Valor.Value) ? "X" : "";
                }//Si es de tipo decimal
                else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    // For the decimal, long and int cases, a null value leaves the cell untouched,
                    // like the time case. The casts need the property to be exactly that nullable
                    // or plain type.
                    decimal? nll_Valor = (decimal?)_mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    if (nll_Valor.HasValue)
                    {
                        obj_DataGridViewRow.Cells[i].Value = nll_Valor;
                    }
                }//Si es de tipo long
                else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_LARGO))
                {
                    long? nll_Valor = (long?)_mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    if (nll_Valor.HasValue)
                    {
                        obj_DataGridViewRow.Cells[i].Value = nll_Valor;
                    }
                }//Si es de tipo int
                else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.NUMERICO_ENTERO))
                {
                    int? nll_Valor = (int?)_mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    if (nll_Valor.HasValue)
                    {
                        obj_DataGridViewRow.Cells[i].Value = nll_Valor;
                    }
                }//Si es de tipo id
                else if (obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ID))
                {
                    // For id columns the property is read as a string and shown as a long. For
                    // example, the text 42 goes in the cell as the number 42, so it sorts
                    // numerically.
                    string str_Valor = (string)_mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                    long? nll_Valor = long.Parse(str_Valor);

                    if (nll_Valor.HasValue)
                    {
                        obj_DataGridViewRow.Cells[i].Value = nll_Valor;
                    }
                }//En otro caso
                else
                {
                    // Any other data type copies the property value to the cell as it is, null
                    // included.
                    obj_DataGridViewRow.Cells[i].Value = _mdl_INTERNO_ImportesImpuestos_Modelo.GetType().GetProperty(obj_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna)
                        .GetValue(_mdl_INTERNO_ImportesImpuestos_Modelo, null);
                }
                // The cell index moves on even when a cell is left untouched, so columns never
                // shift.
                i++;
            }
            return obj_DataGridViewRow;
        }
        #endregion

        #region Grabar_ImportesImpuestos_Resumen
        /// <summary>
        /// Graba el resumen de impuestos calculado (COM_EntradasMercanciaCabecera_Resumen) y los totales de la cabecera.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Grabar_ImportesImpuestos_Resumen(GEN_ImpuestosCabecera _mdl_GEN_ImpuestosCabecera, DateTime _dti_FechaReferencia, decimal _dec_DescuentoProntoPago, decimal _dec_DescuentoFinalFactura, bool _bol_RecargoEquivalencia)
        {
            // The result starts as success and is replaced by the result of each data call in
            // turn. A step runs only when the previous one succeeded.
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // The save is tied to the header loaded in the controller, whose fields this
                // worker-thread call reads.
                long lng_IdEntradaMercanciaCabecera = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;

                // The per-tax summary saved here is the list that DoWork stored just before it
                // called this method.
                mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaCabecera_Resumen_Datos.Insertar(g_lst_INTERNO_ImportesImpuestos_Modelo, lng_IdEntradaMercanciaCabecera);

                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The header totals come from the totals row computed in the same run, so they
                    // match the summary just saved.
                    mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Totales(lng_IdEntradaMercanciaCabecera,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Bruto,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoProntoPago_Calculado,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.DescuentoFacturaFinal_Calculado,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.BaseImponible,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Impuesto_Calculado,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Recargo_Calculado,
                        g_mdl_INTERNO_ImportesImpuestos_Modelo_TOTALES.Total);
                }

                // Los descuentos, la cabecera de impuestos y el recargo con los que se han calculado los totales se graban con ellos (si no, al reabrir no cuadran),
                // y la entrada cargada guarda la cabecera de impuestos como la grabada (Cambio_ImpuestoCabecera la compara con la elegida).
                if (mdl_ValorDevuelto.TodoCorrecto)
                {
                    mdl_ValorDevuelto = g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_VariosCampos(lng_IdEntradaMercanciaCabecera, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor, _mdl_GEN_ImpuestosCabecera.id,
                        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idMoneda, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha, _dec_DescuentoProntoPago, _dec_DescuentoFinalFactura, _bol_RecargoEquivalencia);
                    // The loaded model is brought into line with what was saved. Later comparisons
                    // against the chosen tax header and discounts then see no pending change.
                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago = _dec_DescuentoProntoPago;
                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura = _dec_DescuentoFinalFactura;
                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idImpuestoCabecera = _mdl_GEN_ImpuestosCabecera.id;
                    g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera = _mdl_GEN_ImpuestosCabecera;
                }
            }
            catch (Control_Errores)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Grabar_ImportesImpuestos_Resumen");
            }

            // Errors come back inside the result, never as exceptions. DoWork relies on this to
            // put the message in its own result.
            return mdl_ValorDevuelto;
        }
        //Fin: Grabar_ImportesImpuestos_Resumen
        #endregion
    }
}
