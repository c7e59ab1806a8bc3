/*
 * Saves and deletes an invoice header edited on the form held in
 * g_frm_P_FacturaCabecera_Auxiliar_2, and refills that form's right-hand summary panel.
 * GrabarDatos_Final copies the header fields from the form's controls into a COM_FacturasCabecera
 * and saves it and its summary lines inside one TransactionScope. It then reloads the stored
 * record into g_mdl_INTERNO_COM_FacturasCabecera_Modelo, and later saves and deletes take their id
 * from that model. BorrarDatos asks for confirmation and runs BorrarDatos_Final on a
 * BackgroundWorker behind a modal wait dialog, and its completion handler either notifies the
 * calling screen and exits or shows the error. Rellenar_Panel_Resumen cancels and waits out any
 * running fill, empties the panel and restarts a worker whose progress reports build one summary
 * line at a time on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Transactions;
using System.Globalization;


using BrireRio;
using Selsaro_General;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_2_Controladora
    {
        #region Grabar Datos

        /// <summary>
        /// Builds the header from the form, saves it and its summary lines in one transaction, and
        /// refreshes the form from the stored record on success. It returns the save result, or a
        /// failure carrying the generic save-error message.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo g_obj_valorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Required joins an ambient transaction or starts a new one. Writes made inside it are
            // kept only if Complete is called before the scope is disposed.
            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    COM_FacturasCabecera oCOM_FacturasCabecera = new COM_FacturasCabecera();
                    // Stays -1 unless the header save succeeds. The code after the transaction
                    // reloads by this id only on success.
                    long lng_IdCreado = -1;


                    // -1 marks a header that has not been stored yet. After a successful save the
                    // model is reloaded, so the next save on the same screen passes the stored id.
                    oCOM_FacturasCabecera.id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1;

                    oCOM_FacturasCabecera.numeroFactura = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // An id already held by the loaded model is kept. Otherwise the company is
                    // derived from the session company id and the table name.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa != -1)
                    {
                        oCOM_FacturasCabecera.idEmpresa = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idEmpresa;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idEmpresa = Datos_Generales.GEN_Empresas_Devolver_IdEmpresa_AGrabar(g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.lng_idEmpresa, "COM_FacturasCabecera");
                    }
                    // Delegation, supplier, payment method, tax and employee ids are copied as the
                    // selectors hold them, with no mapping of -1 to null.
                    oCOM_FacturasCabecera.idDelegacion = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Id;
                    oCOM_FacturasCabecera.idProveedor = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Proveedor.Selsaro_F3_Id;
                    oCOM_FacturasCabecera.idFormaPago = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id;
                    oCOM_FacturasCabecera.idImpuestoCabecera = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id;
                    // The optional references below share one pattern: a selector value of -1
                    // means nothing was chosen, and it is stored as null.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        oCOM_FacturasCabecera.idRetencionTipo = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idRetencionTipo = null;
                    }
                    oCOM_FacturasCabecera.idEmpleado = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id;
                    //--Fecha
                    oCOM_FacturasCabecera.fecha = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    // The date above is parsed with ParseExact using "dd/MM/yyyy" and the
                    // invariant culture, so any other layout throws FormatException, which ends in
                    // the general catch. The active exercise found for that date and company is
                    // used only for the year part of a generated description, and it can be null.
                    GEN_EjerciciosActivos_Empresa oGEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(oCOM_FacturasCabecera.fecha, oCOM_FacturasCabecera.idEmpresa);
                    //--Fecha de introduccion
                    oCOM_FacturasCabecera.fechaIntroduccion = DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    //--Estado
                    oCOM_FacturasCabecera.estado = g_str_Estado;
                    //--Total sin retencion
                    oCOM_FacturasCabecera.total_sinRetencion = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporteSinretencion_Valor.Text);
                    // decimal.Parse here uses the current culture. Unlike the totals further down,
                    // this total and total_sinRetencion have no blank check, so an empty label
                    // throws and the save fails through the general catch.
                    oCOM_FacturasCabecera.total = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_TotalImporte_Valor.Text);
                    //--Autoliquidacion
                    oCOM_FacturasCabecera.autoliquidacion = false;
                    //--Descripcion
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        // With no description typed, one is built as company code/exercise
                        // year/delegation code/document number. For example, company "01", no
                        // active exercise, delegation "02" and document "15" give "01//02/15".
                        oCOM_FacturasCabecera.descripcion = g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_ValoresGenerales.str_Empresa_Codigo + "/" + (oGEN_EjerciciosActivos_Empresa != null ? oGEN_EjerciciosActivos_Empresa.anioControl : "") + "/" + g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Delegacion.Selsaro_F3_Codigo + "/" + g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroDocumento.Text;
                    }
                    else
                    {
                        // A typed description is stored trimmed, while the generated one above
                        // uses the untrimmed document number.
                        oCOM_FacturasCabecera.descripcion = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_Descripcion.Text.Trim();
                    }
                    //--Descuentos
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text.Trim().Length > 0)
                    {
                        // Each discount field is optional: blank text stores null, and non-numeric
                        // text throws FormatException during parsing.
                        oCOM_FacturasCabecera.descuentoProntoPago = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago.Text.Trim());
                    }
                    else
                    {
                        oCOM_FacturasCabecera.descuentoProntoPago = null;
                    }
                    // Same rule as the percentage above, applied to the amount of the
                    // prompt-payment discount.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago_Valor.Text.Trim().Length > 0)
                    {
                        oCOM_FacturasCabecera.total_descuentoProntoPago = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoProntoPago_Valor.Text.Trim());
                    }
                    else
                    {
                        oCOM_FacturasCabecera.total_descuentoProntoPago = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim().Length > 0)
                    {
                        oCOM_FacturasCabecera.descuentoFinalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura.Text.Trim());
                    }
                    else
                    {
                        oCOM_FacturasCabecera.descuentoFinalFactura = null;
                    }
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text.Trim().Length > 0)
                    {
                        oCOM_FacturasCabecera.total_descuentoFinalFactura = decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text.Trim());
                    }
                    else
                    {
                        oCOM_FacturasCabecera.total_descuentoFinalFactura = null;
                    }
                    //--ClaveAnalitica
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        // Same -1 to null rule as the retention type.
                        oCOM_FacturasCabecera.idClaveAnalitica = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idClaveAnalitica = null;
                    }
                    //--Clave predefinida
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        oCOM_FacturasCabecera.idPredefinidoCabecera = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idPredefinidoCabecera = null;
                    }
                    // The credit-note predefined key is always cleared when this form saves.
                    oCOM_FacturasCabecera.idPredefinidoCabecera_Abono = null;
                    // The checkbox flags are copied straight from their Checked state.
                    oCOM_FacturasCabecera.noDeclararEnInformativas = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_NoDeclararEnInformativas.Checked;
                    oCOM_FacturasCabecera.facturaArrendamiento = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaArrendamiento.Checked;
                    oCOM_FacturasCabecera.facturaAduana = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_FacturaAduana.Checked;
                    oCOM_FacturasCabecera.bienesInversion = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_BienesInversion.Checked;
                    oCOM_FacturasCabecera.gasto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_Gasto.Checked;
                    oCOM_FacturasCabecera.criterioCaja = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_CheckBox_CriterioCaja.Checked;
                    //--Observaciones
                    oCOM_FacturasCabecera.observaciones = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF;
                    //--Total Retencion
                    oCOM_FacturasCabecera.total_retencion = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Retencion_Valor.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Retencion_Valor.Text) : decimal.Zero;
                    //--Total base de retencion
                    oCOM_FacturasCabecera.total_retencion_Base = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseRetencion.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseRetencion.Text) : decimal.Zero;
                    //--Numero de facturra de proveedor
                    oCOM_FacturasCabecera.numeroFacturaProveedor = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_NumeroFacturaProveedor.Text.Trim();
                    //--Expediente
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Id != -1)
                    {
                        // Expediente follows the -1 to null rule.
                        oCOM_FacturasCabecera.idExpediente = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Expediente.Selsaro_F3_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idExpediente = null;
                    }
                    //--Total bruto
                    oCOM_FacturasCabecera.total_bruto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Bruto.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Bruto.Text) : decimal.Zero;
                    //--Total base imponible
                    oCOM_FacturasCabecera.total_baseImponible = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseImponible.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_BaseImponible.Text) : decimal.Zero;
                    //--Total impuesto
                    oCOM_FacturasCabecera.total_impuesto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Impuesto.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_Impuesto.Text) : decimal.Zero;
                    //--Total recargo
                    oCOM_FacturasCabecera.total_recargo = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_RecargoValor.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Label_SinColor_RecargoValor.Text) : decimal.Zero;
                    // Unlike the two parsed earlier, the retention, base, gross, taxable base, tax
                    // and surcharge totals above become zero when their label is blank. Contract
                    // and concept then follow the -1 to null rule.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Id != -1)
                    {
                        oCOM_FacturasCabecera.idContrato = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Contrato.Selsaro_F3_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idContrato = null;
                    }
                    //--Concepto
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Id != -1)
                    {
                        oCOM_FacturasCabecera.idConcepto = g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_F3_Concepto.Selsaro_F3_Id;
                    }
                    else
                    {
                        oCOM_FacturasCabecera.idConcepto = null;
                    }

                    g_obj_valorDevuelto = g_obj_COM_FacturasCabecera_Datos.Grabar(oCOM_FacturasCabecera);

                    if (g_obj_valorDevuelto.TodoCorrecto)
                    {
                        // The stored id is what the summary lines are linked to and what the
                        // header is reloaded by.
                        lng_IdCreado = g_obj_valorDevuelto.Id;
                        //--Pasamos a grabar El Resumen de las Lineas
                        List<COM_FacturasCabecera_Resumen> lst_Lineas_Resumen = Obtener_LineasResumen_Panel(lng_IdCreado);
                        // With no summary lines only the header is saved. The transaction is still
                        // completed below.
                        if (lst_Lineas_Resumen != null && lst_Lineas_Resumen.Count > 0)
                        {
                            INTERNO_ValorDevuelto_Modelo g_obj_valorDevuelto_FacturasResumen = g_obj_COM_FacturasCabecera_Resumen_Datos.Insertar(lst_Lineas_Resumen, lng_IdCreado);
                            if (g_obj_valorDevuelto_FacturasResumen.TodoCorrecto == false)
                            {
                                // Disposing without Complete rolls back the header write, so a
                                // failed line insert leaves nothing stored. The line-insert error
                                // is returned in place of the header result.
                                Ts.Dispose();
                                return g_obj_valorDevuelto_FacturasResumen;
                            }
                        }
                        if (g_obj_valorDevuelto.TodoCorrecto)
                        {
                            // This point is reached only when the header saved and the lines saved
                            // or were absent.
                            Ts.Complete();
                        }
                    }

                    // Disposing here commits or rolls back before the reload. The read below
                    // therefore runs outside the transaction and sees the committed row.
                    Ts.Dispose();
                    if (g_obj_valorDevuelto.TodoCorrecto)
                    {
                        // Reloading refreshes the model, so any value filled in by the data layer,
                        // such as the generated description, reaches the form. Setting P_Base_id
                        // and enabling Borrar lets the stored record be deleted from this screen.
                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener(lng_IdCreado);
                        g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_id = lng_IdCreado;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.descripcion;
                        g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Button_Borrar.Enabled = true;
                    }
                }

                catch (Control_Errores)
                {
                    //Mensaje se ejecuta desde la funcion
                    g_obj_valorDevuelto.TodoCorrecto = false;
                    // No message is shown here, because that happens where Control_Errores is
                    // raised. The caller still receives the generic save-error text.
                    g_obj_valorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    Ts.Dispose();
                }
                catch (Exception ex)
                {
                    // Any other failure, including a FormatException from the parsing above, is
                    // logged under this method's name and reported as the generic save error.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/GrabarDatos_Final");
                    g_obj_valorDevuelto.TodoCorrecto = false;
                    g_obj_valorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    Ts.Dispose();
                }
            }

            // On the line-insert failure path the method has already returned that result.
            return g_obj_valorDevuelto;
        }

        #endregion

        #region Borrar datos

        /// <summary>
        /// After the user confirms, this method blocks the form and runs the delete in the
        /// background. ShowDialog keeps this call waiting until the completion handler closes the
        /// wait dialog.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Answering no leaves the form untouched.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()) == true)
                {
                    //--Bloqueamos Formulario
                    g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = false;
                    //--Abrimos formulario de espera
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());
                    //--Empezamos proceso de borrar datos en background
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    // A new worker is created for each delete, so its handlers are attached once.
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += TareaAsincrona_BorrarDatos_DoWork;
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += TareaAsincrona_BorrarDatos_Completed;
                    // The worker starts before the modal dialog opens. Its completion is raised on
                    // the UI thread and processed by the dialog's message loop, which is what
                    // closes the dialog and ends ShowDialog.
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    //--Mostramos pantalla de espera
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // On a failure while starting, the wait dialog is closed if it was created and the
                // form is re-enabled, so the screen is not left locked.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs on the worker thread. It calls BorrarDatos_Final and always hands a result model to
        /// the completion handler through e.Result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo g_obj_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            g_obj_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // BorrarDatos_Final catches its own errors, so the handlers below cover only
                // failures that escape it.
                g_obj_ValorDevuelto = BorrarDatos_Final();
            }
            catch (ThreadAbortException ex)
            {
                // An aborted thread is logged and turned into the generic delete error.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                //Mensaje se ejecuta desde la funcion
                g_obj_ValorDevuelto.TodoCorrecto = false;
                g_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                //Mensaje se ejecuta desde la funcion
                g_obj_ValorDevuelto.TodoCorrecto = false;
                g_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                g_obj_ValorDevuelto.TodoCorrecto = false;
                g_obj_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                // Setting the result in finally means the completion handler always finds a model,
                // so reading e.Result there does not rethrow a worker exception.
                e.Result = g_obj_ValorDevuelto;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the delete. It always closes the wait dialog and unblocks
        /// the form before acting on the result.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //--Fuera la ventana de espera
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            //--Desbloqueamos Formulario
            g_frm_P_FacturaCabecera_Auxiliar_2.Enabled = true;
            try
            {
                // The cast relies on DoWork having set e.Result in every case.
                INTERNO_ValorDevuelto_Modelo g_obj_valorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (g_obj_valorDevuelto.TodoCorrecto)
                {
                    // The calling list screen is notified when there is one, otherwise the calling
                    // lookup control, using the id and action from the delete result.
                    if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_obj_valorDevuelto.Id, g_obj_valorDevuelto.TipoAccion);
                    }
                    else if (g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_F3Origen != null)
                    {
                        g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_obj_valorDevuelto.Id, g_obj_valorDevuelto.TipoAccion);
                    }

                    // The modified flag is cleared before the screen is closed after a successful
                    // delete.
                    g_frm_P_FacturaCabecera_Auxiliar_2.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_FacturaCabecera_Auxiliar_2.Salir_P_Base();
                }
                else
                {
                    // A failure with a blank message is dropped silently, while a null message
                    // throws and is logged by the catch below.
                    if (g_obj_valorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(g_obj_valorDevuelto.Mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Deletes the loaded header inside a transaction and commits only on success. It passes -1
        /// when no record is loaded.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo g_obj_valorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            g_obj_valorDevuelto.TodoCorrecto = true;

            using (TransactionScope Ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // The data layer decides the outcome for id -1. Its result model is returned
                    // as is when no exception occurs.
                    g_obj_valorDevuelto = g_obj_COM_FacturasCabecera_Datos.Borrar(g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1);

                    if (g_obj_valorDevuelto.TodoCorrecto)
                    {
                        // Without this Complete call, disposing the scope rolls the delete back.
                        Ts.Complete();
                    }

                }
                catch (Control_Errores)
                {
                    //Mensaje se ejecuta desde la funcion
                    g_obj_valorDevuelto.TodoCorrecto = false;
                    // The generic delete message replaces whatever the raising function produced,
                    // because that function shows its own message.
                    g_obj_valorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA(); ;
                    Ts.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/BorrarDatos_Final");
                    g_obj_valorDevuelto.TodoCorrecto = false;
                    g_obj_valorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    Ts.Dispose();
                }
            }
            // Either the data layer's result or a failure with the generic delete message is
            // returned here.
            return g_obj_valorDevuelto;
        }

        #endregion

        #region Panel Derecha

        /// <summary>
        /// Restarts the panel fill for a new list. Any running fill is stopped first, so lines from
        /// an older list are not mixed into the new one.
        /// </summary>
        public void Rellenar_Panel_Resumen(List<COM_FacturasCabecera_Resumen> _lst_COM_FacturasCabecera_Resumen)
        {
            try
            {
                // This only requests cancellation. The worker notices it between items.
                g_TareaAsincrona_Rellenar_Panel_Resumen.CancelAsync();

                // Wait for thread to respond to cancellation
                while (g_TareaAsincrona_Rellenar_Panel_Resumen.IsBusy)
                {
                    // The worker's progress and completion callbacks are posted to the UI thread,
                    // and IsBusy goes false through that posted completion. Pumping messages here
                    // lets them run, so the loop can end. It also lets pending lines from the old
                    // fill be added before the panel is cleared.
                    Application.DoEvents();
                }

                // Limpiamos el panel
                foreach (Control ctl_Linea in g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.OfType<Control>().ToList())
                {
                    // Iterating a ToList snapshot lets each control be disposed while the panel's
                    // Controls collection changes. Clear then empties whatever is left.
                    ctl_Linea.Dispose();
                }
                g_frm_P_FacturaCabecera_Auxiliar_2.Selsaro_Panel_Degradado_ResumenLineas.Controls.Clear();

                // The list goes to DoWork as e.Argument, and it can be null or empty.
                g_TareaAsincrona_Rellenar_Panel_Resumen.RunWorkerAsync(_lst_COM_FacturasCabecera_Resumen);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2_Controladora/Rellenar_Panel_Resumen");
            }
        }

        /// <summary>
        /// Runs on the worker thread and creates no controls. It reports each summary line in
        /// ascending id order, and ProgressChanged builds it on the UI thread.
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<COM_FacturasCabecera_Resumen> lst_COM_FacturasCabecera_Resumen = (List<COM_FacturasCabecera_Resumen>)e.Argument;

                if (lst_COM_FacturasCabecera_Resumen != null && lst_COM_FacturasCabecera_Resumen.Count > 0)
                {
                    // Iterating a sorted copy keeps the display order by id, whatever the caller's
                    // order, and leaves the caller's list unsorted.
                    foreach (COM_FacturasCabecera_Resumen oCOM_FacturasCabecera_Resumen in lst_COM_FacturasCabecera_Resumen.OrderBy(m => m.id).ToList())
                    {
                        // Cancellation is checked before each line, so a restart stops the old
                        // fill at the next item.
                        if (((BackgroundWorker)sender).CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        ((BackgroundWorker)sender).ReportProgress(2, oCOM_FacturasCabecera_Resumen);
                        // Each report is followed by a one-millisecond pause before the next line
                        // is reported.
                        Thread.Sleep(1);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Every failure marks the run as cancelled and is not logged, so the panel is left
                // with whatever lines were added before it.
                e.Cancel = true;
            }
            catch (Control_Errores)
            {
                e.Cancel = true;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread for each reported line and adds one summary row to the panel.
        /// Errors are swallowed, so a bad line is skipped and the rest still appear.
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            try
            {
                COM_FacturasCabecera_Resumen oCOM_FacturasCabecera_Resumen = (COM_FacturasCabecera_Resumen)e.UserState;
                // The 2 passed as the percentage is not used, and only UserState carries the line.
                if (oCOM_FacturasCabecera_Resumen != null)
                {
                    //--Añadimos una linea resumen
                    Crear_Resumen_Linea(oCOM_FacturasCabecera_Resumen);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The flag is cleared at the end of every run, including cancelled or failed ones.
        /// </summary>
        private void TareaAsincrona_Rellenar_Panel_Resumen_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //--Marcamos que ya no se han producido cambios
            g_bol_ModificacionDatosAfectaLineas = false;
        }

        #endregion
    }


}
