using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {
        #region COPIAR - PROCESOS

        public INTERNO_ValorDevuelto_Modelo Procesos_Copiar_ValidarDatos()
        {
            // NOTAS: 1 -> No se valida la Empresa, la delegación, el departamento, las Series, ni los Conceptos porque no es parte del proceso de copiar

            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

            try
            {
                if (_mdl_INTERNO_ValorDevuelto.TodoCorrecto == true)
                {
                    // Spaces and slashes are trimmed from both ends, so an untouched masked field
                    // such as "  /  /    " reaches the validator as an empty string rather than as
                    // separators. Any result other than 1 or 2 passes this step.
                    Int32 _int_Fecha_Result = Funciones.Fecha_Validacion(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }));

                    if (_int_Fecha_Result == 1)
                    {
                        // NO TIENE INFORMACION
                        _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        _mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha;
                    }
                    else if (_int_Fecha_Result == 2)
                    {
                        // FORMATO INCORRECTO
                        _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        _mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha;
                    }
                }

                if (_mdl_INTERNO_ValorDevuelto.TodoCorrecto == true)
                {
                    // A null or an empty SelectedRows collection fails the same way; no control is
                    // put in Objeto here, so the caller has nothing to focus.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.SelectedRows == null || g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.SelectedRows.Count == 0)
                    {
                        _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }

                // VALIDAR EMPLEADOS 
                if (_mdl_INTERNO_ValorDevuelto.TodoCorrecto == true)
                {
                    // The employee is optional: a fully blank code and description passes, but any
                    // typed text whose lookup did not resolve to an id (still -1) fails, and focus
                    // goes to the code textbox.
                    if ((g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 ||
                            g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) &&
                            g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                        _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                        _mdl_INTERNO_ValorDevuelto.Objeto = g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is caught without logging; only other exceptions are written to
                // the log below, and both cases return the same generic validation message.
                _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_ValidarDatos");
                _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return _mdl_INTERNO_ValorDevuelto;
        }
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_GrabarDatos(BrireRio.COM_SolicitudesOfertaCabecera _mdl_COM_SolicitudesOfertaCabecera)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    _mdl_INTERNO_ValorDevuelto = g_obj_COM_SolicitudesOfertaCabecera_Datos.Insertar(_mdl_COM_SolicitudesOfertaCabecera);

                    if (_mdl_INTERNO_ValorDevuelto.TodoCorrecto == true)
                    {
                        scope.Complete();
                        scope.Dispose();
                    }
                }
                catch (Control_Errores)
                {
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    scope.Dispose();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_GrabarDatos");
                }
            }

            return _mdl_INTERNO_ValorDevuelto;
        }
        /// <summary>
        /// Asks the data layer for the next numeroDocumento of COM_SolicitudesOfertaCabecera,
        /// scoped by the screen's company, the given delegation and a fecha range bounded by the
        /// active period's start and end dates. On success, the new code string is returned in
        /// Objeto.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Buscar_CodigoSiguiente(Int64 _lng_idDelegacion, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

            try
            {
                String _str_NewCodigo = Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_SolicitudesOfertaCabecera", 
                    "numeroDocumento", 
                    "idEmpresa", g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_ValoresGenerales.lng_idEmpresa,
                    "idDelegacion", _lng_idDelegacion, true, 16,
                    "fecha", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);

                // The string "-1" is how the data layer signals that no further number is
                // available; it is reported as the limit-reached message for "Nº Documento".
                if (!_str_NewCodigo.Equals("-1"))
                {
                    _mdl_INTERNO_ValorDevuelto.Objeto = _str_NewCodigo;
                }
                else
                {
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("Nº Documento");
                }
            }
            catch (Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Buscar_CodigoSiguiente");
                _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }

            return _mdl_INTERNO_ValorDevuelto;
        }

        #endregion COPIAR - PROCESOS

        #region CERRAR DOCUMENTO - PROCESOS

        /// <summary>
        /// Sets the request's state to the closed accounting value inside a TransactionScope,
        /// committing only when Actualizar_Estado reports success. This closed state is one of the
        /// two conditions the reject worker requires before it will reject a request.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Cerrar_Documento(Int64 _lng_idSolicitudOfertaCabecera)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto.Mensaje = "";

            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The returned model replaces the local one; if the call throws instead, the
                    // initial model stays in place and each catch fills in the close-document
                    // error message.
                    _mdl_INTERNO_ValorDevuelto = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(_lng_idSolicitudOfertaCabecera, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);

                    if (_mdl_INTERNO_ValorDevuelto.TodoCorrecto == true)
                    {
                        scope.Complete();
                    }

                    scope.Dispose();
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    scope.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Cerrar_Documento");
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    scope.Dispose();
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_Cerrar_Documento");
                    _mdl_INTERNO_ValorDevuelto.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
            }

            return _mdl_INTERNO_ValorDevuelto;
        }

        #endregion CERRAR DOCUMENTO - PROCESOS

        #region PROCESOS

        /// <summary>
        /// Starts the reject job: it disables the screen, creates the progress form, prepares the
        /// worker and launches it. The screen is re-enabled by the Completed handler, or here if
        /// starting fails.
        /// </summary>
        public void Proceso_Rechazar()
        {
            try
            {
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = false;
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // An existing worker is reused; while it is still running, UI messages are pumped
                // until it finishes, because RunWorkerAsync on a busy BackgroundWorker throws.
                if (g_obj_TareaAsincrona_ProcesoRechazar != null)
                {
                    while (g_obj_TareaAsincrona_ProcesoRechazar.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are wired only when the worker is first created, so repeated runs
                    // do not attach them again and fire each handler more than once.
                    // WorkerReportsProgress must be true, or the ReportProgress calls in DoWork
                    // are not allowed.
                    g_obj_TareaAsincrona_ProcesoRechazar = new BackgroundWorker();
                    g_obj_TareaAsincrona_ProcesoRechazar.DoWork += new DoWorkEventHandler(TareaAsincrona_ProcesoRechazar_DoWork);
                    g_obj_TareaAsincrona_ProcesoRechazar.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_ProcesoRechazar_ProgressChanged);
                    g_obj_TareaAsincrona_ProcesoRechazar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_ProcesoRechazar_Completed);
                    g_obj_TareaAsincrona_ProcesoRechazar.WorkerReportsProgress = true;
                }

                // The previous summary is cleared before the run, so the box shows only this run's
                // result.
                g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Rechazar_Resumen.Text = "";

                g_obj_TareaAsincrona_ProcesoRechazar.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.Show();
            }
            catch (Exception ex)
            {
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;

                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // The screen and the progress form are restored before the error is rethrown
                // wrapped in Control_Errores.
                throw new Control_Errores("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/Proceso_Rechazar", true);
            }
        }
        /// <summary>
        /// Runs on the worker thread. It takes either the whole pool or the selected list depending
        /// on the radio button, filters the eligible records, and rejects each one in its own
        /// TransactionScope so that one failure does not roll back the others. It counts successes
        /// and failures, collects the rejected ids, and builds the summary returned through
        /// e.Result.
        /// </summary>
        private void TareaAsincrona_ProcesoRechazar_DoWork(object sender, DoWorkEventArgs e)
        {
            // PROPIEDADES
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto.TodoCorrecto = true;

            // PROCESOS
            Int32 _int_Result_OK = 0;
            List<Int64> _lst_lng_idSolicitudesOfertaCabecera = new List<long>();

            Int32 _int_Result_KO = 0;
            String _str_Resultado_Mensaje = "";
            String _str_Result_MensajeProceso = "";

            Int64 _lng_idSolicitudesOfertaCabecera = -1;
            try
            {
                List<INTERNO_AUX_Procesos_Modelo> _lst_INTERNO_AUX_Procesos_Modelo = null;
                // When the pool option is checked, the chosen list and the pool list are the same
                // object, so after a success both in-memory updates below touch the same entry.
                if (g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked == true)
                {
                    _lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA;
                }
                else
                {
                    _lst_INTERNO_AUX_Procesos_Modelo = g_lst_INTERNO_AUX_Procesos_Modelo_SELECCIONADOS;
                }

                // A record is eligible when its state is the closed value and its integer
                // Situacion, turned into text, equals the pending code.
                if (_lst_INTERNO_AUX_Procesos_Modelo != null && _lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                {
                    // CARGAR SOLO REGISTROS QUE SE PUEDEN RECHAZAR
                    List<INTERNO_AUX_Procesos_Modelo> _lst_INTERNO_AUX_Procesos_Modelo_DUPLICAR = _lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Estado == Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO &&
                                                                                                                                                m.Situacion.ToString() == Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo).ToList();
                    // When no record qualifies, the summary gets the no-records message; otherwise
                    // progress code 1 sends the eligible count as the total for the progress form.
                    if (_lst_INTERNO_AUX_Procesos_Modelo_DUPLICAR != null && _lst_INTERNO_AUX_Procesos_Modelo_DUPLICAR.Count > 0)
                    {
                        ((BackgroundWorker)sender).ReportProgress(1, _lst_INTERNO_AUX_Procesos_Modelo_DUPLICAR.Count);

                        // PROCESO RECHAZAR
                        Int32 _int_Posicion = 1;
                        foreach (INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos in _lst_INTERNO_AUX_Procesos_Modelo_DUPLICAR)
                        {
                            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    // NUMERO DOCUMENTO
                                    _str_Result_MensajeProceso = " ◘ SOLICITUDES DE OFERTA (" + _mdl_INTERNO_AUX_Procesos.Codigo_Long.ToString() + ") " + _mdl_INTERNO_AUX_Procesos.Fecha.ToString();
                                    // Code 3 then sends the text describing this record, and code
                                    // 2 sends its 1-based position. The id is kept outside the
                                    // loop so the success branch can find it in the lists.
                                    _lng_idSolicitudesOfertaCabecera = _mdl_INTERNO_AUX_Procesos.Id;

                                    ((BackgroundWorker)sender).ReportProgress(3, _str_Result_MensajeProceso);
                                    ((BackgroundWorker)sender).ReportProgress(2, _int_Posicion);

                                    INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_INSERTAR = g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Situacion(_mdl_INTERNO_AUX_Procesos.Id, Int32.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo));

                                    if (_mdl_INTERNO_ValorDevuelto_INSERTAR.TodoCorrecto == true)
                                    {
                                        _int_Result_OK++;
                                        _lst_lng_idSolicitudesOfertaCabecera.Add(_lng_idSolicitudesOfertaCabecera);

                                        // CAMBIAR EL REGISTRO AFECTADO EN BOLSA
                                        if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA != null && g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Count > 0)
                                        {
                                            // The in-memory entries are updated as well, so the
                                            // totals shown afterwards treat the record as
                                            // rejected, and a later run skips it because its
                                            // situation is no longer pending.
                                            if (g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Exists(m => m.Id == _lng_idSolicitudesOfertaCabecera))
                                            {
                                                Int32 _int_Posicion_MAXIMO = g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.IndexOf(g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA.Where(m => m.Id == _lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                g_lst_INTERNO_AUX_Procesos_Modelo_BOLSA[_int_Posicion_MAXIMO].Situacion = Int32.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo);
                                            }
                                        }
                                        // CAMBIAR EL REGISTRO AFECTADO EN SELECCION
                                        if (_lst_INTERNO_AUX_Procesos_Modelo != null && _lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                                        {
                                            if (_lst_INTERNO_AUX_Procesos_Modelo.Exists(m => m.Id == _lng_idSolicitudesOfertaCabecera))
                                            {
                                                Int32 _int_Posicion_MAXIMO = _lst_INTERNO_AUX_Procesos_Modelo.IndexOf(_lst_INTERNO_AUX_Procesos_Modelo.Where(m => m.Id == _lng_idSolicitudesOfertaCabecera).FirstOrDefault());
                                                _lst_INTERNO_AUX_Procesos_Modelo[_int_Posicion_MAXIMO].Situacion = Int32.Parse(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo);
                                            }
                                        }

                                        // The scope is completed only on this success path; every
                                        // failure leaves it uncompleted, so the situation change
                                        // is rolled back when the scope is disposed.
                                        scope.Complete();
                                    }
                                    else
                                    {
                                        _int_Result_KO++;
                                        _str_Resultado_Mensaje += _str_Result_MensajeProceso + ", error al rechazar." + Environment.NewLine;
                                    }
                                }
                                catch (Control_Errores)
                                {
                                    _int_Result_KO++;
                                    _str_Resultado_Mensaje += _str_Result_MensajeProceso + ", error interno al rechazar." + Environment.NewLine;
                                }
                                catch (Exception)
                                {
                                    _int_Result_KO++;
                                    _str_Resultado_Mensaje += _str_Result_MensajeProceso + ", error interno al rechazar." + Environment.NewLine;
                                }
                                finally
                                {
                                    // The position advances in finally, so the progress count also
                                    // moves forward for failed records.
                                    _int_Posicion++;
                                    scope.Dispose();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Nothing closed and pending was found, so the same no-records message is
                        // used as for an empty list.
                        _str_Resultado_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                else
                {
                    _str_Resultado_Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // These catches handle failures outside the per-record loop; they replace the
                // detail text with a generic message, but the counts are still prepended in
                // finally.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoRechazar_DoWork");
                _str_Resultado_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Control_Errores)
            {
                _str_Resultado_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoRechazar_DoWork");
                _str_Resultado_Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            finally
            {
                // The two prepends build the header in reverse order: with 3 successes, 1 failure
                // and one failure line, the result reads "Satisfactorias: 3", then "Con error: 1",
                // then the failure line, each on its own line.
                _str_Resultado_Mensaje = "Con error: " + _int_Result_KO.ToString() + Environment.NewLine + _str_Resultado_Mensaje;
                _str_Resultado_Mensaje = "Satisfactorias: " + _int_Result_OK.ToString() + Environment.NewLine + _str_Resultado_Mensaje;

                _mdl_INTERNO_ValorDevuelto.Mensaje = _str_Resultado_Mensaje;
                // Objeto always receives the id list, which is empty when nothing was rejected;
                // the Completed handler passes it to the originating screen.
                _mdl_INTERNO_ValorDevuelto.Objeto = _lst_lng_idSolicitudesOfertaCabecera;

                e.Result = _mdl_INTERNO_ValorDevuelto;
            }
        }
        /// <summary>
        /// Runs on the UI thread and routes each report by its code: 1 sets the progress total, 2
        /// the current position, and 3 the message text. ProgressPercentage carries this code
        /// rather than a percentage, and any error here is swallowed so that a progress update
        /// cannot stop the job.
        /// </summary>
        private void TareaAsincrona_ProcesoRechazar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (e.ProgressPercentage.ToString().Equals("1"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("2"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = Int32.Parse(e.UserState.ToString());
                }
                else if (e.ProgressPercentage.ToString().Equals("3"))
                {
                    g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Mensaje = e.UserState.ToString();
                }
            }
            catch (Exception)
            {
                ;
            }
        }
        /// <summary>
        /// Runs on the UI thread when the worker ends. It closes the progress form, shows the
        /// trimmed summary, tells the originating screen to refresh the rejected ids as modified
        /// records, recalculates the totals and clears the modified-data flag; the finally block
        /// always re-enables the screen that Proceso_Rechazar disabled.
        /// </summary>
        private void TareaAsincrona_ProcesoRechazar_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                // PROPIEDADES
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (_mdl_INTERNO_ValorDevuelto.Mensaje != null && _mdl_INTERNO_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_TextBox_Rechazar_Resumen.Text = _mdl_INTERNO_ValorDevuelto.Mensaje.Trim();
                }
                if (_mdl_INTERNO_ValorDevuelto.Objeto != null)
                {
                    // The originating screen is optional; without one, only this screen's totals
                    // are refreshed.
                    if (g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen.P_Base_ActualizarRegistro((List<Int64>)_mdl_INTERNO_ValorDevuelto.Objeto, Enumerados.G_ENUM_TIPOACCION.Modificar);
                    }
                }

                // Totals are recalculated for the pool view or the selection view, following the
                // current radio button, so the rejected records are reflected at once.
                Mostrar_Registros_Totales(g_frm_P_SolicitudOfertaCabecera_Procesos.Selsaro_RadioButton_Registros_Bolsa.Checked);

                g_frm_P_SolicitudOfertaCabecera_Procesos.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Procesos_Controladora/TareaAsincrona_ProcesoRechazar_Completed");
            }
            finally
            {
                g_frm_P_SolicitudOfertaCabecera_Procesos.Enabled = true;
            }
        }

        #endregion PROCESOS
    }
}
