/*
 * Closes, as one batch, the documents behind a set of listing grid rows. The work runs on a
 * BackgroundWorker while a modal waiting form is shown. The caller sets g_str_Opcion and
 * g_lst_Filas, and optionally g_frm_P_Base_Listado, then calls Cerrar_Documentos. The worker maps
 * each row's "id" cell to a record returned by a method invoked through reflection. It closes the
 * row through Funciones_Volcado.Cerrar_Documento in a transaction of its own, with one of two
 * argument shapes chosen by g_str_Opcion, and writes a text report. The completion handler, on the
 * UI thread, closes the waiting form, shows the report and hands the collected state changes to
 * the listing.
 */
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using Selsaro_Aplicacion.Modelos_Volcado;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// g_str_Opcion and g_lst_Filas are read on the worker thread, so they are assigned before
    /// Cerrar_Documentos and kept unchanged until the waiting form closes.
    /// </summary>
    public class P_Procesos_CerrarDocumento_Controladora
    {
        #region Variables

        /// <summary>
        /// Owning form, read only by the completion handler, which puts the report into its
        /// Selsaro_TextBox_Resultado.
        /// </summary>
        private P_Procesos_CerrarDocumento g_frm_P_Procesos_CerrarDocumento = null;
        /// <summary>
        /// Decides both whether records are fetched and which close call is made. A value other
        /// than G_STR_OPCION_VTA_VENCIMIENTO_AUX_1 fetches nothing, and every row is then counted
        /// as incorrect under one "No encontro ningun registro" line.
        /// </summary>
        public string g_str_Opcion = "";
        /// <summary>
        /// Each row must hold an "id" cell that parses as a long. Otherwise the id collection in
        /// DoWork throws and the run ends with the general close error and no per-row report.
        /// </summary>
        public List<DataGridViewRow> g_lst_Filas = null;
        /// <summary>
        /// Optional listing refreshed with the collected state changes after the run; when null no
        /// refresh is made.
        /// </summary>
        public Selsaro_Formularios.P_Base g_frm_P_Base_Listado = null;

        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Built on the first call and reused on later ones, so the handlers are attached only
        /// once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CerrarDocumentos;

        private Funciones_Volcado g_obj_Funciones_Volcado = new Funciones_Volcado();
        /// <summary>
        /// Shared between DoWork on the worker thread and the completion handler on the UI thread,
        /// and rebuilt at the start of every run. It gets one entry per row that closed and
        /// returned a state value, and its count is printed as CORRECTOS.
        /// </summary>
        private List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

        #endregion

        #region Constructor

        public P_Procesos_CerrarDocumento_Controladora(P_Procesos_CerrarDocumento _frm_P_Procesos_CerrarDocumento)
        {
            g_frm_P_Procesos_CerrarDocumento = _frm_P_Procesos_CerrarDocumento;
        }
        #endregion

        #region Funciones Cerrar

        /// <summary>
        /// RunWorkerAsync comes before ShowDialog because ShowDialog blocks until the completion
        /// handler, raised on the UI thread during the dialog's message loop, closes the waiting
        /// form. On an exception the waiting form is closed if present and the error is logged.
        /// </summary>
        public void Cerrar_Documentos()
        {
            try
            {
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // For a repeat call, UI messages are pumped until the earlier run ends, because
                // RunWorkerAsync throws while the worker is busy.
                if (this.g_obj_TareaAsincrona_CerrarDocumentos != null)
                {
                    while (this.g_obj_TareaAsincrona_CerrarDocumentos.IsBusy) Application.DoEvents();
                }
                else
                {
                    this.g_obj_TareaAsincrona_CerrarDocumentos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CerrarDocumentos.DoWork += new DoWorkEventHandler(TareaAsincrona_CerrarDocumentos_DoWork);
                    this.g_obj_TareaAsincrona_CerrarDocumentos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CerrarDocumentos_Completed);
                    this.g_obj_TareaAsincrona_CerrarDocumentos.WorkerReportsProgress = false;
                    this.g_obj_TareaAsincrona_CerrarDocumentos.WorkerSupportsCancellation = false;
                }

                g_obj_TareaAsincrona_CerrarDocumentos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_CerrarDocumento_Controladora/Cerrar_Documentos");
            }
        }

        /// <summary>
        /// Runs on the worker thread and leaves an INTERNO_ValorDevuelto_Modelo in e.Result on
        /// every path. Per-row failures go into the report and do not stop the loop. Anything
        /// thrown outside the loop replaces the report with one general close error.
        /// </summary>
        private void TareaAsincrona_CerrarDocumentos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            obj_ValorDevuelto.TodoCorrecto = true;
            string str_ResultadoFinal = "";
            try
            {
                string str_NombreCampoClave = "id";
                long lng_id = -1;
                g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();

                List<long> lst_Incorrecctos = new List<long>();
                // All row ids are parsed first because the reflective lookup takes them as one
                // list.
                List<long> lst_ids = (from DataGridViewRow m in g_lst_Filas select m.Cells[str_NombreCampoClave].Value.ToString()).ToList().ConvertAll(x => long.Parse(x));

                List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo> lst_Auxiliares = null;
                // Loads the library file from the configured folder, creates the named class and
                // invokes a non-public instance method by name with the id list. The returned
                // records link a row id (idDocumento_Auxiliar) to a document, up to five header
                // ids and a state field name.
                if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                {
                    var _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                    Type _tipe = _assembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                    object _claseIntancia = Activator.CreateInstance(_tipe);
                    MethodInfo _metodo = _claseIntancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_CERRARABRIRVOLCARDESVOLCAR_DOCUMENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                    object[] objConfig = { lst_ids };
                    lst_Auxiliares = (List<INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo>)_metodo.Invoke(_claseIntancia, objConfig);
                }
                // Stays -1 for the whole run; it is passed as the last argument of the
                // per-document close call below.
                long lng_idPredefinidoFichero = -1;

                if (lst_Auxiliares != null && lst_Auxiliares.Count > 0)
                {
                    foreach (System.Windows.Forms.DataGridViewRow dgr in g_lst_Filas)
                    {
                        lng_id = long.Parse(dgr.Cells[str_NombreCampoClave].Value.ToString());

                        // The first record whose idDocumento_Auxiliar equals the row id is used,
                        // and later matches are ignored. A row without one is reported as "No se
                        // encontro".
                        INTERNO_CerrarAbrirVolcarDesvolcar_Documento_Modelo obj_Auxiliar = lst_Auxiliares.Where(m => m.idDocumento_Auxiliar.Equals(lng_id)).FirstOrDefault();
                        if (obj_Auxiliar != null)
                        {
                            // Two argument shapes are used. In this branch Cerrar_Documento gets
                            // no header list, -1 as the document id, the option itself, and a
                            // one-item list holding the row id rather than
                            // obj_Auxiliar.idDocumento. The other branch passes the header ids and
                            // the record's idDocumento, an empty option and no id list.
                            if (g_str_Opcion.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO_AUX_1))
                            {
                                #region Cerramos - ALL
                                // One scope per row, so a failed row undoes only its own work.
                                // Complete is called only on success, disposing the scope without
                                // it aborts the transaction, and the catches inside the using let
                                // the loop continue.
                                using (var oTx = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        List<long> l = new List<long>();
                                        l.Add(lng_id);
                                        obj_ValorDevuelto = g_obj_Funciones_Volcado.Cerrar_Documento(null, -1, g_str_Opcion, l);

                                        // A reported failure leaves the scope incomplete, and the
                                        // row goes into the report with its visible cell values
                                        // and the returned message.
                                        if (!obj_ValorDevuelto.TodoCorrecto)
                                        {
                                            lst_Incorrecctos.Add(lng_id);
                                            str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                            str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                            str_ResultadoFinal += "ERROR : " + obj_ValorDevuelto.Mensaje + Environment.NewLine;
                                        }
                                        else
                                        {
                                            // Marks the scope to commit on dispose. A listing
                                            // update is queued only if both Objeto_Auxiliar_2 and
                                            // nombreCampoEstado are non-blank.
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
                                        Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_CerrarDocumento_Controladora/TareaAsincrona_CerrarDocumentos_DoWork");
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
                                #region Parametros
                                // Only header ids with a value greater than zero are kept, in
                                // order 1 to 5. With _1 = 4, _2 = null, _3 = 0, _4 = 7 and _5 =
                                // null the list is [4, 7], and with none set it is empty.
                                List<long> lst_PredefinidosCabecera = new List<long>();
                                string opcion = "";

                                if (obj_Auxiliar.idPredefinidoCabecera_1.HasValue && obj_Auxiliar.idPredefinidoCabecera_1.Value > 0) { lst_PredefinidosCabecera.Add(obj_Auxiliar.idPredefinidoCabecera_1.Value); }
                                if (obj_Auxiliar.idPredefinidoCabecera_2.HasValue && obj_Auxiliar.idPredefinidoCabecera_2.Value > 0) { lst_PredefinidosCabecera.Add(obj_Auxiliar.idPredefinidoCabecera_2.Value); }
                                if (obj_Auxiliar.idPredefinidoCabecera_3.HasValue && obj_Auxiliar.idPredefinidoCabecera_3.Value > 0) { lst_PredefinidosCabecera.Add(obj_Auxiliar.idPredefinidoCabecera_3.Value); }
                                if (obj_Auxiliar.idPredefinidoCabecera_4.HasValue && obj_Auxiliar.idPredefinidoCabecera_4.Value > 0) { lst_PredefinidosCabecera.Add(obj_Auxiliar.idPredefinidoCabecera_4.Value); }
                                if (obj_Auxiliar.idPredefinidoCabecera_5.HasValue && obj_Auxiliar.idPredefinidoCabecera_5.Value > 0) { lst_PredefinidosCabecera.Add(obj_Auxiliar.idPredefinidoCabecera_5.Value); }
                                #endregion

                                #region Cerramos - ONE
                                using (var oTx = new TransactionScope(TransactionScopeOption.Required))
                                {
                                    try
                                    {
                                        // The option stays an empty string and the id list is null
                                        // in this shape, unlike the call above.
                                        obj_ValorDevuelto = g_obj_Funciones_Volcado.Cerrar_Documento(lst_PredefinidosCabecera, obj_Auxiliar.idDocumento, opcion, null, lng_idPredefinidoFichero);

                                        if (!obj_ValorDevuelto.TodoCorrecto)
                                        {
                                            lst_Incorrecctos.Add(lng_id);
                                            str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                            str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                            str_ResultadoFinal += "ERROR : " + obj_ValorDevuelto.Mensaje + Environment.NewLine;
                                        }
                                        else
                                        {
                                            oTx.Complete();

                                            // As in the other branch, a listing update is queued
                                            // only when both the returned value and the state
                                            // field name are non-blank.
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
                                        Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_CerrarDocumento_Controladora/TareaAsincrona_CerrarDocumentos_DoWork");
                                        lst_Incorrecctos.Add(lng_id);
                                        str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                                        str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                                        str_ResultadoFinal += "ERROR : " + ex.Message + Environment.NewLine;
                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // No fetched record matched this row, so it is counted as incorrect
                            // without any close call or transaction.
                            lst_Incorrecctos.Add(lng_id);
                            str_ResultadoFinal += "REGISTRO ---" + Environment.NewLine;
                            str_ResultadoFinal += Componer_Datos_Linea(dgr) + Environment.NewLine;
                            str_ResultadoFinal += "ERROR : No se encontro." + Environment.NewLine;
                        }
                    }
                }
                else
                {
                    // Replaces any report text and marks every collected id as incorrect.
                    str_ResultadoFinal = "ERROR : No encontro ningun registro." + Environment.NewLine;
                    lst_Incorrecctos.AddRange(lst_ids);
                }

                // The headers are prepended in reverse order, so the final text reads CORRECTOS,
                // INCORRECTOS, a dotted line, a blank line, then the per-row blocks. For five rows
                // where four close with a state value and one has no record, it starts "CORRECTOS
                // :4" then "INCORRECTOS :1". A row closed without a state value is counted in
                // neither.
                str_ResultadoFinal = "........................................................." + Environment.NewLine + Environment.NewLine + str_ResultadoFinal;
                str_ResultadoFinal = "INCORRECTOS :" + lst_Incorrecctos.Count.ToString() + Environment.NewLine + str_ResultadoFinal;
                str_ResultadoFinal = "CORRECTOS :" + g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Count.ToString() + Environment.NewLine + str_ResultadoFinal;                
                // Set to true even when some rows failed, because failures are carried only in the
                // report text. The listing is therefore still refreshed with the successful rows.
                obj_ValorDevuelto.TodoCorrecto = true;
                obj_ValorDevuelto.Mensaje = str_ResultadoFinal;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_CerrarDocumento_Controladora/TareaAsincrona_CerrarDocumentos_DoWork");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Control_Errores ce)
            {
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_Procesos_CerrarDocumento_Controladora/TareaAsincrona_CerrarDocumentos_DoWork");
                obj_ValorDevuelto.TodoCorrecto = false;
                obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            finally
            {
                // Ensures the completion handler receives the model on every path through DoWork.
                e.Result = obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It closes the waiting form first, which lets Cerrar_Documentos
        /// return from ShowDialog, and then updates the forms.
        /// </summary>
        private void TareaAsincrona_CerrarDocumentos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            #region Comparo si todo ha salido correcto o no.
            try
            {
                // Reading e.Result throws when an exception escaped DoWork, and the outer catch
                // below logs it.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevueltoModelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                #region Mensaje
                if (obj_ValorDevueltoModelo != null && obj_ValorDevueltoModelo.Mensaje != null && obj_ValorDevueltoModelo.Mensaje.Trim().Length > 0)
                {
                    g_frm_P_Procesos_CerrarDocumento.Selsaro_TextBox_Resultado.Text = obj_ValorDevueltoModelo.Mensaje;
                }
                #endregion

                #region Actualizar pantalla si todo ok.
                // A null model fails here and is logged by the outer catch. Errors from the
                // listing update itself are ignored.
                if (obj_ValorDevueltoModelo.TodoCorrecto)
                {
                    try
                    {
                        if (g_frm_P_Base_Listado != null)
                        {
                            g_frm_P_Base_Listado.P_Base_ActualizarRegistros_Campo(g_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.Actualizar);
                        }
                    }
                    catch (Exception ex) { }
                }
                #endregion
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Procesos_CerrarDocumento_Controladora/TareaAsincrona_CerrarDocumentos_Completed");
            }
            #endregion
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Joins the visible cells, each followed by " || ". A null Value in a visible cell is
        /// written as an empty text.
        /// </summary>
        private string Componer_Datos_Linea(System.Windows.Forms.DataGridViewRow _dgvr_Fila)
        {
            string str_Devuelve = "";
            foreach (System.Windows.Forms.DataGridViewCell dgvc in _dgvr_Fila.Cells)
            {
                // Hidden cells are left out. Visible values 12, "X" and null produce "12 || X ||
                // || ".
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
