// Contiene los metodos y funciones específicos de la pantalla de Documento
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Threading;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion;
using BrireRio;
using CalraVo._0_Modelos;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        #region Funciones

        //-------------------------------------------------
        // Validaciones
        //-------------------------------------------------
        // Función que valida los datos meidante Reglas de Negocio
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_Resultado.TodoCorrecto = true;

            try
            {
                // With the accounting module off, none of the checks runs and the method returns
                // success without reading the selector.
                if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    // First rule: fails when the predefined-key selector has neither a code nor a
                    // description, after trimming, so a value of only spaces counts as empty.
                    // Example: code "  " and description "" give the empty-field message built
                    // from the selector's title.
                    if (g_mdl_Resultado.TodoCorrecto)
                        if (g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0
                            && g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                        {
                            g_mdl_Resultado.TodoCorrecto = false;
                            g_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Titulo);
                            // Stores the selector's code text box in Objeto along with the
                            // message, so the caller gets back the control that failed.
                            g_mdl_Resultado.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }

                    // Second rule: text was typed in code or description, but
                    // Selsaro_F3_SoloSeleccion_Id is still -1. Example: code "X1" with Id -1 fails
                    // here with the incorrect-selection message, while both fields empty is
                    // already caught by the first rule.
                    if (g_mdl_Resultado.TodoCorrecto)
                        if ((g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0
                            || g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0)
                            && g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id == -1)
                        {
                            g_mdl_Resultado.TodoCorrecto = false;
                            g_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Titulo);
                            g_mdl_Resultado.Objeto = g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                        }
                }
            }
            catch (Control_Errores) // Error de control en función
            {
                g_mdl_Resultado.TodoCorrecto = false;
                g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception e) // Captura la excepción y la guarda
            {
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                g_mdl_Resultado.TodoCorrecto = false;
                g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return g_mdl_Resultado;
        }
        #endregion

        #region Formulario
        // Función que Abre el documento
        public void Abrir_Documento()
        {
            // Same pattern as Volcar_Documento and Desvolcar_Documento: the accounting call runs
            // on a BackgroundWorker while a modal wait form blocks the screen.
            try
            {
                // g_frm_PE_Esperando is a field shared by the three operations; the matching
                // Completed handler closes it and sets it back to null.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());
                BackgroundWorker g_mdl_TareaAsincrona = new BackgroundWorker();
                // DoWork runs on a worker thread and does the database work; RunWorkerCompleted
                // receives its e.Result and updates the form.
                g_mdl_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
                g_mdl_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
                // RunWorkerAsync must come before ShowDialog, because ShowDialog does not return
                // until the wait form is closed, which happens in the Completed handler.
                g_mdl_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e) // Captura la excepción y la guarda
            {
                // If starting the worker or showing the dialog throws, the wait form is closed
                // here, since the Completed handler may never run to close it.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }
        // Hilo asincrono para abrir el documento
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success with an empty message; the finally block always hands
            // it back through e.Result, so the Completed handler never sees a null result.
            INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_Resultado.TodoCorrecto = true;
            g_mdl_Resultado.Mensaje = "";

            // Objeto de control de la transaccion en sql server
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Everything inside runs under a TransactionScope; changes made by the reflected
                // call are kept only if ts.Complete() is reached before disposal.
                try
                {
                    //...............................................
                    // PARAMETROS PARA CONTABILIZAR LA CABECERA
                    List<Object> g_lst_parametros = new List<Object>();

                    // TIpo documento documentos origen
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        // Documentos origen
                        List<long> g_lst_idDocumentosOrigen = new List<long>();
                        // Collects the idPredefinidoFichero of each volcado header already loaded
                        // for this payment; with no list, an empty list is passed.
                        if (g_lst_CTA_VolcadoCabecera != null)
                            g_lst_idDocumentosOrigen.AddRange(g_lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());

                        // Fichero asociado documento volcado
                        long g_lng_idFichero = -1;
                        // Count > 0 is checked first, so FirstOrDefault never yields null here;
                        // only the first header's id is used, and -1 means none.
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                            g_lng_idFichero = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;

                        // The arguments are positional and must match the order and number of the
                        // reflected open method's parameters. Module on: payment id, origin ids,
                        // header id, screen option, null, and the predefined payments file id.
                        g_lst_parametros.Add(g_mdl_COM_Pagos.id);
                        g_lst_parametros.Add(g_lst_idDocumentosOrigen);
                        g_lst_parametros.Add(g_lng_idFichero);
                        g_lst_parametros.Add(g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion);
                        // The fifth position is null when accounting is active; in the other
                        // branch the same slot carries the list with the payment id.
                        g_lst_parametros.Add(null);
                        g_lst_parametros.Add(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id);
                    }
                    else
                    {
                        // Module off: the origin list holds only this payment's id, and it goes in
                        // the fifth position, not the second.
                        List<long> g_lst_idDocumentosOrigen = new List<long>();
                        g_lst_idDocumentosOrigen.Add(g_mdl_COM_Pagos.id);

                        // Order for the module-off call: payment id, null, -1, option, the
                        // one-item list, -1.
                        g_lst_parametros.Add(g_mdl_COM_Pagos.id);
                        g_lst_parametros.Add(null);
                        g_lst_parametros.Add(-1);
                        g_lst_parametros.Add(g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion);
                        g_lst_parametros.Add(g_lst_idDocumentosOrigen);
                        g_lst_parametros.Add(-1);
                    }

                    // Carga la libreria
                    Assembly g_obj_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    // The type name is the library name followed by the class name, both read from
                    // Variables; the file path is the configured start folder plus the library
                    // name and ".dll".
                    Type g_obj_Type = g_obj_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    // Crear instancia a la función
                    object g_obj_Objeto = Activator.CreateInstance(g_obj_Type);

                    // Invoca el metodo
                    MethodInfo g_obj_Metodo = g_obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR,
                        BindingFlags.NonPublic | BindingFlags.Instance);
                    // The method is looked up as a non-public instance member by a name from
                    // Variables. Invoke wraps any exception thrown inside the library in a
                    // TargetInvocationException, so such errors reach the general Exception catch
                    // below, not the Control_Errores one.
                    g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)g_obj_Metodo.Invoke(g_obj_Objeto, g_lst_parametros.ToArray());

                    // Si todo es correcto. Confirmación
                    if (g_mdl_Resultado.TodoCorrecto)
                    {
                        ts.Complete();
                    }
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                }
                catch (ThreadAbortException te) // Captura la excepción por cerrar el hilo abruptamente
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // The scope is already disposed before logging, so nothing in the failed
                    // attempt is committed; the generic open error replaces any message set so
                    // far.
                    Control_Errores.Errores_Log("", te, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Control_Errores) // Error de control en función
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // A Control_Errores is not logged again here; only the user-facing open error
                    // is set.
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Exception ex) // Captura la excepción y la guarda
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                finally
                {
                    // Runs on every path, including after a catch, so the Completed handler always
                    // receives the latest result model.
                    e.Result = g_mdl_Resultado;
                }
            }
        }
        // Fin del hilo asincrono
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait form is closed first on every outcome, which releases the ShowDialog call
            // in Abrir_Documento.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // e.Result is always set by the finally block in DoWork, so the cast gets a model
                // on every path.
                INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (g_mdl_Resultado.TodoCorrecto)
                {
                    // Mostrar_CerradoVolcado is called after each successful open, volcado and
                    // desvolcado.
                    Mostrar_CerradoVolcado();
                    // Actualiza en la pantalla del listado
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_ActualizarCampo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        // Tells the listing screen to set the "estado" column of this payment's
                        // row to the open accounting status.
                        g_lst_ActualizarCampo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Pagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));

                        // EDITAR updates the listed row in place; the following VISUALIZAR call
                        // also refreshes the record for the payment option, which the other two
                        // completions do not do.
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(g_lst_ActualizarCampo, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_PAGO, Enumerados.G_ENUM_TIPOACCION.VISUALIZAR);
                    }

                    // Refresca el control de cartera de facturas
                    g_frm_P_Pago.CTU_Cartera_Compras_Pagos.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.PEDIDOS,
                            g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                }
                else
                {
                    // On failure, only the message from DoWork or from the library is shown; the
                    // listing and the grid are left as they were.
                    Mensajes.MostrarMensaje(g_mdl_Resultado.Mensaje);
                }
            }
            catch (Exception ex) // Captura la excepción y la guarda
            {
                // Errors while refreshing the screen are only logged; the user sees no message for
                // them.
                Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Volcado
        // Función que Vuelca el documento
        public void Volcar_Documento()
        {
            // Same worker-plus-modal-wait pattern as Abrir_Documento, wired to the volcado
            // handlers.
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());
                BackgroundWorker g_mdl_TareaAsincrona = new BackgroundWorker();
                g_mdl_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Volcar_Documento_DoWork);
                g_mdl_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Volcar_Documento_Completed);
                g_mdl_TareaAsincrona.RunWorkerAsync();
                // Blocks here until TareaAsincrona_Volcar_Documento_Completed closes the wait
                // form.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e) // Captura la excepción y la guarda
            {
                // Closes the wait form if the start fails, because no Completed event will close
                // it.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }
        // Hilo asincrono para volcar el documento
        private void TareaAsincrona_Volcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success; the precondition below can turn it to failure before
            // any library call is made.
            INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_Resultado.TodoCorrecto = true;
            g_mdl_Resultado.Mensaje = "";

            // Objeto de control de la transaccion en sql server
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //...............................................
                    // PARAMETROS PARA CONTABILIZAR LA CABECERA
                    // Cuentas principales
                    List<long> g_lst_idCuentasPrincipales = new List<long>();
                    // Precondition: the payment must have a predefined header id greater than
                    // zero. Example: null or 0 fails, 15 is passed on as the only main account id.
                    if (g_mdl_COM_Pagos.idPredefinidoCabecera_Pago != null && g_mdl_COM_Pagos.idPredefinidoCabecera_Pago.Value > 0)
                        g_lst_idCuentasPrincipales.Add(g_mdl_COM_Pagos.idPredefinidoCabecera_Pago.Value);
                    else
                    {
                        g_mdl_Resultado.TodoCorrecto = false;
                        g_mdl_Resultado.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Titulo);
                    }

                    if (g_mdl_Resultado.TodoCorrecto)
                    {
                        // Fichero asociado documento volcado
                        bool g_bol_Descontabilizar = true;
                        // With no existing volcado header, the descontabilizar flag is sent as
                        // true and the header id as -1.
                        long g_lng_idFichero = -1;
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                        {
                            g_bol_Descontabilizar = false;
                            // An existing header sets the flag to false and passes the first
                            // header's id.
                            g_lng_idFichero = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                        }

                        // Carga la libreria
                        Assembly g_obj_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        // Loads the same accounting library and class as the open operation; only
                        // the method name, read from Variables, differs.
                        Type g_obj_Type = g_obj_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        // Crear instancia a la función
                        object g_obj_Objeto = Activator.CreateInstance(g_obj_Type);

                        // Invoca el metodo
                        MethodInfo g_obj_Metodo = g_obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR,
                            BindingFlags.NonPublic | BindingFlags.Instance);
                        // Eleven positional arguments for the volcado method: header id, company
                        // id, active fiscal year id, payment date, all fiscal years, predefined
                        // payments file id, descontabilizar flag, main accounts, payment id,
                        // screen option and null. The order must match the target signature.
                        object[] g_lst_parametrosCabecera = { g_lng_idFichero,
                                        g_frm_P_Pago.P_Base_ValoresGenerales.lng_idEmpresa,
                                        g_frm_P_Pago.P_Base_ValoresGenerales.EjercicioActivo.id,
                                        g_mdl_COM_Pagos.fecha,
                                        g_frm_P_Pago.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                        Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id,
                                        g_bol_Descontabilizar, //descontabilizar
                                        g_lst_idCuentasPrincipales,
                                        g_mdl_COM_Pagos.id,
                                        g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion,
                                        null};
                        // The library's result replaces the local model, so its message is what
                        // the user sees on failure.
                        g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)g_obj_Metodo.Invoke(g_obj_Objeto, g_lst_parametrosCabecera);

                        // Nothing is committed unless the volcado succeeded; when Contaplus export
                        // is set up, the export must succeed as well.
                        if (g_mdl_Resultado.TodoCorrecto)
                        {
                            // Si se ha marcado exportar contaplus comprobar si exportar                                                        
                            if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion != null
                        && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                            {
                                // Documentos origen
                                List<long> g_lst_idDocumentosOrigen = new List<long>();
                                // Objeto_Auxiliar_3 from the volcado result gives the document to
                                // export. Example: "42" adds 42, while null or only spaces leaves
                                // the list empty.
                                if (g_mdl_Resultado.Objeto_Auxiliar_3 != null && g_mdl_Resultado.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                {
                                    // long.Parse throws on non-numeric text; that reaches the
                                    // general Exception catch, which logs it and rolls the scope
                                    // back.
                                    g_lst_idDocumentosOrigen.Add(long.Parse(g_mdl_Resultado.Objeto_Auxiliar_3.ToString()));
                                }

                                // Carga la libreria
                                Assembly g_obj_AssemblyExportar = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                // A second instance of the same library class is created for the
                                // export call.
                                Type g_obj_TypeExportar = g_obj_AssemblyExportar.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                // Crear instancia a la función
                                object g_obj_ObjetoExportar = Activator.CreateInstance(g_obj_TypeExportar);

                                // Invoca el metodo
                                MethodInfo g_obj_MetodoExportar = g_obj_ObjetoExportar.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS,
                                    BindingFlags.NonPublic | BindingFlags.Instance);
                                // The export method takes one argument, the list of origin
                                // document ids.
                                object[] g_lst_parametrosExportar = { g_lst_idDocumentosOrigen };
                                // The volcado and the export share the same TransactionScope, so
                                // an export failure also undoes the volcado.
                                INTERNO_ValorDevuelto_Modelo g_mdl_ResultadoExportar = (INTERNO_ValorDevuelto_Modelo)g_obj_MetodoExportar.Invoke(g_obj_ObjetoExportar, g_lst_parametrosExportar);

                                // Si todo es correcto. Confirmación
                                if (g_mdl_ResultadoExportar.TodoCorrecto)
                                {
                                    // Commit only after both the volcado and the export succeed.
                                    ts.Complete();
                                }
                                else
                                    g_mdl_Resultado = g_mdl_ResultadoExportar;
                            }
                            else
                            {
                                // Si todo es correcto. Confirmación
                                ts.Complete();
                            }
                        }
                    }

                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                }
                catch (ThreadAbortException te) // Captura la excepción por cerrar el hilo abruptamente
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // The scope is disposed without Complete, so the volcado is rolled back; the
                    // generic volcado error is returned.
                    Control_Errores.Errores_Log("", te, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Control_Errores) // Error de control en función
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // A Control_Errores gets the same volcado error but is not logged here.
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Exception ex) // Captura la excepción y la guarda
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // Unexpected errors, including failures wrapped by reflection or from parsing,
                    // are logged and shown as the generic volcado error.
                    Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                finally
                {
                    // Always publishes the result, whichever branch ran.
                    e.Result = g_mdl_Resultado;
                }
            }
        }
        // Fin del hilo asincrono
        private void TareaAsincrona_Volcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the wait form here lets Volcar_Documento return from ShowDialog.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // The cast relies on DoWork's finally block having set e.Result.
                INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (g_mdl_Resultado.TodoCorrecto)
                {
                    // Unlike the open completion, this one does not refresh the portfolio grid or
                    // send the VISUALIZAR refresh.
                    Mostrar_CerradoVolcado();
                    // Actualiza en la pantalla del listado
                    if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                    {
                        List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_ActualizarCampo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        // Marks the payment's row in the listing with the volcado accounting
                        // status.
                        g_lst_ActualizarCampo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Pagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO));

                        // The listing is updated only when the payment screen was opened from one.
                        g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(g_lst_ActualizarCampo, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                    }
                }
                else
                {
                    // Shows the message from the failed step: the precondition, the volcado, the
                    // export, or a caught exception.
                    Mensajes.MostrarMensaje(g_mdl_Resultado.Mensaje);
                }
            }
            catch (Exception ex) // Captura la excepción y la guarda
            {
                // Screen refresh errors are logged only.
                Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Desvolcado
        // Función que Desvuelca el documento
        public void Desvolcar_Documento()
        {
            // Same worker and modal wait pattern, for undoing a volcado.
            try
            {
                // The wait form text is the desvolcando message; the Completed handler clears the
                // field afterwards.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());
                BackgroundWorker g_mdl_TareaAsincrona = new BackgroundWorker();
                g_mdl_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Desvolcar_Documento_DoWork);
                g_mdl_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Desvolcar_Documento_Completed);
                g_mdl_TareaAsincrona.RunWorkerAsync();
                // Returns once TareaAsincrona_Desvolcar_Documento_Completed closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e) // Captura la excepción y la guarda
            {
                // Cleans up the wait form if starting the worker or the dialog fails.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", e, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }
        // Hilo asincrono para desvolcar el documento
        private void TareaAsincrona_Desvolcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success; the library result replaces it once the call returns.
            INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            g_mdl_Resultado.TodoCorrecto = true;
            g_mdl_Resultado.Mensaje = "";

            // Objeto de control de la transaccion en sql server
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //...............................................
                    // PARAMETROS PARA CONTABILIZAR LA CABECERA
                    // Id fichero asociado
                    long g_lng_idCTA_VolcadoCabecera = -1;
                    // The id and date come from the first loaded volcado header; without a header
                    // they stay at -1 and null.
                    DateTime? g_dtm_fechaCTA_VolcadoCabecera = null;
                    // Count is checked first, so g_mdl_fichero is never null inside this block.
                    if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                    {
                        CTA_VolcadoCabecera g_mdl_fichero = g_lst_CTA_VolcadoCabecera.FirstOrDefault();
                        g_lng_idCTA_VolcadoCabecera = g_mdl_fichero.id;
                        g_dtm_fechaCTA_VolcadoCabecera = g_mdl_fichero.fecha;
                    }

                    // Carga la libreria
                    Assembly g_obj_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    // Loads the same library class as the other operations; the method name comes
                    // from the desvolcar setting.
                    Type g_obj_Type = g_obj_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    // Crear instancia a la función
                    object g_obj_Objeto = Activator.CreateInstance(g_obj_Type);

                    // Invoca el metodo
                    MethodInfo g_obj_Metodo = g_obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR,
                        BindingFlags.NonPublic | BindingFlags.Instance);
                    // Eight positional arguments: header id, header date, fiscal years, predefined
                    // payments file id, null, payment id, screen option and null. Reading .Value
                    // on a null date throws InvalidOperationException, which the general catch
                    // turns into the desvolcar error.
                    object[] g_lst_parametrosCabecera = { g_lng_idCTA_VolcadoCabecera,
                                    g_dtm_fechaCTA_VolcadoCabecera.Value,
                                    g_frm_P_Pago.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(),
                                    Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id,
                                    null,
                                    g_mdl_COM_Pagos.id,
                                    g_frm_P_Pago.g_mdl_PRV_OpcionesDetalle.opcion,
                                    null};
                    // The library's result becomes the returned model, including its message on
                    // failure.
                    g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)g_obj_Metodo.Invoke(g_obj_Objeto, g_lst_parametrosCabecera);

                    // Commit only on success; otherwise disposing the scope rolls back the
                    // desvolcado.
                    if (g_mdl_Resultado.TodoCorrecto)
                    {
                        // Si todo es correcto. Confirmación
                        ts.Complete();
                    }

                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                }
                catch (ThreadAbortException te) // Captura la excepción por cerrar el hilo abruptamente
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // The scope is disposed without Complete before logging, so no partial
                    // desvolcado is kept.
                    Control_Errores.Errores_Log("", te, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Control_Errores) // Error de control en función
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // A Control_Errores is not logged here; it just produces the generic desvolcar
                    // error.
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Exception ex) // Captura la excepción y la guarda
                {
                    // Eliminar el contexto de la transacción
                    ts.Dispose();
                    // Logs unexpected errors, such as a missing header date or an error in the
                    // reflected call, then sets the desvolcar error.
                    Control_Errores.Errores_Log("", ex, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
                    g_mdl_Resultado.TodoCorrecto = false;
                    g_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                finally
                {
                    // Always hands the model to the Completed handler.
                    e.Result = g_mdl_Resultado;
                }
            }
        }
        // Fin del hilo asincrono
        private void TareaAsincrona_Desvolcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the wait form, which releases ShowDialog in Desvolcar_Documento.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The cast depends on DoWork's finally block having set e.Result.
            INTERNO_ValorDevuelto_Modelo g_mdl_Resultado = (INTERNO_ValorDevuelto_Modelo)e.Result;

            if (g_mdl_Resultado.TodoCorrecto)
            {
                // Runs the same post-success screen step as the open and volcado completions.
                Mostrar_CerradoVolcado();
                // Actualiza en la pantalla del listado
                if (g_frm_P_Pago.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> g_lst_ActualizarCampo = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // After a desvolcado, the row's "estado" is set to the closed accounting
                    // status, not to open.
                    g_lst_ActualizarCampo.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Pagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));

                    // Only a single field update is sent to the listing; there is no VISUALIZAR
                    // refresh and no portfolio grid refill.
                    g_frm_P_Pago.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(g_lst_ActualizarCampo, Enumerados.G_ENUM_TIPOACCION.EDITAR);
                }
            }
            else
            {
                // On failure, shows the message returned by the library or set by DoWork's catch
                // blocks.
                Mensajes.MostrarMensaje(g_mdl_Resultado.Mensaje);
            }
        }
        #endregion
    }
}
