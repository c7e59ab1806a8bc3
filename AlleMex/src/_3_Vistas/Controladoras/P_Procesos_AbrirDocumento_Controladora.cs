/*
 * Opens, as one batch, the documents behind a set of listing grid rows. The work runs on a
 * BackgroundWorker while a modal waiting form blocks the UI. A caller fills g_str_Opcion and
 * g_lst_Filas, and g_frm_P_Base_Listado if a listing should refresh, then calls Abrir_Documentos.
 * The worker maps each row's "id" cell to a record returned by a method invoked through
 * reflection. It opens that record's document through Funciones_Volcado inside a transaction of
 * its own and writes a text report. The completion handler, on the UI thread, closes the waiting
 * form, shows the report on the owning form and pushes the collected state changes into the
 * listing.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Volcado;
using AlleMex._1_Datos;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// DoWork reads g_str_Opcion and g_lst_Filas on the worker thread, so they are assigned before
    /// Abrir_Documentos and left unchanged until the waiting form closes.
    /// </summary>
    public class P_Procesos_AbrirDocumento_Controladora
    {
        #region Variables

        /// <summary>
        /// Owning form, used only by the completion handler, which writes the report into its
        /// Selsaro_TextBox_Resultado.
        /// </summary>
        private P_Procesos_AbrirDocumento g_frm_P_Procesos_AbrirDocumento = null;
        /// <summary>
        /// Compared with Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1 in DoWork. With any other
        /// value no records are fetched, so every row is counted as incorrect under a single "No
        /// encontro ningun registro" line.
        /// </summary>
        public string g_str_Opcion = "";
        /// <summary>
        /// Each row needs an "id" cell whose value parses as a long. A null value or non-numeric
        /// text throws while the ids are collected, and the whole run then ends with the general
        /// error message instead of a per-row report.
        /// </summary>
        public List<DataGridViewRow> g_lst_Filas = null;
        /// <summary>
        /// Optional listing that receives the collected state changes after the run; when null the
        /// refresh is skipped.
        /// </summary>
        public Selsaro_Formularios.P_Base g_frm_P_Base_Listado = null;

        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first call and kept for later calls, so the DoWork and RunWorkerCompleted
        /// handlers are attached only once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_AbrirDocumentos;

        private Funciones_Volcado g_obj_Funciones_Volcado = new Funciones_Volcado();
        /// <summary>
        /// Written by DoWork on the worker thread and read by the completion handler on the UI
        /// thread, and reset at the start of each run. It gets one entry for each row that opened
        /// and returned a state value, and its count is what the report prints as CORRECTOS.
        /// </summary>
        private List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
        private AlleMex._1_Datos.CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();

        #endregion

        #region Constructor

        public P_Procesos_AbrirDocumento_Controladora(P_Procesos_AbrirDocumento _frm_P_Procesos_AbrirDocumento)
        {
            g_frm_P_Procesos_AbrirDocumento = _frm_P_Procesos_AbrirDocumento;
        }
        #endregion

        #region Funciones Abrir

        /// <summary>
        /// The worker is started before ShowDialog because ShowDialog blocks until the dialog
        /// closes. The completion handler is raised on the UI thread while the dialog's message
        /// loop runs, and it is what closes the dialog. Errors here are logged, and the waiting
        /// form is closed if it exists.
        /// </summary>
        public void Abrir_Documentos()
        {
            try
            {
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                // On a repeat call this pumps UI messages until any previous run has finished,
                // because RunWorkerAsync throws while the worker is busy.
                if (this.g_obj_TareaAsincrona_AbrirDocumentos != null)
                {
                    while (this.g_obj_TareaAsincrona_AbrirDocumentos.IsBusy) Application.DoEvents();
                }
                else
                {
                    this.g_obj_TareaAsincrona_AbrirDocumentos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_AbrirDocumentos.DoWork += new DoWorkEventHandler(TareaAsincrona_AbrirDocumentos_DoWork);
                    this.g_obj_TareaAsincrona_AbrirDocumentos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_AbrirDocumentos_Completed);
                    this.g_obj_TareaAsincrona_AbrirDocumentos.WorkerReportsProgress = false;
                    this.g_obj_TareaAsincrona_AbrirDocumentos.WorkerSupportsCancellation = false;
                }

                g_obj_TareaAsincrona_AbrirDocumentos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_AbrirDocumento_Controladora/Abrir_Documentos");
            }
        }

        private void TareaAsincrona_AbrirDocumentos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            string str_ResultadoFinal = "";
            try
            {
                string str_NombreCampoClave = "id";
                long lng_id = -1;
                List<long> lst_Incorrecctos = new List<long>();
                g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                List<CTA_VolcadoCabecera> lst_DatosAgrupados = null;
                // All ids are parsed up front because the lookup below takes them as one list.
                List<long> lst_ids = (from System.Windows.Forms.DataGridViewRow m in g_lst_Filas select m.Cells[str_NombreCampoClave].Value.ToString()).ToList().ConvertAll(x => long.Parse(x));
                
                List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> lst_Auxiliares = null;
                // Loads the library file from the configured folder, creates the named class and
                // invokes a non-public instance method by name with the id list. Each returned
                // record links a row id (idDocumento_Auxiliar) to the document to open and to its
                // state field name. The cast fails if the method returns another type, and that
                // failure lands in the outer catch.
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                {
                    var _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                    Type _tipe = _assembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                    object _claseIntancia = Activator.CreateInstance(_tipe);
                    MethodInfo _metodo = _claseIntancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_CERRARABRIRVOLCARDESVOLCAR_DOCUMENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                    object[] objConfig = { lst_ids };
                    lst_Auxiliares = (List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo>)_metodo.Invoke(_claseIntancia, objConfig);
                }

                if (lst_Auxiliares != null && lst_Auxiliares.Count > 0)
                {
                    foreach (System.Windows.Forms.DataGridViewRow dgr in g_lst_Filas)
                    {
                        lng_id = long.Parse(dgr.Cells[str_NombreCampoClave].Value.ToString());

                        // Takes the first record whose idDocumento_Auxiliar equals the row id and
                        // ignores any further matches. A row with no match is reported as "No se
                        // encontro".
                        INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo obj_Auxiliar = lst_Auxiliares.Where(m => m.idDocumento_Auxiliar.Equals(lng_id)).FirstOrDefault();
                        if (obj_Auxiliar != null)
                        {
                            #region Abrimos - ALL
                            List<long> lst_FacturasAbrirVencimientos = null;
                            string opcion = "";

                            // Calls a second non-public method of the same library class with this
                            // record's idDocumento to get the id list passed to Abrir_Documento,
                            // and passes the option on. Without this branch both stay null and
                            // empty.
                            if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                            {
                                var _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                Type _tipe = _assembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                object _claseIntancia = Activator.CreateInstance(_tipe);
                                MethodInfo _metodo = _claseIntancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER_POR_FACTURA, BindingFlags.Instance | BindingFlags.NonPublic);
                                object[] objConfig = { obj_Auxiliar.idDocumento };
                                lst_FacturasAbrirVencimientos = (List<long>)_metodo.Invoke(_claseIntancia, objConfig);
                                opcion = g_str_Opcion;
                            }
                        
                            lst_DatosAgrupados = g_obj_CTA_VolcadoCabecera_Datos.Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(obj_Auxiliar.idDocumento, obj_Auxiliar.Listado_idPredefinidosFicheros);

                            List<long> lst_PredefinidoFichero_Ultimos = new List<long>();
                            if (lst_DatosAgrupados != null) { lst_PredefinidoFichero_Ultimos.AddRange(lst_DatosAgrupados.Select(m => m.idPredefinidoFichero).ToList()); }
                            
                            long lng_idPredefinidoFichero = -1;
                            if (lst_DatosAgrupados != null && lst_DatosAgrupados.Count > 0)
                            {
                                // Takes the id of the first grouped record, or -1 when there are
                                // none. With records whose ids are 10 and 11 the value is 10,
                                // while each record's idPredefinidoFichero goes into
                                // lst_PredefinidoFichero_Ultimos.
                                lng_idPredefinidoFichero = lst_DatosAgrupados.FirstOrDefault().id;
                            }

                            // Each row gets its own scope, so a failure undoes only that row's
                            // work: Complete is called only on success, and disposing the scope
                            // without it aborts the transaction. The catches sit inside the using,
                            // so the loop moves on to the next row.
                            using (var oTx = new TransactionScope(TransactionScopeOption.Required))
                            {
                                try
                                {
                                    obj_ValorDevuelto = g_obj_Funciones_Volcado.Abrir_Documento(obj_Auxiliar.idDocumento, lst_PredefinidoFichero_Ultimos, lng_idPredefinidoFichero, opcion, lst_FacturasAbrirVencimientos, obj_Auxiliar.idPredefinidosFicheros);

                                    // A reported failure leaves the scope incomplete. The row is
                                    // listed with its visible cell values and the returned
                                    // message.
                                    if (!obj_ValorDevuelto.TodoCorrecto)
                                    {
                                        lst_Incorrecctos.Add(lng_id);
                                        str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                        str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                        str_ResultadoFinal += "ERROR : " + obj_ValorDevuelto.Mensaje + Environment.NewLine;
                                    }
                                    else
                                    {
                                        // Marks the scope to commit when it is disposed. A listing
                                        // update is queued only when both the returned
                                        // Objeto_Auxiliar_2 and the record's nombreCampoEstado are
                                        // non-blank.
                                        oTx.Complete();
                                        if (obj_ValorDevuelto.Objeto_Auxiliar_2 != null && obj_ValorDevuelto.Objeto_Auxiliar_2.ToString().Trim().Length > 0 && obj_Auxiliar.nombreCampoEstado != null && obj_Auxiliar.nombreCampoEstado.Trim().Length > 0)
                                        {
                                            g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(lng_id, obj_Auxiliar.nombreCampoEstado, obj_ValorDevuelto.Objeto_Auxiliar_2));
                                        }
                                    }
                                }
                                catch (Control_Errores ce)
                                {
                                    lst_Incorrecctos.Add(lng_id);
                                    str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                    str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                    str_ResultadoFinal += "ERROR : " + ce.Message + Environment.NewLine;
                                }
                                catch (Exception ex)
                                {
                                    Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_AbrirDocumento_Controladora/TareaAsincrona_AbrirDocumentos_DoWork");
                                    lst_Incorrecctos.Add(lng_id);
                                    str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                    str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                    str_ResultadoFinal += "ERROR : " + ex.Message + Environment.NewLine;
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            lst_Incorrecctos.Add(lng_id);
                            str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                            str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                            str_ResultadoFinal += "ERROR : No se encontro." + Environment.NewLine;
                        }
                    }
                }
                else
                {
                    str_ResultadoFinal = "ERROR : No encontro ningun registro." + Environment.NewLine;
                    lst_Incorrecctos.AddRange(lst_ids);
                }

                // The headers are prepended in reverse order, so the text reads CORRECTOS,
                // INCORRECTOS, a dotted line, a blank line, then the details. With three rows
                // where two open with a state value and one fails, it starts "CORRECTOS :2" and
                // "INCORRECTOS :1". A row that opens without a state value adds to neither count.
                str_ResultadoFinal = "........................................................." + Environment.NewLine + Environment.NewLine + str_ResultadoFinal;
                str_ResultadoFinal = "INCORRECTOS :" + lst_Incorrecctos.Count.ToString() + Environment.NewLine + str_ResultadoFinal;
                str_ResultadoFinal = "CORRECTOS :" + g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Count.ToString() + Environment.NewLine + str_ResultadoFinal;
                // Set to true even when rows failed, because per-row failures appear only in the
                // report. The completion handler therefore still refreshes the listing with the
                // rows that succeeded.
                obj_ValorDevuelto.TodoCorrecto = true;
                obj_ValorDevuelto.Mensaje = str_ResultadoFinal;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_AbrirDocumento_Controladora/TareaAsincrona_AbrirDocumentos_DoWork");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Control_Errores ce)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_AbrirDocumento_Controladora/TareaAsincrona_AbrirDocumentos_DoWork");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            finally
            {
                // Runs on every path, so a model is stored as the result whenever DoWork returns.
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread, so the forms can be touched here. The waiting form is closed
        /// first, which lets Abrir_Documentos return from ShowDialog.
        /// </summary>
        private void TareaAsincrona_AbrirDocumentos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            #region Comparo si todo ha salido correcto o no.
            try
            {
                // If an exception escaped DoWork, reading e.Result throws and the outer catch logs
                // it.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoModelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                #region Mensaje
                if (obj_ValorDevueltoModelo != null && obj_ValorDevueltoModelo.Mensaje != null && obj_ValorDevueltoModelo.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_Procesos_AbrirDocumento.Selsaro_TextBox_Resultado.Text = obj_ValorDevueltoModelo.Mensaje;
                }
                #endregion

                #region Actualizar pantalla si todo ok.
                  if (obj_ValorDevueltoModelo.TodoCorrecto)
                  {
                      try
                      {
                          if (g_frm_P_Base_Listado != null)
                          {
                              // Errors raised while updating the listing are ignored, so they do
                              // not reach the log below.
                              g_frm_P_Base_Listado.P_Base_ActualizarRegistros_Campo(g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Actualizar);
                          }
                      }
                      catch (Exception ex) { }
                  }
                #endregion
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Procesos_AbrirDocumento_Controladora/TareaAsincrona_AbrirDocumentos_Completed");
            }
            #endregion
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Builds one line from the visible cells, each followed by " || ". A visible cell with a
        /// null Value is written as an empty text.
        /// </summary>
        private string Componer_Datos_Linea(System.Windows.Forms.DataGridViewRow _dgvr_Fila)
        {
            string str_Devuelve = "";
            foreach (System.Windows.Forms.DataGridViewCell dgvc in _dgvr_Fila.Cells)
            {
                // Hidden cells are skipped. Visible values 5, "ABC" and null give "5 || ABC ||  ||
                // ".
                if (dgvc.Visible)
                {
                    str_Devuelve += Convert.ToString(dgvc.Value) + " || ";
                }
            }

            return str_Devuelve;
        }
        #endregion
    }
}
