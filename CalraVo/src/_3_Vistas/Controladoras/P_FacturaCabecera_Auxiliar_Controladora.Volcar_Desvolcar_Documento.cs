/*
 * Posts and reverses the accounting entries of a purchase invoice or credit note. Each operation
 * runs on a BackgroundWorker: the DoWork handler loads the accounting assembly by reflection and
 * calls a non-public instance method, named by a setting in Variables, inside a TransactionScope.
 * The handlers share the invoice model g_mdl_INTERNO_COM_FacturasCabecera_Modelo, the existing
 * posting headers in g_lst_CTA_VolcadoCabecera and the wait form g_frm_PE_Esperando. Every DoWork
 * handler leaves an INTERNO_ValorDevuelto_Modelo in e.Result. Its Completed handler closes the
 * wait form, then either updates the "estado" column on the origin screen or shows the returned
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Windows.Forms;

using System.Transactions;

using System.Reflection;

using Selsaro_Aplicacion.General;

using Selsaro_Formularios;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        //
        // P_Documento_Volcar
        //
        #region TareaAsincrona_Volcar_Documento_DoWork

        private void TareaAsincrona_Volcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // With TransactionScopeOption.Required the scope joins an ambient transaction or
            // creates one. Work done by the invoked library methods that enlists in it is
            // committed only if scope.Complete() runs; disposing without Complete rolls it back.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The finally block copies whatever result model exists at that point into
                // e.Result, so the Completed handler always receives a model, even after an
                // exception.
                try
                {
                    //Comprobar si tenemos la clave predefinida incluida
                    List<long> l_lst_long_PredefinidoCabecera = new List<long>();
                    // The sign of total picks the posting key. Zero is rejected outright, a
                    // negative total (for example -120) is a credit note, and a positive total is
                    // an invoice.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total != 0)
                    {
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total < 0)
                        {
                            // A credit note needs idPredefinidoCabecera_Abono to be set and
                            // greater than zero. A null, 0 or negative id fails validation with a
                            // message that names the title of the credit-note F3 selector.
                            if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera_Abono.HasValue &&
                                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera_Abono.Value > 0)
                            {
                                l_lst_long_PredefinidoCabecera.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera_Abono.Value);
                            }
                            else
                            {
                                l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Titulo);
                            }
                        }
                        else
                        {
                            // For a positive total the invoice key idPredefinidoCabecera must be
                            // set and greater than zero, with the same failure handling as the
                            // credit-note branch.
                            if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.HasValue &&
                                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.Value > 0)
                            {
                                l_lst_long_PredefinidoCabecera.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.Value);
                            }
                            else
                            {
                                l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                                l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo);
                            }
                        }
                    }
                    else
                    {
                        // A zero-total document is not posted; the message says so instead of
                        // reporting an error.
                        l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO_VALOR_CERO_NOSEVUELCA();
                    }

                    //Mirar si vamos a actualizar el volcado o lo vamos a realizar directamente
                    if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        // When a posting header already exists, its id is sent with g_bol_Nuevo =
                        // false so the library works on that header instead of creating one. With
                        // no header, -1 and true are sent. Only the first header in the list is
                        // used.
                        bool g_bol_Nuevo = true;
                        long g_lng_Id = -1;
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                        {
                            g_bol_Nuevo = false;
                            g_lng_Id = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                        }

                        //Cargar libreria y ejecutar el procedimiento //DEVOLUCION: Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo

                        Assembly l_Assembly_Libreria;
                        // The assembly path is the configured root folder, a backslash, and the
                        // library name plus ".dll". The type name is that library name used as a
                        // namespace, a dot, and the data class name.
                        l_Assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");

                        Type l_Type_Libreria_Volcado;
                        l_Type_Libreria_Volcado = l_Assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        object l_Object_Libreria_Volcado = Activator.CreateInstance(l_Type_Libreria_Volcado);

                        // Because of Instance | NonPublic, GetMethod finds only a non-public
                        // instance method with this name. If none exists it returns null, and the
                        // Invoke call below throws into the generic Exception catch.
                        MethodInfo l_MethodInfo_Libreria_Volcado = l_Object_Libreria_Volcado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.Instance | BindingFlags.NonPublic);
                        // Arguments are matched to the target method by position, so their order
                        // and count (eleven here) must match its signature. The sixth argument is
                        // the file type: credit notes in purchases when total < 0, purchase
                        // invoices otherwise.
                        object[] l_object_Libreria_Volcado_parametros = { g_lng_Id,
                                                                          g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                          g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                          g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha,
                                                                          g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                                                          g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total < 0 ? Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id : Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id,
                                                                          g_bol_Nuevo,
                                                                          l_lst_long_PredefinidoCabecera,
                                                                          g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id,
                                                                          g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion,
                                                                          null };
                        l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)l_MethodInfo_Libreria_Volcado.Invoke(l_Object_Libreria_Volcado, l_object_Libreria_Volcado_parametros);

                        //Comprobaciones contaplus
                        if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                        {
                            // Only when the configured export type equals
                            // G_LNG_VOLCADOEXPORTACION_CONTAPLUS is the export run right away
                            // inside the same transaction. Any other export setting commits the
                            // posting now and leaves the export for later.
                            if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null &&
                                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.HasValue &&
                                Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                            {
                                //
                                //Contaplus (exportar inmediatamente)
                                //
                                List<long> l_listlong_CTA_VolcadoCabecera = new List<long>();
                                // Objeto_Auxiliar_3 is read as the id of the posting header that
                                // was just written. A text such as "57" becomes 57 in the list;
                                // null or blank text leaves the list empty. Non-numeric text makes
                                // long.Parse throw, which rolls back the whole posting.
                                if (l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3 != null &&
                                   l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                {
                                    l_listlong_CTA_VolcadoCabecera.Add(long.Parse(l_mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_3.ToString()));
                                }

                                Assembly l_Assembly_Libreria_Contaplus;
                                // The same assembly and type are loaded again and a new instance
                                // is created; only the method name differs, and it takes a single
                                // argument, the list of header ids.
                                l_Assembly_Libreria_Contaplus = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");

                                Type l_Type_Libreria_Contaplus;
                                l_Type_Libreria_Contaplus = l_Assembly_Libreria_Contaplus.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                object l_Object_Libreria_Contaplus = Activator.CreateInstance(l_Type_Libreria_Contaplus);

                                MethodInfo l_MethodInfo_Libreria_Contaplus = l_Object_Libreria_Contaplus.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.Instance | BindingFlags.NonPublic);
                                object[] l_object_Libreria_Contaplus_parametros = { l_listlong_CTA_VolcadoCabecera };
                                INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus = (INTERNO_ValorDevuelto_Modelo)l_MethodInfo_Libreria_Contaplus.Invoke(l_Object_Libreria_Contaplus, l_object_Libreria_Contaplus_parametros);
                                // The transaction commits only if both the posting and the export
                                // succeed. If the export fails, its model replaces the posting
                                // result, so the user sees the export message while the posting is
                                // rolled back.
                                if (l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus.TodoCorrecto == true)
                                {
                                    scope.Complete();
                                }
                                else
                                {
                                    l_mdl_INTERNO_ValorDevuelto_Modelo = l_mdl_INTERNO_ValorDevuelto_Modelo_Contaplus;
                                }
                            }
                            else
                            {
                                //Cualquier exportación (diferida)
                                scope.Complete();
                            }
                        }

                    }

                    // Reaching this point without scope.Complete(), after a failed validation,
                    // posting or export, discards every change made in the scope.
                    scope.Dispose();
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // Ha sido cancelado el subproceso
                    scope.Dispose();

                    // A cancelled thread is logged and turned into the generic posting error
                    // message, so the Completed handler still gets a failed model.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    //Error controlado
                    scope.Dispose();

                    // A Control_Errores exception is not logged here; it only sets the generic
                    // posting error message.
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    //Error no controlado
                    scope.Dispose();

                    // Any other exception, including reflection and parse failures, is logged with
                    // this method's name as the location before the generic error message is set.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                finally
                {
                    // Notificación de que la tarea ha terminado.
                    e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }

        #endregion TareaAsincrona_Volcar_Documento_DoWork


        #region TareaAsincrona_Volcar_Documento_Completed

        /// <summary>
        /// BackgroundWorker raises RunWorkerCompleted on the thread that called RunWorkerAsync when
        /// that thread has a WinForms synchronization context. That is why this handler can close
        /// forms and update the origin screen.
        /// </summary>
        private void TareaAsincrona_Volcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the wait form ends its modal ShowDialog in the code that started the worker;
            // setting the field to null lets the next operation create a fresh one.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //Controlar el resultado
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            // On success, Mostrar_CerradoVolcado runs and the origin listing row is marked with
            // the posted state. On failure, only the returned message is shown and no screen is
            // updated.
            if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {
                Mostrar_CerradoVolcado();

                //Actualizar pantalla origen
                if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // A single-entry update, keyed by the invoice id, that sets the "estado"
                    // column of that row to G_STR_ESTADO_CONTABILIDAD_VOLCADO.
                    l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO));
                    // EDITADO tells the origin screen to treat the row as modified.
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.EDITADO);
                }
            }
            else
            {
                //Mostrar mensaje de alerta
                Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }

        }
        #endregion TareaAsincrona_Volcar_Documento_Completed



        #region Desvolcar_Documento

        /// <summary>
        /// Desvolcar el documento seleccionado
        /// </summary>
        public void Desvolcar_Documento()
        {
            try
            {
                // The wait form is created before the worker starts so that the Completed handler
                // always has a form to close.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                // Creamos y configuramos el objeto BackgroundWorker.
                BackgroundWorker TareaAsincrona = new BackgroundWorker();
                // The handlers are attached before RunWorkerAsync so the work and its completion
                // are both wired when the worker starts.
                TareaAsincrona.DoWork += TareaAsincrona_Desvolcar_Documento_DoWork;
                TareaAsincrona.RunWorkerCompleted += TareaAsincrona_Desvolcar_Documento_Completed;
                TareaAsincrona.RunWorkerAsync();
                // ShowDialog blocks this method until TareaAsincrona_Desvolcar_Documento_Completed
                // closes the form, so the caller resumes only after the reversal has finished.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If setting up the worker or dialog throws, the wait form is closed and cleared
                // so it does not stay open, and the error is only logged.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/Desvolcar_Documento");
            }
        }

        private void TareaAsincrona_Desvolcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success, as in the posting path; the library's returned model
            // replaces it once the reversal method is invoked.
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // The reversal runs in its own Required transaction scope and is committed only when
            // the library reports success.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Cargar libreria y ejecutar el procedimiento //DEVOLUCION: Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo
                    long g_lng_idCTA_VolcadoCabecera = -1;
                    DateTime? g_dt_CTA_VolcadoCabecera_fecha = null;
                    // The reversal works on the first existing posting header and needs both its
                    // id and its date. With no header, the id stays -1 and the date stays null.
                    if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                    {
                        CTA_VolcadoCabecera CTA_VolcadoCabecera = g_lst_CTA_VolcadoCabecera.FirstOrDefault();
                        g_lng_idCTA_VolcadoCabecera = CTA_VolcadoCabecera.id;
                        g_dt_CTA_VolcadoCabecera_fecha = CTA_VolcadoCabecera.fecha;
                    }

                    Assembly l_Assembly_Libreria;
                    l_Assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");

                    Type l_Type_Libreria_Devolucion;
                    l_Type_Libreria_Devolucion = l_Assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object l_Object_Libreria_Devolucion = Activator.CreateInstance(l_Type_Libreria_Devolucion);

                    MethodInfo l_MethodInfo_Libreria_Devolucion = l_Object_Libreria_Devolucion.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.Instance | BindingFlags.NonPublic);
                    // Eight positional arguments must match the reversal method's signature. The
                    // date is unwrapped with .Value, so a null date throws
                    // InvalidOperationException here, and that ends in the generic catch. The file
                    // type follows the sign of total, as in posting.
                    object[] l_object_Libreria_Devolucion_parametros = { g_lng_idCTA_VolcadoCabecera,
                                                                         g_dt_CTA_VolcadoCabecera_fecha.Value,
                                                                         g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                                                         g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total < 0 ? Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id : Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id,
                                                                         null,
                                                                         g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id,
                                                                         g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion,
                                                                         null};
                    // The returned model decides whether the transaction is completed and what the
                    // Completed handler reports.
                    l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)l_MethodInfo_Libreria_Devolucion.Invoke(l_Object_Libreria_Devolucion, l_object_Libreria_Devolucion_parametros);

                    // Only a successful reversal commits; a failure lets the scope roll back while
                    // its message is still passed on through e.Result.
                    if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        scope.Complete();
                    }

                    scope.Dispose();
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    // Ha sido cancelado el subproceso
                    scope.Dispose();

                    // A cancelled thread is logged and reported with the generic reversal error
                    // message.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    //Error controlado
                    scope.Dispose();

                    // A Control_Errores exception is not logged here; it only gets the generic
                    // reversal error message.
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    //Error no controlado
                    scope.Dispose();

                    // Other exceptions are logged with this method's name as the location and
                    // reported with the generic reversal error message.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                finally
                {
                    // Notificación de que la tarea ha terminado.
                    e.Result = l_mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
        }

        /// <summary>
        /// Mirrors the posting Completed handler. The wait form is closed first, then the result
        /// decides between updating the origin screen and showing the message.
        /// </summary>
        private void TareaAsincrona_Desvolcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //Controlar el resultado
            INTERNO_ValorDevuelto_Modelo l_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (l_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {
                // Mostrar_CerradoVolcado is called after both posting and reversal succeed, so it
                // is expected to refresh the view from the current posting state.
                Mostrar_CerradoVolcado();

                //Actualizar pantalla origen
                if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // After a reversal, the row's "estado" is set to
                    // G_STR_ESTADO_CONTABILIDAD_CERRADO instead of the posted state.
                    l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    // The origin screen is updated only when one is set; a form opened without an
                    // origin skips this step.
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(l_lst_INTERNO_ActualizarCampoListadoGeneral_Modelo, Enumerados.G_ENUM_TIPOACCION.EDITADO);
                }
            }
            else
            {
                //Mostrar mensaje de alerta
                Mensajes.MostrarMensaje(l_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }
        #endregion Desvolcar_Documento

    }
}
