using System;
using System.Windows.Forms;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using Selsaro_Formularios;
using CalraVo._0_Modelos;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Threading;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /// <summary>
        /// Worker-thread part of closing. Whatever happens inside, the finally block hands a result
        /// model to TareaAsincrona_Cerrar_Documento_Completed through e.Result, so the Completed
        /// handler always has something to read.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success with an empty message. It is then replaced either by the
            // validation result or by the model the reflected accounting method returns.
            INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            ELIValorDevuelto_Modelo.TodoCorrecto = true;
            ELIValorDevuelto_Modelo.Mensaje = "";
            // TransactionScopeOption.Required joins an ambient transaction or creates a new one.
            // Work done by the reflected method on enlisted connections is rolled back unless
            // Complete is called before the scope is disposed.
            using (TransactionScope eTransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Validation runs inside the scope. On failure the accounting library is never
                    // called, and the validation model, with its message and Objeto, becomes the
                    // result.
                    INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo_Comprobaciones = ValidarDatos_CerrarDocumento();
                    if (ELIValorDevuelto_Modelo_Comprobaciones.TodoCorrecto)
                    {
                        //Declaramos parámetros
                        List<long> Array_AlbaranesOrigen = new List<long>();
                        // The reflected close method receives these values by position, so both
                        // branches add exactly four entries: a list of ids, the header id, the
                        // detail option, and a second list of ids.
                        List<object> Array_Parametros = new List<object>();
                        // Parses the total shown on the form using the current culture. A label
                        // that is not a valid number throws, and the general catch below logs it
                        // and returns the close error message.
                        decimal TotalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text);
                        //Si esta la contabilidad activa cogemos el asiento predefinido de la cabecera
                        if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA && TotalFactura != decimal.Zero)
                        {
                            //Comprobamos si el documento es un abono
                            if (TotalFactura < decimal.Zero)
                            {
                                //Es un abono                        
                                Array_AlbaranesOrigen.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera_Abono.Value);
                            }
                            else
                            {
                                //Es una factura
                                Array_AlbaranesOrigen.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idPredefinidoCabecera.Value);
                            }
                            // Accounting is active and the total is non-zero, so the first slot
                            // holds a one-element list with the predefined header id. A total of
                            // -120.50 selects idPredefinidoCabecera_Abono; 120.50 selects
                            // idPredefinidoCabecera. If the chosen nullable has no value, .Value
                            // throws and the general catch handles it.
                            Array_Parametros.Add(Array_AlbaranesOrigen);
                            Array_Parametros.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
                            Array_Parametros.Add(g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion);
                            // In this layout the fourth slot, the list of invoices to close, is
                            // null.
                            Array_Parametros.Add(null);
                        }
                        else
                        {
                            // This layout is used when accounting is inactive or the total is
                            // exactly zero. The first slot is null, the second is -1, and the
                            // header id travels in the fourth slot as a one-element list.
                            List<long> Array_Factura_Cerrar = new List<long>();
                            Array_Factura_Cerrar.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
                            Array_Parametros.Add(null);
                            Array_Parametros.Add(-1);
                            Array_Parametros.Add(g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion);
                            Array_Parametros.Add(Array_Factura_Cerrar);
                        }

                        //Ejecutamos siempre
                        Assembly ASM_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        // The type name is the library name, a dot, and the class name. If the
                        // type is not found, GetType returns null and CreateInstance throws, which
                        // is caught below.
                        Type TYPE_Type_Comprobaciones = ASM_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        object OBJ_Contabilidad = Activator.CreateInstance(TYPE_Type_Comprobaciones);
                        // With NonPublic | Instance, the lookup finds only non-public instance
                        // methods. A public method with the same name would not be found,
                        // GetMethod would return null, and the Invoke call would throw.
                        MethodInfo METHOD_CerrarDocumento = OBJ_Contabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                        object[] ELIContabilidad_Parametros = Array_Parametros.ToArray();
                        // Exceptions thrown inside the invoked method arrive wrapped in
                        // TargetInvocationException. They therefore reach the general Exception
                        // catch, not the Control_Errores catch. The return value must be an
                        // INTERNO_ValorDevuelto_Modelo for this cast to work.
                        ELIValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)METHOD_CerrarDocumento.Invoke(OBJ_Contabilidad, ELIContabilidad_Parametros);
                        if (ELIValorDevuelto_Modelo.TodoCorrecto)
                        {
                            //Ponemos los cuadraditos de color
                            if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                            {
                                CTU_P_FacturaCabecera_Auxiliar_LineaResumen eControlUsuario_Borrar = null;
                                foreach (int nUnico in g_Array_ListadoLineas_Resumen)
                                {
                                    // Each summary line control is found by a fixed name prefix
                                    // plus its number from g_Array_ListadoLineas_Resumen,
                                    // searching child controls recursively. Numbers with no
                                    // matching control are skipped.
                                    eControlUsuario_Borrar = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + nUnico.ToString(), true).FirstOrDefault();
                                    if (eControlUsuario_Borrar != null) eControlUsuario_Borrar.CerrarAbrir(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                                }
                            }
                        }
                    }
                    else
                    {
                        ELIValorDevuelto_Modelo = ELIValorDevuelto_Modelo_Comprobaciones;
                    }


                    // Completes only on success. Disposing the scope without Complete rolls the
                    // transaction back, so a failed close leaves no partial changes.
                    if (ELIValorDevuelto_Modelo.TodoCorrecto) eTransactionScope.Complete();
                    eTransactionScope.Dispose();
                }
                catch (ThreadAbortException eThreadAbortException)
                {
                    // The scope is disposed before logging, and the model is switched to failure
                    // with the generic close message.
                    eTransactionScope.Dispose();
                    Control_Errores.Errores_Log("", eThreadAbortException, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    // Control_Errores exceptions are not logged again here; only the failure flag
                    // and the generic close message are set.
                    eTransactionScope.Dispose();
                    //No es necesario mostrar el msgbox del error
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception eException)
                {
                    eTransactionScope.Dispose();
                    Control_Errores.Errores_Log("", eException, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                finally
                {
                    // Runs on every path, including validation failure and each catch, so the
                    // Completed handler always receives a model.
                    e.Result = ELIValorDevuelto_Modelo;
                }
            }
        }
        /// <summary>
        /// RunWorkerCompleted is raised on the thread that started the worker. Closing the wait
        /// form there ends the ShowDialog call that was blocking the launching method.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerramos el formulario de espera
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // On failure, neither the in-memory header nor the lists are touched. Only the message
            // is shown, and the Objeto set by validation is not used here.
            INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (ELIValorDevuelto_Modelo.TodoCorrecto)
            {
                // The in-memory header takes the closed state only after the transaction
                // succeeded; nothing is reloaded from storage.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                Mostrar_CerradoVolcado();
                if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> Array_Venta = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // This runs only when the form was opened from another screen. It sends a
                    // single field update, "estado" for this header id, so that screen's list
                    // shows the new state without a full reload.
                    Array_Venta.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(Array_Venta, Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR);
                }
                // Reloads the portfolio grid filtered to invoices for this header id. If no header
                // model is present, -1 is passed instead.
                g_frm_P_FacturaCabecera_Auxiliar.CTU_Cartera_Compras_FacturaCabecera_Auxiliar.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);
            }
            else
            {
                Mensajes.MostrarMensaje(ELIValorDevuelto_Modelo.Mensaje);
            }
        }
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            ELIValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                List<COM_FacturasCabecera_Resumen> eLstCOM_FacturasCabecera_Resumen = Obtener_LineasResumen_Panel(-1);
                // A null or empty list of summary lines fails first, and all the accounting checks
                // below are then skipped.
                if (eLstCOM_FacturasCabecera_Resumen == null || eLstCOM_FacturasCabecera_Resumen.Count == 0)
                {
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_FACTURAS_VALIDACION_NOHAYLINEAS();
                    ELIValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }

                // Key checks apply only with accounting active and a non-zero total. This matches
                // the close DoWork, which uses the layout without a predefined key when the total
                // is zero.
                if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    // Parses the same label as the close DoWork, so the sign found here decides
                    // which key DoWork will send.
                    decimal TotalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text);
                    if (TotalFactura != decimal.Zero)
                    {
                        //Decidimos en base a si es 1 factura positiva o negativa
                        if (TotalFactura < decimal.Zero)
                        {
                            //Es un abono
                            if (ELIValorDevuelto_Modelo.TodoCorrecto)
                            {
                                // Empty means both the code and the description of the credit-note
                                // key are blank after trimming.
                                if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                                {
                                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Titulo);
                                    ELIValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                                }
                            }
                            // Text is present but Id is still -1, meaning the entry did not
                            // resolve to a record. For example, a code typed but not found gives
                            // the "incorrect" message instead of the "empty" one.
                            if (ELIValorDevuelto_Modelo.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id == -1)
                            {
                                ELIValorDevuelto_Modelo.TodoCorrecto = false;
                                ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Titulo);
                                ELIValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                        else
                        {
                            //Es una factura(positiva)
                            if (ELIValorDevuelto_Modelo.TodoCorrecto)
                            {
                                // Same empty check, but for the invoice key, used when the total
                                // is positive.
                                if (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                                {
                                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo);
                                    ELIValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                                }
                            }
                            // Same resolution check for the invoice key: text entered but Id equal
                            // to -1.
                            if (ELIValorDevuelto_Modelo.TodoCorrecto && (g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id == -1)
                            {
                                ELIValorDevuelto_Modelo.TodoCorrecto = false;
                                ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Titulo);
                                ELIValorDevuelto_Modelo.Objeto = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                            }
                        }
                    }

                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here; only the generic validation message is
                // set.
                ELIValorDevuelto_Modelo.TodoCorrecto = false;
                ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception eException)
            {
                // Other exceptions are logged under this method's name before the generic
                // validation message is returned.
                Control_Errores.Errores_Log("", eException, "P_FacturaCabecera_Auxiliar_Controladora/ValidarDatos_CerrarDocumento");
                ELIValorDevuelto_Modelo.TodoCorrecto = false;
                ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return ELIValorDevuelto_Modelo;
        }
        //*********************************************
        //*********************************************
        //********************* ACCIONES **************
        //*********************************************
        //*********************************************
        public void Abrir_Documento()
        {
            // The wait form is created before the worker starts, so the Completed handler can
            // close it. ShowDialog then blocks this method until that happens.
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona = new BackgroundWorker();
                TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
                TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
                TareaAsincrona.RunWorkerAsync();
                // ShowDialog keeps the UI message loop running, which lets RunWorkerCompleted be
                // delivered while this call waits.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception eException)
            {
                // A failure while launching only closes the wait form, if it exists, and logs the
                // error. No message is shown to the user.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", eException, "P_FacturaCabecera_Auxiliar_Controladora/Abrir_Documento");
            }
        }
        /// <summary>
        /// Worker-thread part of reopening. Unlike closing, it runs no validation and goes straight
        /// to the reflected open method inside a TransactionScope.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            ELIValorDevuelto_Modelo.TodoCorrecto = true;
            ELIValorDevuelto_Modelo.Mensaje = "";
            using (TransactionScope eTransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Declaramos parámetros
                    List<object> Array_Parametros = new List<object>();
                    // With accounting active, six positional values are sent: header id,
                    // predefined file ids, first dump header id or -1, detail option, null, and
                    // the purchase file type id.
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        List<long> Array_Ficheros = new List<long>();
                        if (g_lst_CTA_VolcadoCabecera != null)
                        {
                            // The list of file ids stays empty when g_lst_CTA_VolcadoCabecera is
                            // null, and holds one idPredefinidoFichero per dump header otherwise.
                            Array_Ficheros.AddRange(g_lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());
                        }

                        long idVolcadoCabecera = -1;
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                        {
                            // Only the first dump header's id is sent. For example, headers with
                            // ids 15 and 16 give idVolcadoCabecera = 15.
                            idVolcadoCabecera = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                        }

                        Array_Parametros.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
                        Array_Parametros.Add(Array_Ficheros);
                        Array_Parametros.Add(idVolcadoCabecera);
                        Array_Parametros.Add(g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion);
                        Array_Parametros.Add(null);
                        // The sign is read from the model's total, not from the form label. A
                        // total of zero selects the purchase-invoice file type.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total < decimal.Zero)
                        {
                            Array_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id);
                        }
                        else
                        {
                            Array_Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id);
                        }
                    }
                    else
                    {
                        // Without accounting, the six slots are: header id, null, -1, detail
                        // option, a one-element list with the header id, and -1.
                        List<long> Array_Facturas_Abrir = new List<long>();
                        Array_Facturas_Abrir.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
                        Array_Parametros.Add(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id);
                        Array_Parametros.Add(null);
                        Array_Parametros.Add(-1);
                        Array_Parametros.Add(g_frm_P_FacturaCabecera_Auxiliar.g_mdl_PRV_OpcionesDetalle.opcion);
                        Array_Parametros.Add(Array_Facturas_Abrir);
                        Array_Parametros.Add(-1);
                    }

                    //Ejecutamos siempre
                    Assembly ASM_Contabilidad = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type TYPE_Type_Contabilidad = ASM_Contabilidad.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object OBJ_Contabilidad = Activator.CreateInstance(TYPE_Type_Contabilidad);
                    // Same reflection steps as closing, using the open procedure name. The lookup
                    // has the same non-public instance restriction.
                    MethodInfo METHOD_AbrirDocumento = OBJ_Contabilidad.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] ELIContabilidad_Parametros = Array_Parametros.ToArray();
                    ELIValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)METHOD_AbrirDocumento.Invoke(OBJ_Contabilidad, ELIContabilidad_Parametros);


                    // On success, every summary line control is marked open, and the scope is
                    // completed so the changes commit.
                    if (ELIValorDevuelto_Modelo.TodoCorrecto)
                    {
                        //Si ha ido todo correctamente
                        if (ELIValorDevuelto_Modelo.TodoCorrecto)
                        {
                            //Ponemos los cuadraditos de color
                            if (g_Array_ListadoLineas_Resumen != null && g_Array_ListadoLineas_Resumen.Count > 0)
                            {
                                CTU_P_FacturaCabecera_Auxiliar_LineaResumen eControlUsuario_Borrar = null;
                                foreach (int nUnico in g_Array_ListadoLineas_Resumen)
                                {
                                    eControlUsuario_Borrar = (CTU_P_FacturaCabecera_Auxiliar_LineaResumen)g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Find("controlusuario_CTU_P_FacturaCabecera_LineaResumen" + nUnico.ToString(), true).FirstOrDefault();
                                    // Controls with no match for their number are skipped, as in
                                    // closing.
                                    if (eControlUsuario_Borrar != null) eControlUsuario_Borrar.CerrarAbrir(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);
                                }
                            }
                        }

                        eTransactionScope.Complete();
                    }
                }
                catch (ThreadAbortException eThreadAbortException)
                {
                    // ThreadAbortException is logged under this handler's name, and the model is
                    // switched to the generic open error.
                    Control_Errores.Errores_Log("", eThreadAbortException, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    eTransactionScope.Dispose();
                }
                catch (Control_Errores)
                {
                    //No es necesario mostrar el msgbox del error
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    // Control_Errores is not logged again here; only the failure flag and the open
                    // error message are set.
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    eTransactionScope.Dispose();
                }
                catch (Exception eException)
                {
                    // Other exceptions, including reflection failures and
                    // TargetInvocationException from the invoked method, are logged and turned
                    // into the open error message.
                    Control_Errores.Errores_Log("", eException, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    ELIValorDevuelto_Modelo.TodoCorrecto = false;
                    ELIValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                    eTransactionScope.Dispose();
                }
                finally
                {
                    // The scope is disposed before the result is published, so the commit or
                    // rollback is settled before the Completed handler runs.
                    eTransactionScope.Dispose();
                    e.Result = ELIValorDevuelto_Modelo;
                }
            }
        }
        /// <summary>
        /// Mirror of the close Completed handler, writing the open state instead of the closed one.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cerramos el formulario de espera
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            INTERNO_ValorDevuelto_Modelo ELIValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (ELIValorDevuelto_Modelo.TodoCorrecto)
            {
                // The in-memory header is switched to the open state only after the open
                // transaction succeeded.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                Mostrar_CerradoVolcado();
                if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> Array_Venta = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // Sends the same single "estado" field update to the origin screen, this time
                    // with the open value.
                    Array_Venta.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    g_frm_P_FacturaCabecera_Auxiliar.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(Array_Venta, Enumerados.G_ENUM_TIPOACCION.ACTUALIZAR);
                }
                // Reloads the portfolio grid for this invoice, passing -1 when there is no header
                // model.
                g_frm_P_FacturaCabecera_Auxiliar.CTU_Cartera_Compras_FacturaCabecera_Auxiliar.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);
            }
            else
            {
                // Shows the message from the accounting library, or the generic open error set by
                // a catch.
                Mensajes.MostrarMensaje(ELIValorDevuelto_Modelo.Mensaje);
            }
        }

        /// <summary>
        /// Same launch pattern as Abrir_Documento, with the dumping wait message and the Volcar
        /// handlers.
        /// </summary>
        public void Volcar_Documento()
        {
            try
            {
                // The wait form must be assigned before the worker starts, because the Completed
                // handler closes it through this field.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());
                BackgroundWorker TareaAsincrona = new BackgroundWorker();
                TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Volcar_Documento_DoWork);
                TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Volcar_Documento_Completed);
                TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception eException)
            {
                // A launch failure closes the wait form, if it exists, and logs the error under
                // this method's name, without showing a message.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", eException, "P_FacturaCabecera_Auxiliar_Controladora/Volcar_Documento");
            }
        }

    }
}
