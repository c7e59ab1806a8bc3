using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.ComponentModel;
using CalraVo._1_Datos;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        #region GRABAR LOS RECIBOS
        //***********************************************************************GRABARDATOS
        INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // The result starts as success and is replaced by what the header save returns, so a
            // failure from Grabar passes straight back to the caller.
            INTERNO_ValorDevuelto_Modelo _mdl = new INTERNO_ValorDevuelto_Modelo();
            _mdl.TodoCorrecto = true;
            try
            {
                // Everything written inside this scope commits together only if Complete is
                // reached. Any early return or exception leaves the scope without Complete, so the
                // header and its lines are rolled back as a unit.
                using (TransactionScope _obj_Transaccion = new TransactionScope(TransactionScopeOption.Required))
                {

                    // Stays -1 until the header save succeeds; it is then used to tie the capture
                    // lines to the header and to filter which old lines to delete.
                    long lng_idRemesaCabecera=-1;
                    COM_RemesasCabecera _tbl = new COM_RemesasCabecera();

                    {
                        // With no loaded model the id is -1; otherwise the loaded id is passed so
                        // Grabar works on the same record.
                        _tbl.id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.id ?? -1;
                        long codigo_aux = 1;
                        // A code of 0 or less, or no loaded model, means no code exists yet, so
                        // the next free number is generated; an existing code is never renumbered
                        // on a later save.
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null && g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo > 0)
                        {
                            codigo_aux = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo;
                        }
                        else
                        {
                            codigo_aux = GenerarCodigoSiguiente();
                        }
                        _tbl.codigo = codigo_aux;

                        // -1 stands for "no company on the model", and the company is then
                        // resolved from the form's general values for the COM_RemesasCabecera
                        // table.
                        if ((g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.idEmpresa ?? -1) != -1)
                        {
                            _tbl.idEmpresa = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idEmpresa;
                        }
                        else
                        {
                            _tbl.idEmpresa = Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "COM_RemesasCabecera");
                        }
                        _tbl.idDelegacion = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id;
                        _tbl.idTesoreria = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id;

                        // The selector reports -1 when nothing is chosen, and that is stored as
                        // null rather than as an id.
                        if (g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id != -1)
                        {
                            _tbl.idPredefinidoCabecera_Remesa = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_Id;
                        }
                        else
                        {
                            _tbl.idPredefinidoCabecera_Remesa = null;
                        }

                        if (g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id != -1)
                        {
                            _tbl.idPredefinidoCabecera_PagoManual = g_frm_P_RemesaCabecera.Selsaro_F3_SoloSeleccion_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_Id;
                        }
                        else
                        {
                            _tbl.idPredefinidoCabecera_PagoManual = null;
                        }

                        _tbl.observaciones = g_frm_P_RemesaCabecera.Selsaro_TextBox_Observaciones.Text.Trim();
                        // ParseExact needs exactly dd/MM/yyyy, so for example 05/03/2024 parses
                        // but 5/3/2024 throws a FormatException. That exception reaches the
                        // general catch below, is logged, and the save fails with the generic
                        // message.
                        _tbl.fecha = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        _tbl.fechaPago = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        _tbl.envio_Bloqueado = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Envio_Bloqueo.Checked;
                        _tbl.pago_Bloqueado = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Contabilidad_Pago_Bloqueo.Checked;

                        // An empty amount box stores 0. Otherwise Convert.ToDecimal uses the
                        // current culture, so the decimal separator shown on screen must match it
                        // or the conversion throws.
                        if (g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text.Trim().Length > 0)
                        {
                            _tbl.importe = Convert.ToDecimal(g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text.Trim());
                        }
                        else
                        {
                            _tbl.importe = 0;
                        }


                        #region Tabs

                        // The capture radio buttons decide which capture fields are kept: dates
                        // only for the date mode, while bag, negatives and generate-remittance
                        // come from the checkboxes in both automatic modes.
                        if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Fechas.Checked)
                        {
                            _tbl.tipoCaptura = (int)TipoCaptura.Fechas;
                            // Trimming spaces and slashes turns an empty masked value like "  /  /
                            // " into "", which stores null instead of making ParseExact throw; any
                            // other text must still parse as dd/MM/yyyy.
                            _tbl.tipoCaptura_Fecha_Inicio = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ? DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;
                            _tbl.tipoCaptura_Fecha_Final = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ? DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;
                            _tbl.tipoCaptura_Bolsa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked;
                            _tbl.tipoCaptura_Negativos = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked;
                            _tbl.tipoCaptura_GeneraRemesa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked;
                        }
                        else if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Checked)
                        {
                            _tbl.tipoCaptura = (int)TipoCaptura.Documentos;
                            _tbl.tipoCaptura_Fecha_Inicio = null;
                            _tbl.tipoCaptura_Fecha_Final = null;
                            _tbl.tipoCaptura_Bolsa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked;
                            _tbl.tipoCaptura_Negativos = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked;
                            _tbl.tipoCaptura_GeneraRemesa = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked;
                        }
                        else
                        {
                            // With no capture mode chosen the flags are reset to fixed defaults,
                            // and tipoCaptura_GeneraRemesa is set to true here, not false.
                            _tbl.tipoCaptura = (int)TipoCaptura.SinSeleccion;
                            _tbl.tipoCaptura_Fecha_Inicio = null;
                            _tbl.tipoCaptura_Fecha_Final = null;
                            _tbl.tipoCaptura_Bolsa = false;
                            _tbl.tipoCaptura_Negativos = false;
                            _tbl.tipoCaptura_GeneraRemesa = true;
                        }

                        // Each payment type fills only its own fields and clears the fields of the
                        // other type, so switching type on an existing remittance does not leave
                        // stale values behind.
                        if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_OrdenBancaria.Checked)
                        {
                            _tbl.tipoPago = (int)TipoPagoRemesa.Transferencia;
                            // Chooses whether line due dates come from the remittance header or
                            // from the supplier.
                            if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Checked)
                            {
                                _tbl.norma_TipoFecha = (int)TipoNorma.Remesa;
                            }
                            else
                            {
                                _tbl.norma_TipoFecha = (int)TipoNorma.Proveedor;
                            }

                            // The file send date is parsed without an empty check, so for bank
                            // orders it must hold a full dd/MM/yyyy date; ValidarDatosSEPA rejects
                            // an empty one before the SEPA save.
                            _tbl.fechaEnvioFichero = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            _tbl.numeroTalonPagare = "";
                            _tbl.fechaEmision = null;
                        }
                        else if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked)
                        {
                            _tbl.tipoPago =(int)TipoPagoRemesa.Cheque;
                            _tbl.norma_TipoFecha = null;
                            _tbl.fechaEnvioFichero = null;
                            _tbl.numeroTalonPagare = g_frm_P_RemesaCabecera.Selsaro_TextBox_Talon_NumeroTalonPagare.Text;
                            // The cheque number is stored as typed, untrimmed, while an empty
                            // issue date becomes null.
                            _tbl.fechaEmision = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" ? DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) : (DateTime?)null;
                        }
                        else
                        {
                            // No payment type selected leaves tipoPago null and every
                            // payment-specific field empty.
                            _tbl.tipoPago = null;
                            _tbl.norma_TipoFecha = null;
                            _tbl.fechaEnvioFichero = null;
                            _tbl.numeroTalonPagare = "";
                            _tbl.fechaEmision = null;
                        }
                        #endregion

                        // This flag is read again after the lines are saved: when it is false, the
                        // previously loaded accumulated records are deleted.
                        _tbl.resumen_Acumular = g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Checked;

                        // The status comes from the controller's g_str_Estado field, not from any
                        // control on the form.
                        _tbl.estado = g_str_Estado;
                    }

                    // Replaces the initial result, so from here on _mdl carries the header's Id on
                    // success or the data layer's error.
                    _mdl = g_obj_COM_RemesasCabecera_Datos.Grabar(_tbl);



                    // When the header save fails, Complete is never called and the method falls
                    // through returning that failed result.
                    if (_mdl.TodoCorrecto)
                    {
                        lng_idRemesaCabecera = _mdl.Id;

                        List<COM_RemesasCabecera_TipoCapturaDocumento> tbl_TipoCapturaDocumento =
                                                    new List<COM_RemesasCabecera_TipoCapturaDocumento>();

                        // Only document capture produces lines. In every other mode the list stays
                        // empty, so the deletion step below removes all of this header's
                        // previously loaded lines.
                        if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Checked)
                        {
                            tbl_TipoCapturaDocumento = Obtener_RemesaCabecera_Panel(lng_idRemesaCabecera);
                        }

                        //borrar los datos de la tabla que se hayan eliminado
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.COM_RemesasCabecera_TipoCapturaDocumento != null &&
                            g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.COM_RemesasCabecera_TipoCapturaDocumento.Count() > 0)
                        {
                            // The ids of the lines now on screen; a loaded line whose id is not
                            // among them is treated as removed by the user.
                            var arr_Lineasids = tbl_TipoCapturaDocumento.Select(x => x.id).ToArray();
                            var mdl_LineasIdsBorrar = g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.COM_RemesasCabecera_TipoCapturaDocumento.Where(m => !arr_Lineasids.Contains(m.id) && m.idRemesaCabecera.Equals(lng_idRemesaCabecera));
                            if (mdl_LineasIdsBorrar != null &&
                                mdl_LineasIdsBorrar.Count() > 0)
                            {
                                INTERNO_ValorDevuelto_Modelo _mdlBorrar = null;
                                // ToList takes the deferred query's result once before any delete
                                // runs, so the query is not re-evaluated on each pass.
                                foreach (var mdl_LineasIdBorrar in mdl_LineasIdsBorrar.ToList())
                                {
                                    _mdlBorrar = g_obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Borrar(mdl_LineasIdBorrar.id);
                                    if (!_mdlBorrar.TodoCorrecto)
                                    {
                                        // Returning without Complete rolls back the header save
                                        // and any earlier deletions, and the failed result reaches
                                        // the caller.
                                        _obj_Transaccion.Dispose();
                                        return _mdlBorrar;
                                    }
                                }
                            }
                        }

                        //Grabar lineas
                        INTERNO_ValorDevuelto_Modelo _mdlLinea = null;

                        // Lines are saved one by one, and the first failure aborts the whole
                        // transaction the same way as a failed delete.
                        foreach (var _tbx in tbl_TipoCapturaDocumento)
                        {
                            //Controlar error
                            _mdlLinea = g_obj_COM_RemesasCabecera_TipoCapturaDocumento_Datos.Grabar(_tbx);
                            if (!_mdlLinea.TodoCorrecto)
                            {
                                _obj_Transaccion.Dispose();
                                return _mdlLinea;
                            }
                        }

                        //************BORRAR LOS REGISTROS ACUMULADOS QUE YA NO ESTAN DISPONIBLES
                        if (_tbl.resumen_Acumular==false && g_mdl_INTERNO_COM_RemesasCabecera_Modelo?.RemesaAcumulados?.Count > 0)
                        {
                            // Collects the ids of every accumulated record from the model loaded
                            // before this save; the delete call runs inside the same transaction
                            // scope.
                            List<long> lst_Ids = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaAcumulados.Select(_mdlAcumulado => _mdlAcumulado.id).ToList();
                            g_frm_P_RemesaCabecera.g_obj_Controladora.BorrarDatos_RemesaAcumulados_DoWork(lst_Ids);
                        }
                        // Only reached when the header, all deletions and all line saves
                        // succeeded; this marks the transaction to commit when the scope is
                        // disposed.
                        _obj_Transaccion.Complete();
                    }
                    _obj_Transaccion.Dispose();


                }
                // Runs after the scope has closed, so the record read back reflects the committed
                // data.
                if (_mdl.TodoCorrecto)
                {
                    //Rellenamos el modelo con los datos de pantalla que necesitemos macenar para actualizar pantalla
                    g_mdl_INTERNO_COM_RemesasCabecera_Modelo = g_obj_COM_RemesasCabecera_Datos.Obtener(_mdl.Id);
                    // The model is reloaded from the database by the saved Id, so the form's id,
                    // lines, accumulated records and code all show stored values, including a
                    // freshly generated code.
                    g_frm_P_RemesaCabecera.P_Base_id = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id;


                    // A missing collection on the reloaded model clears the controller's list
                    // rather than keeping the previous one.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaLineas != null)
                    {
                        g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaLineas;
                    }
                    else
                    {
                        g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo = null;
                    }

                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaAcumulados != null)
                    {
                        g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.RemesaAcumulados;
                    }
                    else
                    {
                        g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = null;
                    }

                    // Refreshes the capture-document data from the reloaded model, then the code
                    // box is filled and Delete is enabled because the record now exists.
                    Actualizar_TipoCapturaDocumentos_Datos();
                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Codigo.Text = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString();
                    g_frm_P_RemesaCabecera.Selsaro_Button_Borrar.Enabled = true;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is caught without a new log entry here, and the user gets the
                // generic save error.
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return _mdl;
            }
            catch (Exception ex)
            {
                // Any other failure, including a date or amount that will not parse, is logged
                // under this method's name and turned into the generic save error.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/GrabarDatos_Final");
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return _mdl;
            }

            return _mdl;

        }

        public long GenerarCodigoSiguiente()
        {
            // Asks for the next numeric value of the codigo column in COM_RemesasCabecera;
            // long.Parse throws if the returned text is not a whole number.
            return long.Parse(Selsaro_General.Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_RemesasCabecera", "codigo", "", -1, true, 21));
        }

        #region GRABARDATOS SEPA
        /// <summary>
        /// Starts the SEPA save in the background and blocks on a modal waiting dialog until the
        /// worker's Completed handler closes it.
        /// </summary>
        public void GrabarDatosSEPA()
        {
            try
            {
                // Assumed true at the start; the Completed handler and this method's catch set it
                // to false when the save does not finish well.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // The form stays disabled during the save so the user cannot edit the controls the
                // worker is reading.
                g_frm_P_RemesaCabecera.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatosSEPA_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatosSEPA_Completed);
                // The worker must be started before ShowDialog, because ShowDialog does not return
                // until the dialog is closed, which happens in the Completed handler.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // Handles a failure in starting the save itself: closes any dialog already
                // created, re-enables the form, logs and shows the generic error.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_RemesaCabecera.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It validates first, saves only when validation passes, and
        /// hands the resulting model to the Completed handler through e.Result.
        /// </summary>
        void TareaAsincrona_GrabarDatosSEPA_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl = new INTERNO_ValorDevuelto_Modelo();
            _mdl.TodoCorrecto = true;
            try
            {

                // A failed validation result is passed on unchanged, so its message and focus
                // target reach the Completed handler.
                INTERNO_ValorDevuelto_Modelo _mdlV = ValidarDatosSEPA();
                if (_mdlV.TodoCorrecto)
                {
                    _mdl = GrabarDatosSEPA_Final();
                }
                else
                {
                    _mdl = _mdlV;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // Each catch marks the current result as failed with the generic save message; the
                // early return still runs the finally block, which publishes it.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return;
            }
            catch (Control_Errores)
            {
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatosSEPA_DoWork");
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                return;
            }
            finally
            {

                // Setting e.Result in finally means the Completed handler always receives a result
                // object, whether the save succeeded, failed validation or threw.
                e.Result = _mdl;
            }


        }

        /// <summary>
        /// Runs when the worker finishes. Closing the waiting dialog ends the ShowDialog call in
        /// GrabarDatosSEPA, and the form is re-enabled before the result is inspected.
        /// </summary>
        void TareaAsincrona_GrabarDatosSEPA_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_RemesaCabecera.Enabled = true;
            try
            {
                // The worker always stores an INTERNO_ValorDevuelto_Modelo in e.Result, which is
                // why it is cast directly.
                INTERNO_ValorDevuelto_Modelo _mdl = ((INTERNO_ValorDevuelto_Modelo)e.Result);
                if (!_mdl.TodoCorrecto)
                {
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    // A failure with an empty message is only recorded in the flag and shows
                    // nothing to the user.
                    if (_mdl.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl.Mensaje);
                        // Objeto is the control that failed validation; focus moves there so the
                        // user can correct it.
                        if (_mdl.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaCabecera, _mdl.Objeto);
                        }
                    }
                }
                else
                {
                    #region Comprobar si hay Formulario origen y Actualizar Registro
                    // The screen that opened this form is told which record changed and how,
                    // preferring a parent screen over an F3 selector when both exist.
                    if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl.Id, _mdl.TipoAccion);
                    }
                    else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                    {
                        g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl.Id, _mdl.TipoAccion);
                    }
                    #endregion

                    // Clearing the modified flag marks the form as matching stored data; the grids
                    // are then refilled and the capture and accumulated tabs locked or unlocked
                    // for the saved state.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                    Rellenar_DataGrid_RemesaLinea();
                    Rellenar_DataGrid_RemesaAcumulados();

                    Bloquear_Desbloquear_Tab_Automativo();
                    Bloquear_Desbloquear_Tab_Acumulado();

                }
            }
            catch (Exception ex)
            {
                // Errors while refreshing the screen are logged only; nothing is shown to the
                // user.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GrabarDatosSEPA_Completed");
            }
        }

        /// <summary>
        /// Checks the SEPA-relevant dates and stops at the first problem. The result carries the
        /// message and the offending control for focus.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatosSEPA()
        {
            INTERNO_ValorDevuelto_Modelo _mdl = new INTERNO_ValorDevuelto_Modelo();
            _mdl.TodoCorrecto = true;

            try
            {
                #region Fecha
                // Each block runs only while no earlier check has failed, so only the first error
                // is reported.
                if (_mdl.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed first so an empty masked field reaches the
                    // check as "". Only code 2, reported as a wrong date, fails here, so an empty
                    // issue date is accepted whatever the payment type.
                    int codErrorFecha = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (codErrorFecha == 2)
                    {
                        _mdl.TodoCorrecto = false;
                        _mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Descripcion);
                        _mdl.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision;
                    }
                }
                if (_mdl.TodoCorrecto)
                {
                    if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_OrdenBancaria.Checked)
                    {
                        int codErrorFechaEnvio = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                        // For bank orders the send date is required: code 1 is reported with the
                        // empty-field message and code 2 with the wrong-date message. This matches
                        // the unconditional ParseExact of that date in GrabarDatos_Final.
                        if (codErrorFechaEnvio == 1)
                        {
                            _mdl.TodoCorrecto = false;
                            _mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Descripcion);
                            _mdl.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero;
                        }
                        else if (codErrorFechaEnvio == 2)
                        {
                            _mdl.TodoCorrecto = false;
                            _mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Descripcion);
                            _mdl.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_OrdenBancaria_FechaEnvioFichero;
                        }
                    }
                    else if (g_frm_P_RemesaCabecera.Selsaro_RadioButton_TipoPago_Cheque.Checked)
                    {
                        // For cheques the issue date is checked again with the same rule, so it
                        // may be empty but must be a valid date when given.
                        int codErrorFecha = Selsaro_Aplicacion.General.Funciones.Fecha_Validacion(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                        if (codErrorFecha == 2)
                        {
                            _mdl.TodoCorrecto = false;
                            _mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision.Selsaro_FechaSeleccion_Descripcion);
                            _mdl.Objeto = g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Talon_FechaEmision;
                        }
                    }
                }
                #endregion
            }
            catch (Control_Errores)
            {
                // Validation failures from exceptions use the generic validation message rather
                // than the save message, and set no Objeto, so no focus change follows.
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
                return _mdl;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/ValidarDatosSEPA");
                _mdl.TodoCorrecto = false;
                _mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
                return _mdl;
            }
            return _mdl;
        }
        #endregion
        #endregion
    }

}
